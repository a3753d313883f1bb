/*
 * A process-wide registry of unlocked pack numbers behind a static Instance; UnlockPack adds a
 * pack only once, so repeated unlocks leave the list unchanged.
 */
using System.Collections.Generic;

namespace EscapeEngine
{
    public class PackConfigManager
    {
        public static PackConfigManager Instance = new PackConfigManager();

        public List<int> UnlockedPacks = new List<int>();

        public void UnlockPack(int pack)
        {
            if (!UnlockedPacks.Contains(pack))
            {
                UnlockedPacks.Add(pack);
            }
        }
    }
}
