/*
 * Lets touch input paint two per-tile texture layers onto a part's displacement map, either tile
 * by tile with a dragged finger or over a whole part with a tap. Touch picks the part under the
 * finger and refreshes the brush from the selection wheel. In detail mode it raycasts the
 * displacer layer so TextureTiles can turn the hit UV into a tile and a speed, which TexturePoint
 * uses to raise or lower that tile's weight. Move and Stationary keep painting for the finger
 * stored in fingerOne, a second finger switches to erasing, and End or Cancel clear that state.
 * Fingers collected in tapFingers outside detail mode are finished by Tap, which colors or
 * textures the whole part.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using Boo.Lang.Runtime;
using WinRTBridge;
using Object = UnityEngine.Object;

/// <summary>
/// Input controller whose touch callbacks return true to claim a finger; the per-layer arrays below
/// are indexed by selLayerIdx, so each needs NUM_LAYERS entries.
/// </summary>
[Serializable]
public class TexPaint : Controller, IUnitySerializable
{
	/// <summary>
	/// Selection wheel read by UpdateBrushSelection for item ID, wheel position and layer; without
	/// it the brush selection never changes and a warning is logged.
	/// </summary>
	public ModDrawerRoot selWheel;

	/// <summary>
	/// Multiplier turning finger speed in pixels per second into paint speed, applied together with
	/// a further factor of 0.01 in TextureTiles.
	/// </summary>
	public float PixelSpeed = 0.1f;

	/// <summary>
	/// Upper bound on a tile's weight per layer, applied after every add or erase step; Start
	/// restores the two defaults if the array does not have exactly two entries.
	/// </summary>
	public float[] layerMaxWeights = new float[]
	{
		1.5f,
		1.5f
	};

	/// <summary>
	/// Lower clamp per layer for the paint speed computed in TextureTiles; it also sets the speed
	/// of the first sample of a stroke, whose measured speed is zero.
	/// </summary>
	public float[] layerMinSpeeds = new float[]
	{
		0.25f,
		0.5f
	};

	/// <summary>
	/// Upper clamp per layer; since speed is pixels per second times 0.1 times 0.01, layer 0
	/// reaches 5 at 5000 pixels per second and layer 1 reaches 10 at 10000.
	/// </summary>
	public float[] layerMaxSpeeds = new float[]
	{
		5f,
		10f
	};

	/// <summary>
	/// Weight written into every tile of the selected layer when TexturePart textures a whole part.
	/// </summary>
	public float[] globalWeights = new float[]
	{
		0.1f,
		0.1f
	};

	/// <summary>
	/// Floor applied by WeightPaintAdd, so the first stroke on an empty tile jumps straight to 0.1
	/// on layer 0 or 0.3 on layer 1.
	/// </summary>
	private float[] WPA_MinWeights = new float[]
	{
		0.1f,
		0.3f
	};

	/// <summary>
	/// Displacer under the active stroke, set on touch-down and cleared when fingerOne ends; Move
	/// paints only while it is set.
	/// </summary>
	private Displacer displacer;

	/// <summary>
	/// Finger ID that owns the current stroke, -1 when none; only this finger paints in Move.
	/// </summary>
	private int fingerOne = -1;

	/// <summary>
	/// ID of an extra finger placed during a stroke, -1 when none; while it is set, IsErasing is
	/// true.
	/// </summary>
	private int fingerTwo = -1;

	/// <summary>
	/// UV remembered between TextureTiles calls as {x, y}; null at the start of a stroke, so the
	/// first sample gets zero speed.
	/// </summary>
	private float[] lastUV = null;

	private GameObject currObject;

	[NonSerialized]
	private static int NUM_LAYERS = 2;

	/// <summary>
	/// Index of the layer the brush writes, 0 or 1 after UpdateBrushSelection clamps it.
	/// </summary>
	private int selLayerIdx;

	/// <summary>
	/// Weight update used when adding paint; only Start sets it, so TexturePoint relies on Start
	/// having run.
	/// </summary>
	private Func<float, float, float> selWeightFunc;

	/// <summary>
	/// Wheel position; 0 selects the eraser.
	/// </summary>
	private int selPosition;

	/// <summary>
	/// Item ID written into painted tiles; 0 means nothing is selected, and adding paint is then
	/// skipped.
	/// </summary>
	private ushort selDispmap;

	private ushort selNumTiles;

	private String mailTo = String.Empty;

	private bool showGUI;

	[NonSerialized]
	public static int hackish = 0;

	/// <summary>
	/// Fingers that touched a part outside detail mode while painting; Tap acts only on fingers in
	/// this list, and Move drops those that leave their tap radius.
	/// </summary>
	private List<Finger> tapFingers = new List<Finger>();

	private AudioClip swipeClip;

	private AudioClip eraseClip;

	/// <summary>
	/// Looping source added in Start; it plays the swipe or erase clip while a stroke is active and
	/// is stopped in End.
	/// </summary>
	private AudioSource audioSource;

	[NonSerialized]
	private static Boo.Lang.Hash layerToString = new Boo.Lang.Hash
	{
		{
			0,
			"texture"
		},
		{
			1,
			"detail"
		}
	};

	public TexPaint()
	{
	}

	/// <summary>
	/// Looks up layerToString by selLayerIdx, so index 1 gives "detail".
	/// </summary>
	private string SelLayerAsString
	{
		get
		{
			return (string)((string)RuntimeServices.Coerce(layerToString[selLayerIdx], typeof(string)));
		}
	}

	/// <summary>
	/// Sets the default weight function, repairs layerMaxWeights, and adds and configures the
	/// looping audio source; each call adds another AudioSource component.
	/// </summary>
	public virtual void Start()
	{
		selWeightFunc = WeightPaintAdd;
		// An array of the wrong length, such as an empty one read back by Unity_Deserialize, would
		// break per-layer indexing, so it is replaced.
		if (layerMaxWeights.Length != 2)
		{
			layerMaxWeights = new float[]
			{
				1.5f,
				1.5f
			};
		}

		audioSource = this.gameObject.AddComponent(typeof(AudioSource)) as AudioSource;
		audioSource.loop = true;
		swipeClip = StateControl.guiAudio.GetClip("texture_swipe");
		eraseClip = StateControl.guiAudio.GetClip("texture_erase");
		audioSource.clip = swipeClip;
		audioSource.volume = 0.8f;
	}

	/// <summary>
	/// Creates the two layers of a displacement map only when it has none, so repeated calls leave
	/// existing paint alone. Both are sized wTiles by hTiles; layer 0 blends images and weights
	/// additively, layer 1 blends neither and combines with Max.
	/// </summary>
	public static void PrepareDisplacerLayers(Displacer displacer)
	{
		DisplacementMap displacementMap = displacer.DispMap;
		if (0 == displacementMap.layers.Length)
		{
			displacementMap.layers = new ImageLayer[TexPaint.NUM_LAYERS];
			displacementMap.layers[0] = new ImageLayer((uint)displacementMap.wTiles, (uint)displacementMap.hTiles, Inventory.global);
			displacementMap.layers[0].blendImages = (displacementMap.layers[0].blendWeights = true);
			displacementMap.layers[0].blendFunc = ImageLayer.BlendFunction.Add;
			displacementMap.layers[1] = new ImageLayer((uint)displacementMap.wTiles, (uint)displacementMap.hTiles, Inventory.global);
			displacementMap.layers[1].blendImages = (displacementMap.layers[1].blendWeights = false);
			displacementMap.layers[1].blendFunc = ImageLayer.BlendFunction.Max;
		}
	}

	public virtual void TextureLine(Vector2 fromUV, Vector2 toUV, float speed, Displacer displacer)
	{
	}

	/// <summary>
	/// Paints or erases the single tile under uv. The index is row-major: with wTiles 8 and hTiles
	/// 4, uv (0.5, 0.25) gives x 4, y 1 and index 1*8+4 = 12. Callers must keep uv below 1 so the
	/// index stays in range.
	/// </summary>
	public virtual void TexturePoint(Vector2 uv, float speed, Displacer displacer)
	{
		TexPaint texPaint = this;
		DisplacementMap displacementMap = displacer.DispMap;
		int x = (int)Mathf.Floor(uv.x * (float)displacementMap.wTiles);
		int y = (int)Mathf.Floor(uv.y * (float)displacementMap.hTiles);
		int num = y * displacementMap.wTiles + x;
		// Erasing lowers the weight at this tile on every layer, not just the selected one.
		if (texPaint.IsErasing())
		{
			for (int i = 0; i < TexPaint.NUM_LAYERS; i++)
			{
				ImageLayer imageLayer = displacementMap.layers[i];
				float[] weights = imageLayer.weights;
				float num2 = this.WeightPaintErase(weights[num], speed);
				weights[num] = Mathf.Clamp(num2, 0f, this.layerMaxWeights[i]);
				// A tile whose weight reaches zero also loses its item assignment.
				if (weights[num] == 0f)
				{
					imageLayer.tiles[num].Reset();
				}
			}
		}
		else if (selDispmap != 0)
		{
			// Adding applies selWeightFunc to the selected layer only, clamps to its maximum, and
			// stamps the item ID and the tile's own coordinates.
			ImageLayer imageLayer2 = displacementMap.layers[this.selLayerIdx];
			float[] weights2 = imageLayer2.weights;
			float num3 = selWeightFunc((weights2)[num], speed);
			float num4 = Mathf.Clamp(num3, 0f, (float)this.layerMaxWeights[this.selLayerIdx]);
			weights2[num] = num4;
			ImageLayer.Tile[] tiles = imageLayer2.tiles;
			tiles[num].itemID = (short)selDispmap;
			tiles[num].x = (short)x;
			tiles[num].y = (short)y;
		}
		// The tile is marked dirty in every branch, including when nothing was selected.
		displacementMap.MarkDirty(x, y);
	}

	/// <summary>
	/// Converts a raycast hit into a tile paint call; negative texture coordinates are ignored.
	/// Speed is finger travel per second scaled by PixelSpeed and 0.01: 10 pixels in 0.02 s gives
	/// 500 * 0.1 * 0.01 = 0.5, inside layer 0's 0.25 to 5 range.
	/// </summary>
	public virtual void TextureTiles(Ray ray, RaycastHit hit, Finger finger)
	{
		if (hit.textureCoord[0] >= 0f && hit.textureCoord[1] >= 0f)
		{
			// Scaling by 0.9999 keeps a coordinate of exactly 1 inside the last tile: 1 * 0.9999 *
			// 8 floors to 7, not 8.
			Vector2 vector = new Vector2
			{
				x = hit.textureCoord[0] * 0.9999f,
				y = hit.textureCoord[1] * 0.9999f
			};
			Vector2 vector2;
			Vector2 vector3;
			float num;
			if (lastUV != null)
			{
				vector2 = new Vector2
				{
					x = lastUV[0],
					y = lastUV[1]
				};
				vector3 = vector;
				num = finger.deltaPosition.magnitude;
			}
			else
			{
				// First sample of a stroke: there is no previous UV, so speed is zero and the
				// clamp raises it to the layer minimum.
				vector3 = (vector2 = vector);
				num = 0f;
			}
			float speed = Mathf.Clamp(num / Time.deltaTime * PixelSpeed * 0.01f, this.layerMinSpeeds[this.selLayerIdx], this.layerMaxSpeeds[this.selLayerIdx]);
			TexturePoint(vector3, speed, displacer);
			// Makes lastUV non-null so later samples in this stroke use the finger's delta as
			// speed.
			lastUV = new float[]
			{
				vector2.x,
				vector2.y
			};
		}
	}

	/// <summary>
	/// Textures a part's whole mesh in one step. Erasing resets the entire displacement map;
	/// otherwise every tile of the selected layer gets globalWeights and the selected item, the
	/// other layer is cleared and the displacer is cached. Returns false when the mesh has no
	/// Displacer or no item is selected.
	/// </summary>
	public virtual bool TexturePart(PartControl part)
	{
		Displacer displacer = (Displacer)part.mesh.GetComponent(typeof(Displacer));
		if (displacer)
		{
			if (this.IsErasing())
			{
				displacer.DispMap.Reset();
				StateControl.guiAudio.Play("texture_erase");
				Mixpanel.LogTexturesErased("unknown");
			}
			else
			{
				if (selDispmap == 0)
				{
					return false;
				}
				StateControl.guiAudio.Play("object_texture_global");
				Mixpanel.LogTexturesApplied(this.SelLayerAsString, selWheel.GetSelectedPosition());
				// Layers must exist before they are indexed below.
				TexPaint.PrepareDisplacerLayers(displacer);
				DisplacementMap displacementMap = displacer.DispMap;
				ImageLayer imageLayer = displacementMap.layers[this.selLayerIdx];
				float[] weights = imageLayer.weights;
				ImageLayer.Tile[] tiles = imageLayer.tiles;
				for (int i = 0; i < displacementMap.hTiles; i++)
				{
					for (int j = 0; j < displacementMap.wTiles; j++)
					{
						int num = i * displacementMap.wTiles + j;
						weights[num] = this.globalWeights[this.selLayerIdx];
						tiles[num].itemID = (short)selDispmap;
						tiles[num].x = (short)j;
						tiles[num].y = (short)i;
						displacementMap.MarkDirty(j, i);
					}
				}
				// Picks the other layer: 0 when layer 1 is selected, 1 when layer 0 is.
				imageLayer = displacementMap.layers[((this.selLayerIdx != 0) ? 0 : 1)];
				weights = imageLayer.weights;
				tiles = imageLayer.tiles;
				for (int k = 0; k < weights.Length; k++)
				{
					weights[k] = 0f;
					imageLayer.tiles[k].Reset();
				}
				displacer.Cache();
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns the enabled Displacer on a hit mesh collider, with its layers created, or null when
	/// the collider is not a MeshCollider or carries no enabled Displacer.
	/// </summary>
	private Displacer GetDisplacer(RaycastHit hit)
	{
		MeshCollider meshCollider = hit.collider as MeshCollider;
		if (meshCollider == null)
		{
			return null;
		}
		Displacer displacer = (Displacer)hit.collider.gameObject.GetComponent(typeof(Displacer));
		if (displacer != null && displacer.enabled)
		{
			TexPaint.PrepareDisplacerLayers(displacer);
			return displacer;
		}
		return null;
	}

	/// <summary>
	/// The eraser is active when the wheel sits at position 0 or a second finger is down during a
	/// stroke.
	/// </summary>
	private bool IsErasing()
	{
		return this.selPosition == 0 || this.fingerTwo != -1;
	}

	/// <summary>
	/// Copies the wheel's current item, position and layer. The wheel's layer number is one-based:
	/// 1 maps to index 0, 2 to index 1, and values out of range are clamped to 0 or 1.
	/// </summary>
	private void UpdateBrushSelection()
	{
		if (selWheel)
		{
			this.selDispmap = (ushort)selWheel.GetSelectedID();
			this.selPosition = selWheel.GetSelectedPosition();
			this.selLayerIdx = Mathf.Clamp(selWheel.GetSelectedLayer() - 1, 0, TexPaint.NUM_LAYERS - 1);
		}
		else
		{
			Debug.Log("Warning, TexPaint has no selWheel");
		}
	}

	/// <summary>
	/// Adds deltaTime * speed to the weight but never returns less than the layer floor: from 0
	/// with deltaTime 0.02 and speed 0.5 the sum is 0.01, so layer 0 returns 0.1.
	/// </summary>
	public virtual float WeightPaintAdd(float w, float speed)
	{
		return Mathf.Max(this.WPA_MinWeights[this.selLayerIdx], w + Time.deltaTime * speed);
	}

	/// <summary>
	/// Subtracts deltaTime * speed; the result can go negative, which TexturePoint clamps to 0.
	/// </summary>
	public virtual float WeightPaintErase(float w, float speed)
	{
		return w - Time.deltaTime * speed;
	}

	/// <summary>
	/// Decides whether this controller claims a new finger; only catchOrder 0 outside PREDETAIL is
	/// considered. Detail mode tests only the Focus layer and accepts only the active part; other
	/// modes test every layer but Displacer and Ignore. Returns true when the finger is claimed.
	/// </summary>
	public override bool Touch(Finger finger, int catchOrder)
	{
		TexPaint texPaint = this;
		if (catchOrder > 0 || StateControl.mode == Modes.PREDETAIL)
		{
			return false;
		}
		PartControl partControl = null;
		if (StateControl.mode == Modes.DETAIL)
		{
			partControl = Util.GetPartControlAtScreenPoint(finger.position, 1 << LayerMask.NameToLayer("Focus"));
		}
		else
		{
			partControl = Util.GetPartControlAtScreenPoint(finger.position, ~(1 << LayerMask.NameToLayer("Displacer") | 1 << LayerMask.NameToLayer("Ignore")));
		}
		if (partControl == null)
		{
			return false;
		}
		if (StateControl.mode == Modes.DETAIL && partControl != StateControl.activePart)
		{
			return false;
		}
		this.UpdateBrushSelection();
		if (StateControl.mode == Modes.DETAIL)
		{
			// Color painting in detail mode is applied at once on touch rather than waiting for a
			// tap.
			if (StateControl.painting && !StateControl.texturing)
			{
				StateControl.guiAudio.Play("color_tap");
				partControl.Paint();
				StateControl.ReOpenModifyDrawer();
				return true;
			}
			// A finger may start or continue a stroke when no finger owns one or it is the owner;
			// it becomes the owner only if its ray hits the Displacer layer within 100 units.
			if (this.fingerOne == -1 || finger.fingerId == this.fingerOne)
			{
				Ray ray = Camera.main.ScreenPointToRay(finger.position);
				RaycastHit hit = default(RaycastHit);
				if (null != Physics.Raycast(ray, out hit, 100f, (1 << LayerMask.NameToLayer("Displacer"))) && hit.collider != null)
				{
					this.fingerOne = finger.fingerId;
					this.displacer = texPaint.GetDisplacer(hit);
					if (displacer)
					{
						TextureTiles(ray, hit, finger);
						// The clip chosen here follows IsErasing at touch-down.
						if (texPaint.IsErasing())
						{
							Mixpanel.LogTexturesErased("unknown");
							this.audioSource.clip = eraseClip;
						}
						else
						{
							Mixpanel.LogTexturesApplied(this.SelLayerAsString, selWheel.GetSelectedPosition());
							this.audioSource.clip = this.swipeClip;
						}
						this.audioSource.Play();
						StateControl.ReOpenModifyDrawer();
						return true;
					}
				}
			}
			else if (this.fingerTwo == -1)
			{
				// Any other finger during a stroke becomes fingerTwo, which turns the stroke into
				// erasing and restarts the audio with the erase clip.
				this.fingerTwo = finger.fingerId;
				if (this.audioSource.isPlaying)
				{
					audioSource.Stop();
				}
				audioSource.clip = eraseClip;
				audioSource.Play();
				return true;
			}
		}
		else if (StateControl.painting)
		{
			// Outside detail mode the finger is only remembered with its part; Tap decides what to
			// do if it lifts without moving far.
			this.tapFingers.Add(finger);
			finger.part = partControl;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Completes a tap begun in Touch. Color painting paints the part, opens its context sphere and
	/// saves. Texturing outside detail mode textures the whole part, marks it painted and saves,
	/// even when TexturePart returned false.
	/// </summary>
	public override bool Tap(Finger finger, int catchOrder)
	{
		TexPaint texPaint = this;
		if (this.tapFingers.IndexOf(finger) == -1)
		{
			return false;
		}
		PartControl part = finger.part;
		if (part == null)
		{
			return false;
		}
		if (StateControl.mode == Modes.DETAIL && part != StateControl.activePart)
		{
			return false;
		}
		if (StateControl.painting && !StateControl.texturing)
		{
			part.Paint();
			part.poser.OpenContextSphere();
			part.poser.painted = true;
			StateControl.guiAudio.Play("color_tap");
			StateControl.SaveActiveStructure();
			return true;
		}
		this.UpdateBrushSelection();
		if (StateControl.mode != Modes.DETAIL && StateControl.painting && StateControl.texturing && (this.fingerOne == -1 || finger.fingerId == this.fingerOne))
		{
			texPaint.TexturePart(part);
			part.poser.painted = true;
			StateControl.SaveActiveStructure();
			return true;
		}
		return false;
	}

	/// <summary>
	/// A tap finger that broke its tap radius is dropped and false is returned; the stroke owner
	/// keeps painting while its ray hits the Displacer layer. Every other case returns true.
	/// </summary>
	public override bool Move(Finger finger, int catchOrder)
	{
		if (this.tapFingers.IndexOf(finger) != -1 && finger.tapRadiusBroken)
		{
			this.tapFingers.Remove(finger);
			Debug.Log("tapFinger Removed");
			return false;
		}
		else if (finger.fingerId == this.fingerOne)
		{
			Ray ray = Camera.main.ScreenPointToRay(finger.position);
			RaycastHit hit = default(RaycastHit);
			if (null != Physics.Raycast(ray, out hit, 100f, (1 << LayerMask.NameToLayer("Displacer"))) && hit.collider != null)
			{
				if (displacer)
				{
					TextureTiles(ray, hit, finger);
				}
				else
				{
					Debug.Log("Unexpected: Move after End (no displacer!)");
				}
			}
		}
		return true;
	}

	/// <summary>
	/// A held tap finger is claimed without further action; any other finger goes through Move, so
	/// a motionless stroke finger keeps painting, at the layer minimum speed when its delta is
	/// zero.
	/// </summary>
	public override bool Stationary(Finger finger, int catchOrder)
	{
		return this.tapFingers.IndexOf(finger) != -1 || Move(finger, catchOrder);
	}

	/// <summary>
	/// Lifting the stroke owner resets the whole stroke, including fingerTwo; lifting fingerTwo
	/// only leaves erase mode; any other finger is removed from tapFingers. The audio stops
	/// whichever finger ends.
	/// </summary>
	public override bool End(Finger finger, int catchOrder)
	{
		if (finger.fingerId == this.fingerOne)
		{
			this.displacer = null;
			this.lastUV = null;
			this.fingerOne = -1;
			this.fingerTwo = -1;
		}
		else if (finger.fingerId == this.fingerTwo)
		{
			this.fingerTwo = -1;
		}
		else
		{
			this.tapFingers.Remove(finger);
		}
		this.lastUV = null;
		audioSource.Stop();
		return true;
	}

	/// <summary>
	/// A cancelled finger is handled exactly like a lifted one.
	/// </summary>
	public override bool Cancel(Finger finger, int catchOrder)
	{
		return this.End(finger, catchOrder);
	}

	/// <summary>
	/// Writes PixelSpeed always, but the wheel reference and the four arrays only at depth 7 or
	/// less; each array is a count followed by its values, with null written as count 0.
	/// Unity_Deserialize must read in the same order under the same depth rule.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(selWheel);
		}
		SerializedStateWriter.Instance.WriteSingle(PixelSpeed);
		if (depth <= 7)
		{
			if (layerMaxWeights == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(layerMaxWeights.Length);
				for (int i = 0; i < layerMaxWeights.Length; i++)
				{
					SerializedStateWriter.Instance.WriteSingle(layerMaxWeights[i]);
				}
			}
		}
		if (depth <= 7)
		{
			if (layerMinSpeeds == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(layerMinSpeeds.Length);
				for (int j = 0; j < layerMinSpeeds.Length; j++)
				{
					SerializedStateWriter.Instance.WriteSingle(layerMinSpeeds[j]);
				}
			}
		}
		if (depth <= 7)
		{
			if (layerMaxSpeeds == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(layerMaxSpeeds.Length);
				for (int k = 0; k < layerMaxSpeeds.Length; k++)
				{
					SerializedStateWriter.Instance.WriteSingle(layerMaxSpeeds[k]);
				}
			}
		}
		if (depth <= 7)
		{
			if (globalWeights == null)
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(globalWeights.Length);
				for (int l = 0; l < globalWeights.Length; l++)
				{
					SerializedStateWriter.Instance.WriteSingle(globalWeights[l]);
				}
			}
		}
	}

	/// <summary>
	/// Reads the fields in the order Unity_Serialize writes them. A count of 0 yields an empty
	/// array rather than null, so a null array comes back empty.
	/// </summary>
	public virtual void Unity_Deserialize(int depth)
	{
		if (depth <= 7)
		{
			selWheel = SerializedStateReader.Instance.ReadUnityEngineObject() as ModDrawerRoot;
		}
		PixelSpeed = SerializedStateReader.Instance.ReadSingle();
		if (depth <= 7)
		{
			layerMaxWeights = new float[SerializedStateReader.Instance.ReadInt32()];
			for (int i = 0; i < layerMaxWeights.Length; i++)
			{
				layerMaxWeights[i] = SerializedStateReader.Instance.ReadSingle();
			}
		}
		if (depth <= 7)
		{
			layerMinSpeeds = new float[SerializedStateReader.Instance.ReadInt32()];
			for (int j = 0; j < layerMinSpeeds.Length; j++)
			{
				layerMinSpeeds[j] = SerializedStateReader.Instance.ReadSingle();
			}
		}
		if (depth <= 7)
		{
			layerMaxSpeeds = new float[SerializedStateReader.Instance.ReadInt32()];
			for (int k = 0; k < layerMaxSpeeds.Length; k++)
			{
				layerMaxSpeeds[k] = SerializedStateReader.Instance.ReadSingle();
			}
		}
		if (depth <= 7)
		{
			globalWeights = new float[SerializedStateReader.Instance.ReadInt32()];
			for (int l = 0; l < globalWeights.Length; l++)
			{
				globalWeights[l] = SerializedStateReader.Instance.ReadSingle();
			}
		}
	}

	/// <summary>
	/// Replaces selWheel with the instance the remapper supplies for it, and leaves it untouched
	/// when null.
	/// </summary>
	public virtual void Unity_RemapPPtrs(int depth)
	{
		if (selWheel != null)
		{
			selWheel = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(selWheel) as ModDrawerRoot;
		}
	}

	protected internal TexPaint(UIntPtr dummy) : base(dummy)
	{
	}

	/// <summary>
	/// These static accessors let callers holding only an object read and write selWheel as a
	/// handle and PixelSpeed as a float.
	/// </summary>
	public static long GetSelWheelHandle(object instance)
	{
		TexPaint texPaint = (TexPaint)instance;
		return GCHandledObjects.ObjectToGCHandle(texPaint.selWheel);
	}

	public static void SetSelWheelHandle(object instance, long value)
	{
		TexPaint texPaint = (TexPaint)instance;
		texPaint.selWheel = (ModDrawerRoot)GCHandledObjects.GCHandleToObject(value);
	}

	public static float GetPixelSpeed(object instance)
	{
		TexPaint texPaint = (TexPaint)instance;
		return texPaint.PixelSpeed;
	}

	public static void SetPixelSpeed(object instance, float value)
	{
		TexPaint texPaint = (TexPaint)instance;
		texPaint.PixelSpeed = value;
	}

	/// <summary>
	/// Each Invoke method resolves the instance handle, reads its arguments from consecutive 64-bit
	/// slots of args and calls the matching method. Object arguments are handles, an int is read
	/// from the first four bytes of its slot, and results come back as handles; methods without a
	/// result return -1.
	/// </summary>
	public unsafe static long InvokeCancel7(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Finger finger = (Finger)GCHandledObjects.GCHandleToObject(*(long*)args);
		long catchOrder = (long)(*(int*)(args + 1));
		return GCHandledObjects.ObjectToGCHandle(texPaint.Cancel(finger, (int)catchOrder));
	}

	public unsafe static long InvokeEnd9(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Finger finger = (Finger)GCHandledObjects.GCHandleToObject(*(long*)args);
		long catchOrder = (long)(*(int*)(args + 1));
		return GCHandledObjects.ObjectToGCHandle(texPaint.End(finger, (int)catchOrder));
	}

	public unsafe static long InvokeGetSelLayerAsString(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(texPaint.SelLayerAsString);
	}

	/// <summary>
	/// Struct arguments such as RaycastHit arrive as a pointer stored in the slot and are copied
	/// out by dereferencing it.
	/// </summary>
	public unsafe static long InvokeGetDisplacer(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		RaycastHit hit = *(RaycastHit*)(*(long*)args);
		return GCHandledObjects.ObjectToGCHandle(texPaint.GetDisplacer(hit));
	}

	public unsafe static long InvokeIsErasing(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		return GCHandledObjects.ObjectToGCHandle(texPaint.IsErasing());
	}

	public unsafe static long InvokeMove11(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Finger finger = (Finger)GCHandledObjects.GCHandleToObject(*(long*)args);
		long catchOrder = (long)(*(int*)(args + 1));
		return GCHandledObjects.ObjectToGCHandle(texPaint.Move(finger, (int)catchOrder));
	}

	/// <summary>
	/// The instance handle is not used because the target method is static.
	/// </summary>
	public unsafe static long InvokePrepareDisplacerLayers(long instance, long* args)
	{
		Displacer displacer = (Displacer)GCHandledObjects.GCHandleToObject(*(long*)args);
		TexPaint.PrepareDisplacerLayers(displacer);
		return -1L;
	}

	public unsafe static long InvokeStart(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		texPaint.Start();
		return -1L;
	}

	public unsafe static long InvokeStationary11(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Finger finger = (Finger)GCHandledObjects.GCHandleToObject(*(long*)args);
		long catchOrder = (long)(*(int*)(args + 1));
		return GCHandledObjects.ObjectToGCHandle(texPaint.Stationary(finger, (int)catchOrder));
	}

	public unsafe static long InvokeTap6(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Finger finger = (Finger)GCHandledObjects.GCHandleToObject(*(long*)args);
		long catchOrder = (long)(*(int*)(args + 1));
		return GCHandledObjects.ObjectToGCHandle(texPaint.Tap(finger, (int)catchOrder));
	}

	/// <summary>
	/// The float speed is read from the start of the third slot, and the displacer handle sits in
	/// the fourth.
	/// </summary>
	public unsafe static long InvokeTextureLine(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Vector2 fromUV = *(Vector2*)(*(long*)args);
		Vector2 toUV = *(Vector2*)(*(long*)(args + 1));
		float speed = *(float*)(args + 2);
		Displacer displacer = (Displacer)GCHandledObjects.GCHandleToObject(args[3]);
		texPaint.TextureLine(fromUV, toUV, speed, displacer);
		return -1L;
	}

	public unsafe static long InvokeTexturePart(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		PartControl part = (PartControl)GCHandledObjects.GCHandleToObject(*(long*)args);
		return GCHandledObjects.ObjectToGCHandle(texPaint.TexturePart(part));
	}

	public unsafe static long InvokeTexturePoint(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Vector2 uv = *(Vector2*)(*(long*)args);
		float speed = *(float*)(args + 1);
		Displacer displacer = (Displacer)GCHandledObjects.GCHandleToObject(args[2]);
		texPaint.TexturePoint(uv, speed, displacer);
		return -1L;
	}

	public unsafe static long InvokeTextureTiles(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Ray ray = *(Ray*)(*(long*)args);
		RaycastHit hit = *(RaycastHit*)(*(long*)(args + 1));
		Finger finger = (Finger)GCHandledObjects.GCHandleToObject(args[2]);
		texPaint.TextureTiles(ray, hit, finger);
		return -1L;
	}

	public unsafe static long InvokeTouch12(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		Finger finger = (Finger)GCHandledObjects.GCHandleToObject(*(long*)args);
		long catchOrder = (long)(*(int*)(args + 1));
		return GCHandledObjects.ObjectToGCHandle(texPaint.Touch(finger, (int)catchOrder));
	}

	/// <summary>
	/// Depth arrives as an int in the first slot and is passed on unchanged.
	/// </summary>
	public unsafe static long InvokeUnityDeserialize20(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		long depth = (long)(*(int*)args);
		texPaint.Unity_Deserialize((int)depth);
		return -1L;
	}

	public unsafe static long InvokeUnityRemapPPtrs20(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		long depth = (long)(*(int*)args);
		texPaint.Unity_RemapPPtrs((int)depth);
		return -1L;
	}

	public unsafe static long InvokeUnitySerialize20(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		long depth = (long)(*(int*)args);
		texPaint.Unity_Serialize((int)depth);
		return -1L;
	}

	public unsafe static long InvokeUpdateBrushSelection(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		texPaint.UpdateBrushSelection();
		return -1L;
	}

	/// <summary>
	/// Each float argument takes one slot, and the float result is returned as a handle like any
	/// other value.
	/// </summary>
	public unsafe static long InvokeWeightPaintAdd(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		float w = *(float*)args;
		float speed = *(float*)(args + 1);
		return GCHandledObjects.ObjectToGCHandle(texPaint.WeightPaintAdd(w, speed));
	}

	public unsafe static long InvokeWeightPaintErase(long instance, long* args)
	{
		TexPaint texPaint = (TexPaint)GCHandledObjects.GCHandleToObject(instance);
		float w = *(float*)args;
		float speed = *(float*)(args + 1);
		return GCHandledObjects.ObjectToGCHandle(texPaint.WeightPaintErase(w, speed));
	}
}
