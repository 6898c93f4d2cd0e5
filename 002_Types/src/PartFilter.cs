/*
 * Lists the parts under one filter value and caches them. It loads the JSON text asset at
 * PartFilters/key/name/partlist, keeps the permitted part names (or every name when key is "kit")
 * and wraps each one in a PartItem. Select and Unselect swap the icon texture between the sel and
 * unsel variants for name.
 */
using System;
using System.Collections.Generic;
using MiniJSON;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class PartFilter : IconItem
{
	public string name;

	public string key;

	public Boo.Lang.ICallable filter;

	public PartFilter(string n, string k, Boo.Lang.ICallable f)
	{
		name = n;
		key = k;
		filter = f;
		path = "Drawers/Icons/PartFilter/";
		textureName = path + name + unsel;
	}

	public override DrawerItem[] GetSubItems()
	{
		if (subItems != null)
		{
			return subItems;
		}
		// Throws if the asset is missing, because .text is read on null, or if the JSON has no
		// "Parts" entry.
		Dictionary<string, object> dictionary = Json.Deserialize(((TextAsset)Resources.Load("PartFilters/" + key + "/" + name + "/partlist", typeof(TextAsset))).text) as Dictionary<string, object>;
		List<object> list = dictionary["Parts"] as List<object>;
		UnityScript.Lang.Array array = new UnityScript.Lang.Array();
		using (List<object>.Enumerator enumerator = list.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				// Kit lists skip the per-part check, since KitItem gates the whole kit through a
				// purchase instead.
				if (InventoryPermissions.IsPartPermitted((string)current) || key == "kit")
				{
					array.Push(new PartItem((string)current));
				}
			}
		}
		subItems = ((DrawerItem[])array.ToBuiltin(typeof(DrawerItem)));
		return subItems;
	}

	public override void Select()
	{
		UpdateIcon(path + name + sel);
		selected = true;
	}

	public override void Unselect()
	{
		UpdateIcon(path + name + unsel);
		selected = false;
	}
}
