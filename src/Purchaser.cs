/*
 * Registers the no-ads product and five coin packs with Unity IAP, keeps the first instance across
 * scenes, and adds bought coins to the "coin" PlayerPrefs total when a purchase is processed.
 * BuyConsumable needs OnInitialized to have stored the controller first; until then it only prints
 * and returns. NoAdsOwned reads the receipt of the non-consumable, which AdMobManager checks
 * before showing an interstitial.
 */
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// The coin packs and no-ads through Unity IAP, kept across scenes.
/// </summary>
public class Purchaser : MonoBehaviour, IStoreListener {

	/// <summary>
	/// Set by the first Start to run; any later copy finds it set and destroys itself, so
	/// Purchaser.instance always refers to the kept object.
	/// </summary>
	public static Purchaser instance = null;
	IStoreController m_StoreController;

	public const string kProductIDNonConsumable_noadd = "noadd";
	public const string kProductIDConsumable_coin100 = "coin100";
	public const string kProductIDConsumable_coin300 = "coin300";
	public const string kProductIDConsumable_coin500 = "coin500";
	public const string kProductIDConsumable_coin1000 = "coin1000";
	public const string kProductIDConsumable_coin3000 = "coin3000";

	void Start () {
		if (instance) {
			DestroyImmediate (gameObject);
		} else {
			DontDestroyOnLoad (gameObject);
			instance = this;
			var builder = new ConfigurationBuilder ();
			builder.AddProduct (kProductIDNonConsumable_noadd, ProductType.NonConsumable);
			builder.AddProduct (kProductIDConsumable_coin100, ProductType.Consumable);
			builder.AddProduct (kProductIDConsumable_coin300, ProductType.Consumable);
			builder.AddProduct (kProductIDConsumable_coin500, ProductType.Consumable);
			builder.AddProduct (kProductIDConsumable_coin1000, ProductType.Consumable);
			builder.AddProduct (kProductIDConsumable_coin3000, ProductType.Consumable);
			// Initialization does not complete here; the controller arrives later through
			// OnInitialized.
			UnityPurchasing.Initialize (this, builder);
		}
	}

	public void BuyConsumable(string productId)
	{
		if (m_StoreController == null) {
			print ("purchase failed: the store is not initialised");
			return;
		}
		m_StoreController.InitiatePurchase (productId);
	}

	// Owned once the store holds a receipt for it.
	public bool NoAdsOwned()
	{
		// Gives false while the store has not initialised, so ads keep showing until the
		// controller exists.
		return m_StoreController != null && m_StoreController.products.WithID (kProductIDNonConsumable_noadd).hasReceipt;
	}

	public void OnInitialized(IStoreController controller)
	{
		m_StoreController = controller;
	}

	/// <summary>
	/// Each coin id adds its amount to the stored total: with 150 coins saved, buying coin300
	/// leaves 450. The no-ads product only prints, because ownership is read from its receipt.
	/// Complete is returned for every id, including unknown ones.
	/// </summary>
	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
	{
		string id = args.purchasedProduct.definition.id;
		if (id == kProductIDConsumable_coin100) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + 100);
		} else if (id == kProductIDConsumable_coin300) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + 300);
		} else if (id == kProductIDConsumable_coin500) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + 500);
		} else if (id == kProductIDConsumable_coin1000) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + 1000);
		} else if (id == kProductIDConsumable_coin3000) {
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + 3000);
		} else if (id == kProductIDNonConsumable_noadd) {
			print ("no ads owned");
		}
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
		print ("purchase of " + product.definition.id + " failed: " + failureReason);
	}
}
