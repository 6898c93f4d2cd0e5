/*
 * A drawer item that returns its stored subItems array as its children.
 */
using UnityEngine;

[System.Serializable]
public class ListItem : DrawerItem
{
	public override DrawerItem[] GetSubItems()
	{
		return subItems;
	}
}
