/*
 * Turns completed store purchases into game unlocks. Subscribe attaches a handler to the purchase
 * helper's completion event, which converts each purchase id to a PurchaseIDType and then unlocks
 * numbered packs, disables ads or fills the item count.
 */
using UnityEngine;
using EscapeEngine;

public enum PurchaseIDType
{
    Default,
    Pack1,
    Pack2,
    Pack3,
    AllPacks,
    RemoveAds,
    BuyItem
}

public class PurchaseProvider
{
	public void Subscribe()
    {
        // Removing first means repeated Subscribe calls leave only one registration, so a purchase
        // is not applied twice.
        GameManager.Instance.PurchaseHelper.OnPurchaseCompleteEvent -= HandleOnPurchaseCompleteEvent;
        GameManager.Instance.PurchaseHelper.OnPurchaseCompleteEvent += HandleOnPurchaseCompleteEvent;

    }

    public void Unsubscribe()
    {
        GameManager.Instance.PurchaseHelper.OnPurchaseCompleteEvent -= HandleOnPurchaseCompleteEvent;
    }

    void HandleOnPurchaseCompleteEvent(string purchaseId)
    {
        PurchaseIDType purchaseIDType = GameManager.Instance.PurchaseHelper.GetPurchaseIDTypeFromID(purchaseId);
        // Default and any unmatched type change nothing.
        switch (purchaseIDType)
        {
            case PurchaseIDType.Pack1:
                PackConfigManager.Instance.UnlockPack(1);
                break;
            case PurchaseIDType.Pack2:
                PackConfigManager.Instance.UnlockPack(2);
                break;
            case PurchaseIDType.Pack3:
                PackConfigManager.Instance.UnlockPack(3);
                break;
            // Unlocks packs 1 to 3 and also disables ads, covering the three Pack cases and
            // RemoveAds together.
            case PurchaseIDType.AllPacks:
                PackConfigManager.Instance.UnlockPack(1);
                PackConfigManager.Instance.UnlockPack(2);
                PackConfigManager.Instance.UnlockPack(3);

                GameManager.Instance.bIsAdsEnabled = false;
                break;
            case PurchaseIDType.RemoveAds:
                GameManager.Instance.bIsAdsEnabled = false;
                break;
            case PurchaseIDType.BuyItem:
                // Sets the count straight to the maximum rather than adding one item.
                GameManager.Instance.CollectedItemsCount = GameManager.Instance.MaxItemsCount;
                break;
        }
    }
}
