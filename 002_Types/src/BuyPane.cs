/*
 * Runs a sliding store pane that shows one kit's title, images and price, and lets the user buy
 * that kit or restore earlier purchases. OpenKit stores the kit id and callback, then opens the
 * pane at once or after RequestCallback once product data arrives. Hit starts a purchase or a
 * restore, and their callbacks clear the busy overlay, reset the button look and call Close. Close
 * clears the paginator's pages and, when a callback is set, passes it the kit id and a success
 * flag. The opening flag lets LateUpdate build the paginator once the slide-in finishes.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class BuyPane : SlidePane
{
	public GUITexture restoreButton;
	public Texture2D restoreButtonAltTex;
	/// <summary>
	/// Taken from the button in Start so the normal look can be put back after a press shows the
	/// alt texture.
	/// </summary>
	private Texture2D restoreButtonTex;
	public GUIText restoreText;
	public Color restoreTextAltColor;
	private Color restoreTextColor;
	
	public GUITexture buyButton;
	public Texture2D buyButtonAltTex;
	private Texture2D buyButtonTex;
	public GUIText buyText;
	public Color buyTextAltColor;
	private Color buyTextColor;

	public GUIText kitText;
	private string kitId;
	public GUITexture kitImage;
	/// <summary>
	/// Pixel margin kept between the pane's edges and the kit image on each side.
	/// </summary>
	public int paneFixedBorder;
	private ICallable callback;

	/// <summary>
	/// True from the moment the pane is told to open until LateUpdate has set up the paginator.
	/// </summary>
	private bool opening = false;
	
	public override void Start()
	{
		base.Start();
		
		//set colors to non-alt
		buyButtonTex = (Texture2D)buyButton.texture;
		buyTextColor = buyText.color;
		restoreButtonTex = (Texture2D)restoreButton.texture;
		restoreTextColor = restoreText.color;
	}
	
	public override void Update()
	{
		base.Update();
		
		// Keeps the kit image inset by the border on both sides; for a pane at x 100, width 400
		// and border 20, the image gets x 120 and width 360. Rect is a struct, so a copy is
		// changed and assigned back.
		var paneWidth5Prime = guiTexture.pixelInset.x + paneFixedBorder;
		var rect1 = kitImage.pixelInset;
		rect1.x = paneWidth5Prime;
		kitImage.pixelInset = rect1;
		var paneWidth3Prime = guiTexture.pixelInset.width - 2 * paneFixedBorder;
		var rect2 = kitImage.pixelInset;
		rect2.width = paneWidth3Prime;
		kitImage.pixelInset = rect2;
	}
	
	public virtual void LateUpdate()
	{
		// Waits until elemAlpha's position reaches 1, then runs Init once and clears the flag so
		// it does not repeat each frame.
		if(opening && !(elemAlpha.Position() < 1))
		{
			var paginator = kitImage.GetComponent(typeof(ImagePaginator)) as ImagePaginator;
			paginator.Init();
			opening = false;
		}
	}
	
	//opens the pane to buy the specified product, 
	//calls callback when pane is closed
	public virtual void OpenKit(string kitId, ICallable callback)
	{
		this.kitId = kitId;
		kitText.text = StoreKit.GetTitle(kitId);
		
		//load thumbnail
		var thumbnailMain = ThumbnailLoader.GetKitImageMain(this.kitId);
		var thumbnailParts = ThumbnailLoader.GetKitImageParts(this.kitId);
		// The parts image becomes page 1 only when a main image exists for page 0.
		if(thumbnailMain != null)
		{
			kitImage.texture = thumbnailMain;
			var paginator1 = kitImage.GetComponent(typeof(ImagePaginator)) as ImagePaginator;
			paginator1.SetImage(thumbnailMain, 0);
			if(thumbnailParts != null)
			{
				var paginator2 = kitImage.GetComponent(typeof(ImagePaginator)) as ImagePaginator;
				paginator2.SetImage(thumbnailParts, 1);
			}
		}
		
		this.callback = callback;

		// Without a product list the pane stays shut and RequestCallback decides later whether to
		// open it.
		if(!StoreKit.ProductListReady())
		{
			//busy message
			Etcetera.StartActivityView();
			StateControl.SetOverlay(1, transform.position.z + 100, gameObject.layer);
			StateControl.transition = true;
			StoreKit.RequestProductData(new BoolCallback(RequestCallback));
		}
		else if(StoreKit.CanPurchase(kitId))
		{
			//show pane
			open = true;
			opening = true;
			//set price
			buyText.text = StoreKit.GetFormattedPrice(kitId);
		}
		else
		{
			//call extended NO
			Etcetera.OneButtonAlert("Cannot Access Store", "Make sure you are connected to the internet and try again.", "Ok");
			// The pane never opened here, so the callback is called directly rather than through
			// Close.
			if(callback != null) callback.Call(new object[] { kitId, false });
		}
	}
	
	//close
	public virtual void Close()
	{
		Close(false);
	}
	
	public virtual void Close(bool success)
	{
		open = false;
		opening = false;
		// Ends any touch in progress before the pane goes away.
		TouchControl.instance.EndAll();
		
		//destroy pages
		var paginator = kitImage.GetComponent(typeof(ImagePaginator)) as ImagePaginator;
		paginator.Destroy();
		
		//call extended YES/NO
		if(callback != null) callback.Call(new object[] { kitId, success });
	}
	
	//handle touch
	public virtual bool Hit(Vector2 position)
	{
		//buy button
		if(buyButton.HitTest(position))
		{
			//change button color
			buyButton.texture = buyButtonAltTex;
			buyText.color = buyTextAltColor;
			
			//show purchase UI
			if(StoreKit.CanPurchase(kitId))
			{
				StateControl.transition = true;
				StateControl.SetOverlay(1, transform.position.z + 100, gameObject.layer);
				Etcetera.StartActivityView();
				// If PurchaseKit returns false, the activity view is stopped here.
				if(!StoreKit.PurchaseKit(kitId, new PurchaseCallbackHandler2(PurchaseCallback))) Etcetera.StopActivityView();
			}
			else
			{
				//show error
				Etcetera.OneButtonAlert("Cannot Access Store", 
										"Make sure you are connected to the internet and try again.",
										"Ok");
				//change button color back
				buyButton.texture = buyButtonTex;
				buyText.color = buyTextColor;
				//clean up
				Close(false);
			}
			// Reports the touch as handled even though the purchase finishes later in
			// PurchaseCallback.
			return true;
		}
		//restore button
		else if(restoreText.HitTest(position))
		{
			//change button color
			restoreButton.texture = restoreButtonAltTex;
			restoreText.color = restoreTextAltColor;
			
			// The alt look stays until Restore or RestoreCallback puts it back.
			Etcetera.OkCancelAlert("Restore Purchases", 
				"Download and install all of your previous purchases.", 
				new BoolCallback(Restore));
			return true;
		}
		return false;
	}
	
	public virtual void Restore(bool ok)
	{
		if(ok)
		{
			StoreKit.RestoreTransactions(new BoolCallback(RestoreCallback));
			StateControl.transition = true;
			StateControl.SetOverlay(1, transform.position.z + 100, gameObject.layer);
			Etcetera.StartActivityView();
		}
		else
		{
			//change button color back
			restoreButton.texture = restoreButtonTex;
			restoreText.color = restoreTextColor;
		}
	}
	
	public virtual void RestoreCallback(bool success)
	{
		if(success)
		{
			Etcetera.OneButtonAlert("Purchases Restored", 
									"Your previous purchases have been restored.", "Ok");
			// The pane's kit counts as bought only if the restored licences unlock it.
			Close(InventoryPermissions.IsKitPermitted(kitId));
		}
		else
		{
			// On failure the pane stays open so the user can try again.
			Etcetera.OneButtonAlert("Cannot Restore Purchases", 
									"We could not restore your purchases.", "Ok");
		}
		
		//stop busy
		StateControl.transition = false;
		// Moves the overlay behind the pane, undoing the z plus 100 set while busy.
		StateControl.SetOverlay(1, transform.position.z - 1, gameObject.layer);
		Etcetera.StopActivityView();

		//change button color back
		restoreButton.texture = restoreButtonTex;
		restoreText.color = restoreTextColor;
	}
	
	public virtual void PurchaseCallback(PurchaseState state)
	{
		//stop busy
		StateControl.transition = false;
		StateControl.SetOverlay(1, transform.position.z - 1, gameObject.layer);
		Etcetera.StopActivityView();

		//change button color back
		buyButton.texture = buyButtonTex;
		buyText.color = buyTextColor;

		if(state == PurchaseState.Success)
		{
			//close pane
			Close(true);
		}
		else if(state == PurchaseState.Canceled)
		{
			//close pane
			Close(false);
		}
		else
		{
			// Any state other than success or cancel keeps the pane open for a retry.
			Etcetera.OneButtonAlert("Unable to Complete Purchase", 
									"Make sure you are connected to the internet and try again.",
									"Ok");
		}
	}
	
	/// <summary>
	/// Receives the outcome of OpenKit's product request; on success it opens the pane without a
	/// CanPurchase check.
	/// </summary>
	public virtual void RequestCallback(bool success)
	{
		if(success)
		{
			//show pane
			open = true;
			opening = true;
			//set price
			buyText.text = StoreKit.GetFormattedPrice(kitId);
		}
		else
		{
			//call extended NO
			Etcetera.OneButtonAlert("Cannot Access Store", "Make sure you are connected to the internet and try again.", "Ok");
			if(callback != null) callback.Call(new object[] { kitId, false });
		}
		//stop busy
		Etcetera.StopActivityView();
		// Hides the overlay that OpenKit set before the request.
		StateControl.HideOverlay();
		StateControl.transition = false;
	}
}
