/*
 * Holds game-wide state and the purchase helper; Awake publishes this manager as Instance and
 * subscribes its purchase provider, and OnDestroy unsubscribes it.
 */
using UnityEngine;

namespace EscapeEngine
{
    public class GameManager : MonoBehaviour
    {
        /// <summary>
        /// Each Awake overwrites this, and nothing ever clears it.
        /// </summary>
        public static GameManager Instance;

        public PurchaseHelper PurchaseHelper = new PurchaseHelper();
        public bool bIsAdsEnabled = true;
        public int CollectedItemsCount;
        public int MaxItemsCount;

        PurchaseProvider purchaseProvider = new PurchaseProvider();

        void Awake()
        {
            Instance = this;
            purchaseProvider.Subscribe();
        }

        void OnDestroy()
        {
            purchaseProvider.Unsubscribe();
        }
    }
}
