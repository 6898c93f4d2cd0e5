/*
 * Connects the kit shop to the Windows Store. Awake loads the licence listing with
 * StoreLicenseHandler as its handler, which caches one KitProduct per listing, unlocks licensed
 * kits through InventoryPermissions and releases any callback left by RequestProductData.
 * CanPurchase, GetFormattedPrice and GetTitle search that cache by the lowercased productPrefix
 * plus a kit id and fall back to defaults until it exists. Purchases and restores report through
 * static callbacks that are cleared after use.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Runtime.InteropServices;
using Prime31.MetroStore;
using UnityEngine.UI;
using UnityScript.Lang;
using WinRTBridge;

[Serializable]
public class StoreKit : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Serialized per instance; Awake copies this array reference into the static kitIdList.
	/// </summary>
	public string[] kitIds;

	[NonSerialized]
	public static string[] kitIdList;

	/// <summary>
	/// Null until StoreLicenseHandler first runs, and every lookup treats null as no listing yet.
	/// </summary>
	[NonSerialized]
	public static System.Collections.Generic.List<KitProduct> cachedProductList;

	[NonSerialized]
	public static string productPrefix = "com.modio.modio.";

	/// <summary>
	/// Each callback slot holds one pending caller, and a new request made before the answer
	/// arrives replaces the older callback.
	/// </summary>
	[NonSerialized]
	public static ICallable purchaseCallback;

	[NonSerialized]
	public static ICallable restoreCallback;

	[NonSerialized]
	public static ICallable requestCallback;

	[NonSerialized]
	public static bool haveReceivedProductList;

	[NonSerialized]
	public static bool waitingForProductRequest;

	public bool turnOnDebugLog;

	/// <summary>
	/// A static copy of turnOnDebugLog, so that the static RestoreTransactions can test it.
	/// </summary>
	[NonSerialized]
	public static bool debugLog;

	public StoreKit()
	{
	}

	public static void StoreLicenseHandler(ListingInformation listingInfo)
	{
		// Each listing replaces the whole list, so repeated calls never duplicate products.
		cachedProductList = new System.Collections.Generic.List<KitProduct>();

		var enumerator = listingInfo.productListings.GetEnumerator();
		while (enumerator.MoveNext())
		{
		    var current = enumerator.Current;
			var productTitle = (System.String) current.Key;
			var productListing = (ProductListing) enumerator.Current.Value;
			// A kit is unlocked only when the Store returns a licence for the product id, but the
			// product is cached either way.
			var productLicense = (ProductLicense) Store.getProductLicense(productListing.productId);
			if (!RuntimeServices.EqualityOperator((System.Object) productLicense, (System.Object) null))
			{
				var array = productListing.productId.Split(new Char[] { '.' });
				if (productListing.productId.Split(new Char[] { '.' }).Length > 0)
				{
					// The kit name is the text after the last dot: id "a.b.kit3" unlocks "kit3".
					InventoryPermissions.AddKit(array[array.Length - 1]);
				}
			}
			var kitProduct = new KitProduct();
			// The listing key, not productId, becomes productIdentifier, and every lookup compares
			// against it.
			kitProduct.productIdentifier = productTitle;
			kitProduct.formattedPrice = productListing.formattedPrice;
			kitProduct.title = productListing.name;
			cachedProductList.Add(kitProduct);
            Debug.Log(kitProduct.productIdentifier);
		}
		// Set after the loop, so RequestProductData sees the full list; a waiting request callback
		// then fires once with true.
		haveReceivedProductList = true;
		waitingForProductRequest = false;
		if (requestCallback != null)
		{
			requestCallback.Call(new object[] { true });
			requestCallback = null;
		}
	}

	public static void StorePurchaseHandler(PurchaseResults pResult, Exception exc)
	{
        // Any exception reports Failed without refreshing licences, and the purchase status is not
        // read.
        if (!RuntimeServices.EqualityOperator((System.Object) exc, (System.Object) null))
		{
			if (purchaseCallback != null)
			{
				purchaseCallback.Call(new object[] { PurchaseState.Failed });
				purchaseCallback = null;
			}
		}
        else
        {
            // Only the licence the Store now reports unlocks the kit, as a restore does.
            RestoreTransactions(null);
            if (purchaseCallback != null)
            {
                // AlreadyPurchased counts as success, so buying a kit that is already owned
                // reports Success.
                var purchased = pResult.status == ProductPurchaseStatus.Succeeded || pResult.status == ProductPurchaseStatus.AlreadyPurchased;
                purchaseCallback.Call(new object[] { purchased ? PurchaseState.Success : PurchaseState.Failed });
                purchaseCallback = null;
            }
        }
	}

	public virtual void Awake()
	{
		debugLog = turnOnDebugLog;
		kitIdList = kitIds;

	    // Licence data comes from the XML file in the data path's Resources folder, and
	    // StoreLicenseHandler receives the listing it yields.
	    Store.loadTestingLicenseXmlFile(UnityEngine.Application.dataPath + "\\Resources\\windowsLicenseTest.xml", StoreLicenseHandler);

		// The default kit is unlocked whatever the Store reports.
		InventoryPermissions.AddKit("default");
	}

	public virtual void Start ()
	{
	}

	public static void RestoreTransactions(ICallable callback)
	{
		if (debugLog)
		{
			Debug.Log("Restore");
		}
		// The Windows Store keeps the licences: restoring reads them again for every listed kit.
		if (cachedProductList != null)
		{
			var enumerator = cachedProductList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var productId = enumerator.Current.productIdentifier;
				if (Store.getProductLicense(productId) != null)
				{
					// Without a dot, LastIndexOf gives -1 and the whole id becomes the kit name;
					// "x.y.kit2" gives "kit2".
					InventoryPermissions.AddKit(productId.Substring(productId.LastIndexOf('.') + 1));
				}
			}
		}
		if (callback != null)
		{
			// The answer comes on the app thread after the request returns, as the Store's does.
			var restored = cachedProductList != null;
			// restored is true only once a listing has arrived, and the callback receives it on
			// the app thread without this call waiting.
			UnityEngine.WSA.Application.InvokeOnAppThread(() => callback.Call(new object[] { restored }), false);
		}
	}

	public static bool CanPurchase(string kitId)
	{
		// A kit can be bought once the Store lists its product.
		if (cachedProductList != null)
		{
			var enumerator = cachedProductList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				// kitId is appended as given while only the prefix is lowercased, so the cached
				// key must match that form exactly.
				if (enumerator.Current.productIdentifier == productPrefix.ToLower() + kitId)
				{
					return true;
				}
			}
		}
		return false;
	}

	public static void RequestProductData(ICallable callback)
	{
		requestCallback = callback;
		if (haveReceivedProductList)
		{
			// When the list is already in, the callback runs at once, inside this call, with true.
			requestCallback.Call(new object[] { true });
			requestCallback = null;
		}
		else if (!waitingForProductRequest)
		{
			// Otherwise the callback waits in requestCallback until StoreLicenseHandler fires it,
			// and a second call before then replaces it.
			waitingForProductRequest = true;
		}
	}

	public static bool PurchaseKit(string kitId, ICallable callback)
	{
		purchaseCallback = callback;
        // The prefix is used here exactly as written; the outcome arrives later through
        // StorePurchaseHandler, and the true return only means the request was made.
        Store.requestProductPurchase(productPrefix + kitId, StorePurchaseHandler);
	    return true;
	}

	public static string GetFormattedPrice(string kitId)
	{
        Debug.Log("GetFormattedPrice " + kitId);
		if (cachedProductList != null)
		{
		    Debug.Log("cachedProductList");
			var enumerator = cachedProductList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var current = enumerator.Current;
			    Debug.Log("cachedProduct " + " " + current.productIdentifier + " " + current.formattedPrice);
			    if (current.productIdentifier == productPrefix.ToLower() + kitId)
				{
					return current.formattedPrice;
				}
			}
		}
		// Kits that are not listed yet, or never listed, show "$" as their price.
		return "$";
	}

	public static string GetTitle(string kitId)
	{
		if (cachedProductList != null)
		{
			var enumerator = (System.Collections.Generic.List<KitProduct>.Enumerator) cachedProductList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var current = enumerator.Current;
				if (current.productIdentifier == productPrefix.ToLower() + kitId)
				{
					return current.title;
				}
			}
		}
		// A kit with no listing falls back to its own id as its title.
		return kitId;
	}

	public static bool ProductListReady()
	{
		return haveReceivedProductList;
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		if (depth <= 7)
		{
            if (kitIds == null) {
                // A null array is written as count 0, so it is read back as an empty array, not
                // null.
                UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(0);
            }
            else
            {
                // The format is the count followed by each string, and Unity_Deserialize reads the
                // same sequence only at depth 7 or less.
                UnityEngine.Serialization.SerializedStateWriter.Instance.WriteInt32(kitIds.Length);
                for (var i = 0; i < kitIds.Length; i++)
                {
                    UnityEngine.Serialization.SerializedStateWriter.Instance.WriteString(kitIds[i]);
                }
            }
		}
        UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(turnOnDebugLog);
        // Align follows the boolean on both sides, so reader and writer stay at the same offset.
        UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			// The array is sized from the stored count: a count of 3 reads three strings.
			kitIds = new String[UnityEngine.Serialization.SerializedStateReader.Instance.ReadInt32()];
			for (var i = 0; i < kitIds.Length; i++)
			{
			    kitIds[i] = UnityEngine.Serialization.SerializedStateReader.Instance.ReadString() as String;
			}
		}
        turnOnDebugLog = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
        UnityEngine.Serialization.SerializedStateReader.Instance.Align();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}

	protected internal StoreKit(UIntPtr dummy): base(dummy)
	{
	}

    public static bool GetTurnOnDebugLog(object instance)
    {
        // instance must be a StoreKit, or the cast throws InvalidCastException.
        return ((StoreKit)instance).turnOnDebugLog;
    }

    public static void SetTurnOnDebugLog(object instance, bool value)
    {
        ((StoreKit)instance).turnOnDebugLog = value;
    }

	public unsafe static long InvokeAwake(long instance, long* args)
	{
		((StoreKit)GCHandledObjects.GCHandleToObject(instance)).Awake();
		return -1L;
	}

	public unsafe static long InvokeCanPurchase(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(CanPurchase(Marshal.PtrToStringUni((IntPtr)args[0])));
	}

	public unsafe static long InvokeGetFormattedPrice(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(GetFormattedPrice(Marshal.PtrToStringUni((IntPtr)args[0])));
	}

	public unsafe static long InvokeGetTitle(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(GetTitle(Marshal.PtrToStringUni((IntPtr)args[0])));
	}

	public unsafe static long InvokeMain(long instance, long* args)
	{
		((StoreKit)GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public unsafe static long InvokeProductListReady(long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle(ProductListReady());
	}

	public unsafe static long InvokePurchaseKit(long instance, long* args)
	{
		// args[0] is the kit id string pointer and args[1] a handle to the callback, and the bool
		// result is returned as a handle.
		return GCHandledObjects.ObjectToGCHandle(PurchaseKit(Marshal.PtrToStringUni((IntPtr)args[0]), (ICallable)GCHandledObjects.GCHandleToObject((args[1]))));
	}

	public unsafe static long InvokeRequestProductData(long instance, long* args)
	{
		RequestProductData((ICallable)GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}

	public unsafe static long InvokeRestoreTransactions(long instance, long* args)
	{
		RestoreTransactions((ICallable)GCHandledObjects.GCHandleToObject(*args));
		return -1L;
	}

	public unsafe static long InvokeStart(long instance, long* args)
	{
		((StoreKit)GCHandledObjects.GCHandleToObject(instance)).Start();
		return -1L;
	}

    public unsafe static long InvokeStoreLicenseHandler(long instance, long* args)
    {
        StoreLicenseHandler((ListingInformation)GCHandledObjects.GCHandleToObject(*args));
        return -1L;
    }

	public unsafe static long InvokeStorePurchaseHandler(long instance, long* args)
	{
        // args[0] holds the results handle and args[1] the exception handle.
        StorePurchaseHandler((PurchaseResults)GCHandledObjects.GCHandleToObject(*args), (Exception)GCHandledObjects.GCHandleToObject(args[1]));
		return -1L;
	}

	public unsafe static long InvokeUnityDeserialize(long instance, long* args)
	{
		((StoreKit)GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((StoreKit)GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*)args);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize(long instance, long* args)
	{
		((StoreKit)GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*)args);
		return -1L;
	}
}
