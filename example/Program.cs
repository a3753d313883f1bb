/*
 * Shows a particle on an inactive torch through ShowParticle, then sends each command-line
 * argument as a purchase and prints the unlocked packs, ads flag and item count.
 */
using System;
using UnityEngine;
using EscapeEngine;

var torch = new GameObject();
var particle = torch.AddComponent<ParticleSystem>();
var target = torch.AddComponent<GameplayObject>();
target.ID.Name = "Torch";
torch.SetActive(false);
var result = new ShowParticle { ActionObject = target }.Invoke();
Console.WriteLine("Invoke returned " + result + "; particle playing: " + particle.isPlaying);

var manager = new GameObject().AddComponent<GameManager>();
foreach (var purchaseId in args)
{
    manager.PurchaseHelper.BuyProduct(purchaseId);
}
Console.WriteLine("Unlocked packs: [" + string.Join(", ", PackConfigManager.Instance.UnlockedPacks) + "]; ads enabled: " + manager.bIsAdsEnabled + "; items: " + manager.CollectedItemsCount);
// Runs OnDestroy, which unsubscribes the manager's purchase provider.
UnityEngine.Object.Destroy(manager);
