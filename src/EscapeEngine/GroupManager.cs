/*
 * Keeps named lists of gameplay objects that group actions look up by name.
 */
using System.Collections.Generic;
using UnityEngine;

namespace EscapeEngine
{
    [System.Serializable]
    public class GameplayGroup
    {
        public string Name;
        public List<GameplayObject> Members = new List<GameplayObject>();
    }

    public class GroupManager : MonoBehaviour
    {
        public List<GameplayGroup> Groups = new List<GameplayGroup>();

        public GameplayGroup GetGroup(string name)
        {
            // List.Find returns the first group whose name matches exactly and case-sensitively,
            // or null when none does, so a duplicate name hides any later group.
            return Groups.Find(group => group.Name == name);
        }
    }
}
