/*
 * A component that carries a serializable name ID; the ID is created along with the component, so
 * it is never null at the start.
 */
using UnityEngine;

namespace EscapeEngine
{
    [System.Serializable]
    public class GameplayObjectID
    {
        public string Name;
    }

    public class GameplayObject : MonoBehaviour
    {
        public GameplayObjectID ID = new GameplayObjectID();
    }
}
