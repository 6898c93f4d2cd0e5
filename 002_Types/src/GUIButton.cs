/*
 * Places a GUITexture button using normalized screen values and swaps its texture for an alternate
 * one on request. x and y are the button's centre as fractions of screen width and height, and
 * width and height are both fractions of screen width. Start applies this layout once in play
 * mode, and Update repeats it while not playing. SetAltTexture stores the current texture before
 * swapping and ResetTexture restores it, with altTextureOn keeping the two calls paired.
 */
using System;
using UnityEngine.Serialization;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityScript;

[Serializable]
public class GUIButton : MonoBehaviour, IUnitySerializable
{
	public GUITexture texture;
	
	public Texture2D altTexture;
	
	public bool altTextureOn;
	
	/// <summary>
	/// Texture saved by SetAltTexture; only meaningful while altTextureOn is true.
	/// </summary>
	private Texture2D origTexture;
	
	public float x;
	
	public float y;
	
	public float width;
	
	public float height;
	
	public virtual void Start()
	{
		if(Application.isPlaying)
		{
			// Example on a 1024x768 screen with width = height = 0.1 and x = y = 0.5: the inset is
			// 102.4 by 102.4, x = 512 - 51.2 = 460.8 and y = 384 - 51.2 = 332.8, which centres the
			// button; height also uses Screen.width, so the button keeps its shape on any screen
			// ratio.
			float newW = width * Screen.width;
			// Rect is a struct, so each edit copies pixelInset, changes one field and assigns the
			// copy back; width and height must be set first because the x and y steps read them to
			// centre the button.
			Rect insetRect = texture.pixelInset;
			insetRect.width = newW;
			texture.pixelInset = insetRect;
			float newH = height * Screen.width;
			insetRect = texture.pixelInset;
			insetRect.height = newH;
			texture.pixelInset = insetRect;
			float newX = x * Screen.width - texture.pixelInset.width / (float)2;
			insetRect = texture.pixelInset;
			insetRect.x = newX;
			texture.pixelInset = insetRect;
			float newY = y * Screen.height - texture.pixelInset.height / (float)2;
			insetRect = texture.pixelInset;
			insetRect.y = newY;
			texture.pixelInset = insetRect;
		}
	}
	
	public virtual bool Hit(Vector2 position)
	{
		return texture.HitTest(position);
	}
	
	/// <summary>
	/// Runs the same hit test as Hit.
	/// </summary>
	public virtual bool End(Vector2 position)
	{
		return texture.HitTest(position);
	}
	
	public virtual void Update()
	{
		// Same layout as Start, but only when not playing and with a null check on texture, so the
		// inset follows field changes outside play mode.
		if(
			Application.isPlaying == false
			&& texture != null)
		{
			float newW = width * Screen.width;
			Rect insetRect = texture.pixelInset;
			insetRect.width = newW;
			texture.pixelInset = insetRect;
			float newH = height * Screen.width;
			insetRect = texture.pixelInset;
			insetRect.height = newH;
			texture.pixelInset = insetRect;
			float newX = x * Screen.width - texture.pixelInset.width / (float)2;
			insetRect = texture.pixelInset;
			insetRect.x = newX;
			texture.pixelInset = insetRect;
			float newY = y * Screen.height - texture.pixelInset.height / (float)2;
			insetRect = texture.pixelInset;
			insetRect.y = newY;
			texture.pixelInset = insetRect;
		}
	}
	
	public virtual void SetAltTexture()
	{
		if(altTextureOn == false)
		{
			// The original is recorded even when altTexture is missing; the flag is still set, so
			// ResetTexture then reassigns the same texture.
			origTexture = (Texture2D) texture.texture;
			if((bool) altTexture)
			{
				texture.texture = (Texture) altTexture;
			}
			altTextureOn = true;
		}
	}
	
	public virtual void ResetTexture()
	{
		if(altTextureOn)
		{
			texture.texture = (Texture) origTexture;
			altTextureOn = false;
		}
	}
	
	public virtual void Main()
	{
		return;
	}
	
	
	public virtual void Unity_Serialize(int depth)
	{
		// Field order and the bool-then-Align step must match Unity_Deserialize exactly; object
		// references are skipped past depth 7 while the plain values are always written.
		if(depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(texture);
		}
		if(depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(altTexture);
		}
		SerializedStateWriter.Instance.WriteBoolean(altTextureOn);
		SerializedStateWriter.Instance.Align();
		SerializedStateWriter.Instance.WriteSingle(x);
		SerializedStateWriter.Instance.WriteSingle(y);
		SerializedStateWriter.Instance.WriteSingle(width);
		SerializedStateWriter.Instance.WriteSingle(height);
	}
	
	public virtual void Unity_Deserialize(int depth)
	{
		if(depth <= 7)
		{
			texture = SerializedStateReader.Instance.ReadUnityEngineObject() as GUITexture;
		}
		if(depth <= 7)
		{
			altTexture = SerializedStateReader.Instance.ReadUnityEngineObject() as Texture2D;
		}
		altTextureOn = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
		x = SerializedStateReader.Instance.ReadSingle();
		y = SerializedStateReader.Instance.ReadSingle();
		width = SerializedStateReader.Instance.ReadSingle();
		height = SerializedStateReader.Instance.ReadSingle();
	}
	
	public virtual void Unity_RemapPPtrs(int depth)
	{
		// The object cast compares the raw reference and bypasses Unity's overloaded null check,
		// so references to destroyed objects are still remapped.
		if((object) texture != null)
		{
			texture = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(texture) as GUITexture;
		}
		if((object) altTexture != null)
		{
			altTexture = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(altTexture) as Texture2D;
		}
	}
}
