/*
 * Gameplay action that starts a particle effect on one assigned object or on every member of a
 * named group. For each target, Invoke activates the particle system's game object, turns on
 * emission, plays it and marks it to play on awake. It returns false when a target lacks a
 * ParticleSystem and true otherwise.
 */
using System;
using UnityEngine;

namespace EscapeEngine
{
    [System.Serializable]
    public class ShowParticle:GameplayAction
    {
        [SerializeField]
        public GameplayObject ActionObject=null;

        [SerializeField]
        public bool IsGroupAction=false;

        [SerializeField]
        public String GroupName;

        [SerializeField]
        public GroupManager LevelGroupManager=null;

        
        public ShowParticle():base()
        {

        }

        public override  bool Invoke()
        {

            if(!IsGroupAction)
            {
                // The Equals check also catches a destroyed Unity object that is not a C# null. If
                // no object is assigned, nothing plays, yet Invoke still returns true.
                if(ActionObject!=null&&!ActionObject.Equals(null))
                {
                    Debug.Log("ACTION! Show particle: "+ActionObject.ID.Name);


                    var _currentParticle=ActionObject.gameObject.GetComponent<ParticleSystem>();


                    if(_currentParticle!=null&&!_currentParticle.Equals(null))
                    {
                        _currentParticle.gameObject.SetActive(true);
                        _currentParticle.enableEmission=true;
                        _currentParticle.Play();
                        // Set after Play, so it affects only later activations of this object, not
                        // the current playback.
                        _currentParticle.playOnAwake=true;
                    }
                    else
                    {
                       return false;
                    }

                }
            }
            else
            {


                // The group is looked up by name on every Invoke, so membership changes are picked
                // up.
                var _group=LevelGroupManager.GetGroup(GroupName);

                for(int i=0;i<_group.Members.Count;i++)
                {
                    var _member=_group.Members[i];
                    // Null or destroyed members are skipped without failing the action.
                    if(_member!=null&&!_member.Equals(null))
                    {

                        Debug.Log("ACTION! Show particle: "+_member.ID.Name);


                        var _currentParticle=_member.gameObject.GetComponent<ParticleSystem>();

                        if(_currentParticle!=null&&!_currentParticle.Equals(null))
                        {
                            _currentParticle.gameObject.SetActive(true);
                            _currentParticle.enableEmission=true;
                            _currentParticle.Play();
                            _currentParticle.playOnAwake=true;
                        }
                        else
                        {
                            // Stops at the first member without a ParticleSystem: earlier members
                            // keep playing, and later ones are never started.
                            return false;
                        }
                    }
                }
            }

            return true;
        }       
        
    }
}
