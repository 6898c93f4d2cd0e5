/*
 * An icon item that holds child items. It exposes them only while it is selected, unless the
 * caller asks to ignore selection.
 */
using UnityEngine;
using System.Collections.Generic;
using Boo.Lang;

[System.Serializable]
public class SelectedListItem : IconItem
{
	public	SelectedListItem ( string path ) : base ( path, null, null )
	{
	}
	
	public virtual void AddItems( DrawerItem[] items )
	{
		// A null or empty array is replaced by items itself, not a copy. Otherwise, for example, 2
		// old items plus 3 new ones give a new 5-element array with the old items first.
		if ( ( subItems == null ) || ( subItems.Length == 0 ) )
		{
			subItems = items;
		} else {
			DrawerItem[] array = ( new DrawerItem[subItems.Length + items.Length] );
			subItems.CopyTo ( array, 0);
			items.CopyTo ( array, subItems.Length );
			subItems = array;
		}
	}
	
	public virtual DrawerItem[] GetSubItems ( bool ignoreSelection ) {
		// Only return the subitems array if the item is selected, unless explicitly asked to ignore that rule
		return ( ignoreSelection || selected ) ? subItems : null;
	}
	
	public override DrawerItem[] GetSubItems (  ) {
		return GetSubItems (false);
	}
	
	
	 public  SelectedListItem (  ) {
     }

	protected internal SelectedListItem(System.UIntPtr dummy) : base(dummy) {
	}
}
