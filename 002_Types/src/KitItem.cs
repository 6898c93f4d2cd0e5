using System;
using CompilerGenerated;
using UnityEngine;

[Serializable]
public class KitItem : PartFilter
{
	private string kitId;

	public KitItem(string n, string k, Boo.Lang.ICallable f)
		: base(n, k, f)
	{
		name = n;
		key = k;
		filter = f;
		kitId = name;
		path = "Drawers/Icons/PartFilter/";
		textureName = path + name + unsel;
	}

	public override DrawerItem[] GetSubItems()
	{
		// A locked kit opens the purchase pane on every call while still returning its parts.
		if (key == "kit" && !InventoryPermissions.IsKitPermitted(name))
		{
			StateControl.OpenBuyPane(kitId, new PurchaseCallbackHandler(PurchaseCallback));
			Debug.Log("buyPane");
		}
		return base.GetSubItems();
	}

	public virtual void PurchaseCallback(string kitId, bool success)
	{
		if (success)
		{
			// Success selects this kit and unlocks it; failure restores the previous selection,
			// unless there is none or it is a kit still locked, which would open its pane again:
			// then this kit is unselected and its parts ring closed, except while a blueprint is
			// built, whose step highlights need that ring.
			level.root.SelectItem(this);
			StateControl.selectorController.UnlockKit(kitId);
		}
		else
		{
			KitItem last = level.lastSelectedItem as KitItem;
			if (level.lastSelectedItem != null && (last == null || InventoryPermissions.IsKitPermitted(last.name)))
				level.root.SelectItem(level.lastSelectedItem);
			else if (StateControl.mode != Modes.CONSTRUCTION)
			{
				level.root.CloseLevel(level.root.levels.IndexOf(level) + 1);
				Unselect();
			}
		}
	}
}
