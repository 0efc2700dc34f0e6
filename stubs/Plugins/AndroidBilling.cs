// Stand-in for the Android in-app billing plug-in (not the plug-in itself, no store behind it): the
// client connects at once and the store answers unpaid. Only a test's own call (MarkPaidForTest)
// can mark a SKU paid; no start, setting or command of the program does.
using System;
using System.Collections.Generic;
using UnityEngine;

public class BillingResult
{
	public bool IsSuccess;
	public GooglePurchaseTemplate Purchase;
	public BillingResult(bool success, GooglePurchaseTemplate purchase) { IsSuccess = success; Purchase = purchase; }
}

public class GooglePurchaseTemplate
{
	public string SKU;
}

public class GoogleProductTemplate
{
	public string SKU;
	/// <summary>No store prices here: null, so the game's own fallback prices show.</summary>
	public string LocalizedPrice;
}

public class AndroidInventory
{
	readonly HashSet<string> paid = new HashSet<string>();

	public bool IsProductPurchased(string sku) { return paid.Contains(sku); }
	public GoogleProductTemplate GetProductDetails(string sku) { return new GoogleProductTemplate { SKU = sku }; }

	/// <summary>For tests only: the store will answer that this SKU is paid.</summary>
	public void MarkPaidForTest(string sku) { paid.Add(sku); }
}

public class AndroidInAppPurchaseClient
{
	public bool IsConnected { get; private set; }
	public AndroidInventory Inventory { get; } = new AndroidInventory();

	public void Connect()
	{
		IsConnected = true;
		Engine.Print("Billing: connected");
		AndroidInAppPurchaseManager.ActionBillingSetupFinished?.Invoke(new BillingResult(true, null));
	}

	public void RetrieveProducDetails()
	{
		AndroidInAppPurchaseManager.ActionRetrieveProducsFinished?.Invoke(new BillingResult(true, null));
	}

	public void Purchase(string sku)
	{
		bool paid = Inventory.IsProductPurchased(sku);
		Engine.Print("Billing: purchase " + sku + (paid ? " paid" : " not paid"));
		AndroidInAppPurchaseManager.ActionProductPurchased?.Invoke(new BillingResult(paid, paid ? new GooglePurchaseTemplate { SKU = sku } : null));
	}

	public void Consume(string sku)
	{
		AndroidInAppPurchaseManager.ActionProductConsumed?.Invoke(new BillingResult(true, new GooglePurchaseTemplate { SKU = sku }));
	}
}

public static class AndroidInAppPurchaseManager
{
	public static Action<BillingResult> ActionProductPurchased;
	public static Action<BillingResult> ActionProductConsumed;
	public static Action<BillingResult> ActionBillingSetupFinished;
	public static Action<BillingResult> ActionRetrieveProducsFinished;
	static AndroidInAppPurchaseClient client;
	public static AndroidInAppPurchaseClient Client { get { return client ?? (client = new AndroidInAppPurchaseClient()); } }
}
