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
                // An unset ActionObject does nothing and still counts as success.
                if(ActionObject!=null&&!ActionObject.Equals(null))
                {
                    Debug.Log("ACTION! Show particle: "+ActionObject.ID.Name);


                    var _currentParticle=ActionObject.gameObject.GetComponent<ParticleSystem>();


                    // Unity reports a destroyed component as equal to null, so this also skips
                    // particle systems whose object has been destroyed.
                    if(_currentParticle!=null&&!_currentParticle.Equals(null))
                    {
                        // Activate first, because a particle system on an inactive object does not
                        // play. Setting playOnAwake afterwards restarts it if the object is
                        // reactivated later.
                        _currentParticle.gameObject.SetActive(true);
                        _currentParticle.enableEmission=true;
                        _currentParticle.Play();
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


                var _g=LevelGroupManager.GetGroup(GroupName);

                for(int i=0;i<_g.Members.Count;i++)
                {
                    var _o=_g.Members[i];
                    if(_o!=null&&!_o.Equals(null))
                    {

                        Debug.Log("ACTION! Show particle: "+_o.ID.Name);


                        var _currentParticle=_o.gameObject.GetComponent<ParticleSystem>();

                        if(_currentParticle!=null&&!_currentParticle.Equals(null))
                        {
                            _currentParticle.gameObject.SetActive(true);
                            _currentParticle.enableEmission=true;
                            _currentParticle.Play();
                            _currentParticle.playOnAwake=true;
                        }
                        else
                        {
                            // Stops at the first member without a particle system. Members already
                            // started keep playing, and later members are not started.
                            return false;
                        }
                    }
                }
            }

            return true;
        }       
        
    }
}
