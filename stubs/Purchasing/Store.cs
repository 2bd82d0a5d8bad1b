// Stand-in for the in-app purchase (store billing) service: every purchase answers unpaid, since
// nothing approves one (only a test's own call may); paid purchases would stay owned until consumed.
using System;
using System.Collections.Generic;

namespace Purchasing
{
	/// <summary>A paid purchase as the store reports it.</summary>
	public sealed class StorePurchase
	{
		public string ProductId;
		public string PackageName;
		public string Token;
		public string Payload;
	}

	public enum PurchaseOutcome
	{
		/// <summary>The buyer paid; the purchase is owned until consumed.</summary>
		Paid,
		/// <summary>Nothing was paid (the stand-in's answer unless a test approved the purchase).</summary>
		Unpaid,
		/// <summary>The product is not one the billing was set up with.</summary>
		UnknownProduct,
	}

	public static class Store
	{
		private static readonly HashSet<string> products = new HashSet<string>();
		private static readonly HashSet<string> approved = new HashSet<string>();
		private static readonly List<StorePurchase> owned = new List<StorePurchase>();

		/// <summary>Application package the purchases are made for.</summary>
		public static string PackageName = string.Empty;

		public static bool IsInitialized { get; private set; }

		/// <summary>Every outcome answered, in order.</summary>
		public static readonly List<PurchaseOutcome> Outcomes = new List<PurchaseOutcome>();

		/// <summary>Sets up billing for these products.</summary>
		public static void Init(IEnumerable<string> productIds)
		{
			foreach (string id in productIds)
			{
				if (!string.IsNullOrEmpty(id)) products.Add(id);
			}
			IsInitialized = true;
		}

		/// <summary>Buys a product and reports the outcome (with the purchase when paid).</summary>
		public static void Buy(string productId, Action<PurchaseOutcome, StorePurchase> done)
		{
			PurchaseOutcome outcome;
			StorePurchase purchase = null;
			if (!IsInitialized || productId == null || !products.Contains(productId))
			{
				outcome = PurchaseOutcome.UnknownProduct;
			}
			else if (approved.Remove(productId))
			{
				purchase = new StorePurchase
				{
					ProductId = productId,
					PackageName = PackageName,
					Token = Guid.NewGuid().ToString("N"),
					Payload = string.Empty,
				};
				owned.Add(purchase);
				outcome = PurchaseOutcome.Paid;
			}
			else
			{
				outcome = PurchaseOutcome.Unpaid;
			}
			Outcomes.Add(outcome);
			if (done != null) done(outcome, purchase);
		}

		/// <summary>Paid purchases not consumed yet.</summary>
		public static IList<StorePurchase> OwnedPurchases { get { return owned.AsReadOnly(); } }

		/// <summary>Consumes the owned purchase of this product; false when none is owned.</summary>
		public static bool Consume(string productId)
		{
			int i = owned.FindIndex(p => p.ProductId == productId);
			if (i < 0) return false;
			owned.RemoveAt(i);
			return true;
		}
	}
}
