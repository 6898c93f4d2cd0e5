/*
 * Builds a filter's child items on first request and caches them. Each entry in values becomes a
 * PartFilter whose predicate accepts a dictionary only when it holds key with a value equal to
 * that entry. Under the "kit" key, values not permitted by InventoryPermissions become KitItem
 * instead, which opens a buy pane when expanded. Select and Unselect swap the icon between the sel
 * and unsel textures for key.
 */
using System;
using System.Collections.Generic;
using CompilerGenerated;
using MiniJSON;
using UnityEngine;

[Serializable]
public class MetaFilter : IconItem
{
	public string key;

	public string[] values;

	public MetaFilter(string key, string[] values)
	{
		this.key = key;
		this.values = values;
		path = "Drawers/Icons/MetaFilter/";
		textureName = path + key + unsel;
	}

	public override DrawerItem[] GetSubItems()
	{
		int num;
		if (subItems != null)
		{
			return subItems;
		}
		// Filled once; later calls return this cached array even if kit permissions have changed
		// since.
		subItems = new DrawerItem[values.Length];
		for (num = 0; num < values.Length; num++)
		{
			// Copied into a local so each predicate captures its own value rather than the shared
			// loop counter.
			string val = values[num];
			DrawerItem drawerItem = null;
			if (key == "kit" && !InventoryPermissions.IsKitPermitted(values[num]))
			{
				drawerItem = new KitItem(val, key, new PredicateCallback(delegate(Dictionary<string, object> dict)
				{
					bool result = dict.ContainsKey(key);
					if (result)
					{
						result = Equals(dict[key], val);
					}
					return result;
				}));
			}
			else
			{
				drawerItem = new PartFilter(val, key, new PredicateCallback(delegate(Dictionary<string, object> dict)
				{
					bool result = dict.ContainsKey(key);
					if (result)
					{
						result = Equals(dict[key], val);
					}
					return result;
				}));
			}
			subItems[num] = drawerItem;
		}
		return subItems;
	}

	public override void Select()
	{
		UpdateIcon(path + key + sel);
		selected = true;
	}

	public override void Unselect()
	{
		UpdateIcon(path + key + unsel);
		selected = false;
	}
}
