/*
 * Fades the mesh renderers under a GameObject by sampling an alpha curve and a color curve at
 * Time.time, and by swapping each material for a paired counterpart while alpha is below a
 * threshold. The constructor walks every MeshRenderer in the target's children, inactive ones
 * included, and fills matMap with pairs keyed by instance ID in both directions, so one lookup
 * finds either partner. Update samples the curves first and then applies them. UpdateMaterials
 * swaps materials when the transparency state flips, then writes color and alpha. Reset restores
 * the materials and empties the map, after which the update methods do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class AlphaFader
{
	public Curve alphaCurve;

	public Curve colorCurve;

	public float alpha = 1f;

	public Color color = Color.white;

	private Material alphaMaterial;

	/// <summary>
	/// True while the renderers hold the counterpart materials; SwapMaterial only toggles, so this
	/// flag must match the renderers' real state.
	/// </summary>
	private bool isAlphaSet;

	private GameObject go;

	/// <summary>
	/// Both directions are stored, so a material and its counterpart each map to the other.
	/// </summary>
	private Dictionary<int, Material> matMap;

	/// <summary>
	/// Shared by all instances; an alpha of 0.995 keeps the original materials, while 0.5 switches
	/// to the counterparts.
	/// </summary>
	[NonSerialized]
	public static float ALPHA_THRESHOLD = 0.99f;

	public AlphaFader(GameObject target, Material alphaMat, Curve alphaCurve, Curve colorCurve)
	{
		matMap = new Dictionary<int, Material>();
		go = target;
		this.alphaCurve = alphaCurve;
		this.colorCurve = colorCurve;
		alphaMaterial = alphaMat;
		ForEachMaterial(Initialize);
	}

	public virtual float Update()
	{
		UpdateValues();
		UpdateMaterials();
		return default(float);
	}

	public virtual float UpdateValues()
	{
		if (matMap.Count > 0)
		{
			float time = Time.time;
			if (alphaCurve != null)
			{
				alpha = alphaCurve.V(time);
			}
			if (colorCurve != null)
			{
				color = colorCurve.VColor(time);
			}
		}
		return default(float);
	}

	public virtual float UpdateMaterials()
	{
		if (matMap.Count > 0)
		{
			// The swap runs only on a change of state, e.g. alpha dropping from 1 to 0.5 while
			// isAlphaSet is false.
			if ((alpha < ALPHA_THRESHOLD) != isAlphaSet)
			{
				ForEachMaterial(SwapMaterial);
				isAlphaSet = !isAlphaSet;
			}
			ForEachMaterial(SetColorAndAlpha);
		}
		return default(float);
	}

	public virtual void Reset()
	{
		if (matMap.Count > 0)
		{
			ForEachMaterial(ResetMaterial);
			isAlphaSet = false;
			matMap.Clear();
		}
	}

	/// <summary>
	/// Returns the state before the call, so a caller can force a state and later restore it.
	/// </summary>
	public virtual bool SetAlphaMat(bool alpha)
	{
		bool result = isAlphaSet;
		if (matMap.Count > 0 && alpha != isAlphaSet)
		{
			ForEachMaterial(SwapMaterial);
			isAlphaSet = !isAlphaSet;
		}
		return result;
	}

	private void ForEachMaterial(CompilerGenerated.cd func)
	{
		// Returns at once when the target is null or destroyed.
		if (!(bool)go)
		{
			return;
		}
		// Each material slot is passed with its mapped partner, which is null when unmapped; a
		// non-null result replaces the slot, and the renderer's array is reassigned only if some
		// slot changed.
		IEnumerator enumerator = go.GetComponentsInChildren(typeof(MeshRenderer), true).GetEnumerator();
		while (enumerator.MoveNext())
		{
			object current = enumerator.Current;
			MeshRenderer meshRenderer = current as MeshRenderer;
			Material[] sharedMaterials = meshRenderer.sharedMaterials;
			bool flag = false;
			for (int i = 0; i < sharedMaterials.Length; i++)
			{
				Material material = sharedMaterials[i];
				Material value = null;
				matMap.TryGetValue(material.GetInstanceID(), out value);
				Material val = func(material, value);
				if ((UnityEngine.Object)val != (UnityEngine.Object)null)
				{
					sharedMaterials[i] = val;
					flag = true;
				}
			}
			if (flag)
			{
				meshRenderer.materials = sharedMaterials;
			}
		}
	}

	private Material Initialize(Material curr, Material mapped)
	{
		Material result;
		// A material already in the map is left alone, so running Initialize twice does not
		// duplicate pairs.
		if (!(bool)mapped)
		{
			// The counterpart is a copy of alphaMaterial if one is set, otherwise a copy of the
			// current material.
			Material material = (Material)UnityEngine.Object.Instantiate((!(bool)alphaMaterial) ? ((UnityEngine.Object)curr) : ((UnityEngine.Object)alphaMaterial));
			Material material2;
			// With a color curve the renderer gets its own clone, tinted to the curve's current
			// value, so later color writes do not touch the original; without one the original
			// stays in place.
			if (!(colorCurve != null))
			{
				material2 = curr;
			}
			else
			{
				material2 = (Material)UnityEngine.Object.Instantiate(curr);
				material2.color = colorCurve.VColor(Time.time);
			}
			material.color = material2.color;
			matMap[material2.GetInstanceID()] = material;
			// The reverse entry is written only when the two are distinct objects.
			if (material2.GetInstanceID() != material.GetInstanceID())
			{
				matMap[material.GetInstanceID()] = material2;
			}
			result = ((!(colorCurve != null)) ? null : material2);
		}
		else
		{
			result = null;
		}
		return result;
	}

	private Material SetColorAndAlpha(Material curr, Material mapped)
	{
		// Without a color curve the material keeps its own RGB and only alpha changes; it always
		// returns curr, so every renderer's array is reassigned on each call.
		Color c = (!(colorCurve != null)) ? curr.color : color;
		curr.color = MeshUtils.AlphaColor(c, alpha);
		return curr;
	}

	private Material SwapMaterial(Material curr, Material mapped)
	{
		return mapped;
	}

	private Material ResetMaterial(Material curr, Material mapped)
	{
		Material result;
		// While swapped, curr is the counterpart: it is destroyed and its partner is put back.
		// Otherwise the unused counterpart is destroyed and the slot is kept.
		if (isAlphaSet && matMap.ContainsKey(curr.GetInstanceID()))
		{
			UnityEngine.Object.Destroy(curr);
			result = mapped;
		}
		else
		{
			if (!isAlphaSet && (bool)mapped)
			{
				UnityEngine.Object.Destroy(mapped);
			}
			result = null;
		}
		return result;
	}
	public AlphaFader(IUnitySerializable self)
	{
	}

	protected internal AlphaFader(System.UIntPtr dummy)
	{
	}

	/// <summary>
	/// Writes the curves, then alpha and color; Unity_Deserialize reads them in the same order.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
		// Curves are written only up to depth 7, and a null curve is written as a new Curve so the
		// stream keeps the same layout.
		if (depth <= 7)
		{
			(alphaCurve != null ? alphaCurve : new Curve()).Unity_Serialize(depth + 1);
			(colorCurve != null ? colorCurve : new Curve()).Unity_Serialize(depth + 1);
		}
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(alpha);
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(color.r);
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(color.g);
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(color.b);
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(color.a);
	}

	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			// Null curves are created before reading, so both curves are non-null after any read
			// at depth 7 or less.
			if (alphaCurve == null)
			{
				alphaCurve = new Curve();
			}
			alphaCurve.Unity_Deserialize(depth + 1);
			if (colorCurve == null)
			{
				colorCurve = new Curve();
			}
			colorCurve.Unity_Deserialize(depth + 1);
		}
		alpha = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
		color.r = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
		color.g = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
		color.b = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
		color.a = UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
	}
}
