// Stand-in for the app store's billing service: it answers unpaid unless a test sets Paid.
using System;

public static class Store
{
    public static bool Paid;

    public static void Buy(string productId, Action<string> onPurchased)
    {
        if (Paid)
        {
            onPurchased(productId);
        }
    }
}
