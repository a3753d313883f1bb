/*
 * Checks that purchases change the pack, ad and item state only when paid and only while the
 * manager is alive. Each test gets a new manager, a cleared pack list and a MaxItemsCount of 5.
 * Store and PackConfigManager are static, so Dispose resets Paid and destroys the manager.
 */
using System;
using EscapeEngine;
using UnityEngine;
using Xunit;

public class PurchaseTests : IDisposable
{
    GameManager manager = new GameObject().AddComponent<GameManager>();

    public PurchaseTests()
    {
        PackConfigManager.Instance.UnlockedPacks.Clear();
        // The BuyItem case expects CollectedItemsCount to reach this value of 5.
        manager.MaxItemsCount = 5;
    }

    public void Dispose()
    {
        Store.Paid = false;
        UnityEngine.Object.Destroy(manager);
    }

    string Buy(string purchaseId)
    {
        manager.PurchaseHelper.BuyProduct(purchaseId);
        // Reads as "packs ads items"; with no packs, ads on and no items it gives " True 0", where
        // the empty join leaves the leading space.
        return string.Join(",", PackConfigManager.Instance.UnlockedPacks) + " " + manager.bIsAdsEnabled + " " + manager.CollectedItemsCount;
    }

    [Fact]
    public void UnpaidPurchaseChangesNothing()
    {
        Assert.Equal(" True 0", Buy("AllPacks"));
    }

    [Theory]
    [InlineData("Pack2", "2 True 0")]
    [InlineData("removeads", " False 0")]
    [InlineData("AllPacks", "1,2,3 False 0")]
    [InlineData("BuyItem", " True 5")]
    [InlineData("Pack9", " True 0")]
    public void PaidPurchase(string purchaseId, string expected)
    {
        Store.Paid = true;
        Assert.Equal(expected, Buy(purchaseId));
    }

    [Fact]
    public void DestroyedManagerIgnoresPurchases()
    {
        Store.Paid = true;
        UnityEngine.Object.Destroy(manager);
        // After destruction, even a paid purchase is expected to leave the state at its defaults.
        Assert.Equal(" True 0", Buy("Pack1"));
    }
}
