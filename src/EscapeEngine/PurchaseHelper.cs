/*
 * Maps purchase ID strings to PurchaseIDType values and starts store purchases, raising
 * OnPurchaseCompleteEvent with the ID when the store reports completion.
 */
using System;

namespace EscapeEngine
{
    public class PurchaseHelper
    {
        public event Action<string> OnPurchaseCompleteEvent;

        public PurchaseIDType GetPurchaseIDTypeFromID(string purchaseId)
        {
            var types = (PurchaseIDType[])Enum.GetValues(typeof(PurchaseIDType));
            // Matches member names without regard to case; with no match, Array.Find yields
            // default(PurchaseIDType), the enum's zero value.
            return Array.Find(types, type => string.Equals(type.ToString(), purchaseId, StringComparison.OrdinalIgnoreCase));
        }

        public void BuyProduct(string purchaseId)
        {
            // With no handler attached, the ?. makes completion a no-op.
            Store.Buy(purchaseId, id => OnPurchaseCompleteEvent?.Invoke(id));
        }
    }
}
