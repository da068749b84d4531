// Stand-ins for the game's other services: Unity Ads (always ready; Show prints and reports the
// ad finished), Unity IAP (every purchase answers unpaid, declined, unless a test's own call sets
// UnityPurchasing.paying), the Facebook SDK (IsLoggedIn stays false), and OneSignal's type named
// by src/OneSignalPlatform.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool IsReady(string placementId) { return true; }

		public static void Show(string placementId, ShowOptions options)
		{
			Engine.Log("Unity Ads: showing " + placementId);
			options.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}

namespace UnityEngine.Purchasing
{
	public enum ProductType { Consumable, NonConsumable }
	public enum PurchaseProcessingResult { Complete }
	public enum PurchaseFailureReason { PaymentDeclined }

	public class ProductDefinition
	{
		public string id;
	}

	public class Product
	{
		public ProductDefinition definition;
		public bool hasReceipt;
	}

	public class ProductCollection
	{
		internal List<Product> all = new List<Product>();
		public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct;
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(string productId);
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
		void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
	}

	public class ConfigurationBuilder
	{
		internal ProductCollection products = new ProductCollection();

		public ConfigurationBuilder AddProduct(string id, ProductType type)
		{
			products.all.Add(new Product { definition = new ProductDefinition { id = id } });
			return this;
		}
	}

	public static class UnityPurchasing
	{
		// Set only by a test's own call: then purchases pay.
		public static bool paying;

		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			listener.OnInitialized(new StoreController { listener = listener, products = builder.products });
		}

		class StoreController : IStoreController
		{
			internal IStoreListener listener;
			public ProductCollection products { get; internal set; }

			public void InitiatePurchase(string productId)
			{
				Product product = products.WithID(productId);
				Engine.Log("Unity IAP: purchase of " + productId + (paying ? " paid" : " declined"));
				if (!paying)
				{
					listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
					return;
				}
				product.hasReceipt = true;
				listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
			}
		}
	}
}

namespace Facebook.Unity
{
	public static class FB
	{
		public static bool IsLoggedIn { get { return false; } }
		public static void Init() { Engine.Log("Facebook: initialised"); }
	}
}

public class OneSignal
{
	public enum LOG_LEVEL { }
}
