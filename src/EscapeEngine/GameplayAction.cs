/*
 * Base type for serializable gameplay actions, each run through Invoke, which returns a bool.
 */
namespace EscapeEngine
{
    [System.Serializable]
    public abstract class GameplayAction
    {
        public abstract bool Invoke();
    }
}
