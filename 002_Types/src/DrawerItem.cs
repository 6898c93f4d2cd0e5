/*
 * Base class for items in a drawer menu. It holds the shared state: selection, position, the
 * owning level and a few behaviour flags. It also declares virtual hooks for layout, alpha, finger
 * Touch/Move/End, visibility and highlight, which the base leaves empty or answers with false,
 * null or an empty Rect. Subclasses override these hooks. The class writes and reads its fields
 * through Unity's serialized-state writer and reader in a fixed order, and remaps its level
 * reference after load.
 */
using UnityEngine;

[System.Serializable]
public class DrawerItem
{
	// Parameters
	public DrawerLevel level;
	public bool selected = false;
	public float position = 0.0f;
	[System.NonSerialized]
	protected DrawerItem[] subItems;
	public bool outOfArc = false;
	public bool canDeselect = false;
	public bool multipleSelection = false;

	[System.NonSerialized]
	public static float HILITE_GLOW_SPEED = 1.0f;
	[System.NonSerialized]
	public static float HILITTE_GLOW_BASE = 0.2f;

	#region Array stuff
	/// <summary>
	/// Null here means the item has no children; ListItem and SelectedListItem override this to
	/// return subItems.
	/// </summary>
	public virtual DrawerItem[] GetSubItems()
	{
		return null;
	}
	#endregion
	
	public virtual void SetPosition(int x, int y, int width, int height, Vector2 rootPosition) {}
	public virtual void SetAlpha(float a) {}
	
	public virtual Rect GetRect()
	{
		return new Rect();
	}
	
	public virtual void Clear() {}
	
	/// <summary>
	/// The base item reacts to no finger event, so Touch, Move and End all return false.
	/// </summary>
	public virtual bool Touch(Finger finger)
	{
		return false;
	}
	
	public virtual bool Move(Finger finger)
	{
		return false;
	}
	
	public virtual bool End(Finger finger)
	{
		return false;
	}
	
	public virtual void Select()
	{
		selected = true;
	}
	
	public virtual void Unselect()
	{
		selected = false;
	}
	
	public virtual void Hide() {}
	public virtual void Show() {}
	
	public virtual bool IsHighlighted()
	{
		return false;
	}

	/// <summary>
	/// Field order must match Unity_Deserialize, including each Align after a boolean; subclasses
	/// that add fields write these first, in the same order.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
		// The level reference is written only at depth 7 or below, and Unity_Deserialize applies
		// the same bound, so writer and reader skip it together.
		if (depth <= 7)
		{
			UnityEngine.Serialization.SerializedStateWriter.Instance.WriteUnityEngineObject(level);
		}
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(selected);
		// Each boolean is followed by Align, and the reader aligns at the same points; position is
		// read right after the first Align, with none after it.
		UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(position);
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(outOfArc);
		UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(canDeselect);
		UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(multipleSelection);
		UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
	}

	/// <summary>
	/// This must mirror Unity_Serialize step for step, because a reordered field or a missing Align
	/// shifts every value read after it.
	/// </summary>
	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			// The as cast leaves level null when the stored object is not a DrawerLevel.
			level = UnityEngine.Serialization.SerializedStateReader.Instance.ReadUnityEngineObject() as DrawerLevel;
		}
		selected = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
		UnityEngine.Serialization.SerializedStateReader.Instance.Align();
		position = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
		outOfArc = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
		UnityEngine.Serialization.SerializedStateReader.Instance.Align();
		canDeselect = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
		UnityEngine.Serialization.SerializedStateReader.Instance.Align();
		multipleSelection = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
		UnityEngine.Serialization.SerializedStateReader.Instance.Align();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
		// A null level is skipped; otherwise it is replaced by whatever instance the remapper maps
		// it to.
		if (level != null)
		{
			level = UnityEngine.Serialization.PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(level) as DrawerLevel;
		}
	}
}
