/*
 * Plays named UI sound effects from three parallel arrays matched by index, so a name's position
 * in clipNames picks both its clip and its volume. Play, GetClip and GetVolume each scan clipNames
 * in a line and use the first exact match. The Unity_ methods write, read and remap the three
 * arrays in one fixed order.
 */
using System;
using UnityEngine.Serialization;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityScript;

[Serializable]
public class GUIAudio : MonoBehaviour, IUnitySerializable
{
	/// <summary>
	/// Lookup key array; entry i pairs with clips[i] and volumes[i], so the other two arrays need
	/// at least as many entries as this one.
	/// </summary>
	public string[] clipNames;
	
	public AudioClip[] clips;
	
	public float[] volumes;
	
	/// <summary>
	/// Plays at most one clip through PlayOneShot, which does not stop clips already playing on the
	/// same source; an unknown name plays nothing.
	/// </summary>
	public virtual void Play(string clip)
	{
		for(int i = 0; i < clipNames.Length; i++)
		{
			if(clip == clipNames[i])
			{
				audio.PlayOneShot(clips[i], volumes[i]);
				return;
			}
		}
	}
	
	public virtual AudioClip GetClip(string clip)
	{
		for(int i = 0; i < clipNames.Length; i++)
		{
			if(clip == clipNames[i])
			{
				return clips[i];
			}
		}
		return null;
	}
	
	/// <summary>
	/// Returns 0 for an unknown name, the same value a clip set to zero volume would give.
	/// </summary>
	public virtual float GetVolume(string clip)
	{
		for(int i = 0; i < clipNames.Length; i++)
		{
			if(clip == clipNames[i])
			{
				return volumes[i];
			}
		}
		return 0;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	
	/// <summary>
	/// A null array is written as length 0, so after a round trip it comes back as an empty array
	/// rather than null; the depth checks match Unity_Deserialize so both sides stop at the same
	/// point.
	/// </summary>
	public virtual void Unity_Serialize(int depth)
	{
		if(depth > 7)
		{
			return;
		}
		if(clipNames == null)
		{
			SerializedStateWriter.Instance.WriteInt32(0);
		}
		else
		{
			SerializedStateWriter.Instance.WriteInt32(clipNames.Length);
			for(int i = 0; i < clipNames.Length; i++)
			{
				SerializedStateWriter.Instance.WriteString(clipNames[i]);
			}
		}
		if(depth > 7)
		{
			return;
		}
		if(clips == null)
		{
			SerializedStateWriter.Instance.WriteInt32(0);
		}
		else
		{
			SerializedStateWriter.Instance.WriteInt32(clips.Length);
			for(int i = 0; i < clips.Length; i++)
			{
				SerializedStateWriter.Instance.WriteUnityEngineObject(clips[i]);
			}
		}
		if(depth > 7)
		{
			return;
		}
		if(volumes == null)
		{
			SerializedStateWriter.Instance.WriteInt32(0);
		}
		else
		{
			SerializedStateWriter.Instance.WriteInt32(volumes.Length);
			for(int i = 0; i < volumes.Length; i++)
			{
				SerializedStateWriter.Instance.WriteSingle(volumes[i]);
			}
		}
	}
	
	public virtual void Unity_Deserialize(int depth)
	{
		if(depth > 7)
		{
			return;
		}
		clipNames = new string[SerializedStateReader.Instance.ReadInt32()];
		for(int i = 0; i < clipNames.Length; i++)
		{
			clipNames[i] = SerializedStateReader.Instance.ReadString();
		}
		if(depth > 7)
		{
			return;
		}
		clips = new AudioClip[SerializedStateReader.Instance.ReadInt32()];
		for(int i = 0; i < clips.Length; i++)
		{
			clips[i] = SerializedStateReader.Instance.ReadUnityEngineObject() as AudioClip;
		}
		if(depth > 7)
		{
			return;
		}
		volumes = new float[SerializedStateReader.Instance.ReadInt32()];
		for(int i = 0; i < volumes.Length; i++)
		{
			volumes[i] = SerializedStateReader.Instance.ReadSingle();
		}
	}
	
	/// <summary>
	/// Only clips holds object references, so the name and volume arrays need no remapping.
	/// </summary>
	public virtual void Unity_RemapPPtrs(int depth)
	{
		if(depth > 7)
		{
			return;
		}
		if(clips != null)
		{
			for(int i = 0; i < clips.Length; i++)
			{
				clips[i] = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(clips[i]) as AudioClip;
			}
		}
	}
}
