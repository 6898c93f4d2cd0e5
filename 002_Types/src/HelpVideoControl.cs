/*
 * Plays a help video as a slideshow of textures: PlayVideo loads every Texture2D under Resources
 * "Video/<number>" and shows the first one, Update steps through the frames on a timer and loops
 * back to the start, and StopVideo restores the still image "Video/<number>/0" and drops the
 * loaded frames.
 */
using System;
using UnityEngine;

[Serializable]
public class HelpVideoControl : MonoBehaviour, IUnitySerializable
{
	public bool isPlaying;
	private object[] helpVideo;
	private float timeBetweenFrames;
	private int frameCount;
	private int frame;
	private float counter;

	public virtual void Start() 
	{
		// Start is the only place this interval is set, so frames change about once a second.
		timeBetweenFrames = 1;
	}

	public virtual void Update() 
	{
		if (isPlaying)
		{
			counter += Time.deltaTime;
			if (counter > timeBetweenFrames)
			{
				frame++;
				// The counter is reset rather than reduced by the interval, so leftover time is
				// lost; with 0.3s ticks the frame changes at 1.2s.
				counter = 0;
				
				if(frame >= frameCount)
					frame = 0;
				GUITexture screen = guiTexture;
				object frameImage = helpVideo[frame];
				if (!(frameImage is UnityEngine.Texture)) frameImage = Boo.Lang.Runtime.RuntimeServices.Coerce(frameImage, typeof(UnityEngine.Texture));
				screen.texture = ((UnityEngine.Texture) frameImage);
			}
		}	
	}

	public virtual void StopVideo( int VideoNumber )
	{
		guiTexture.texture = ((Texture) Resources.Load("Video/" + VideoNumber + "/0"));
		isPlaying = false;
		helpVideo = null;
		// Nulling helpVideo first drops this component's references to the frames, so they can be
		// freed here.
		Resources.UnloadUnusedAssets();
	}

	public virtual void PlayVideo( int VideoNumber )
	{
		helpVideo = Resources.LoadAll("Video/" + VideoNumber, typeof(Texture2D) );
		frame = 0;
		counter = 0;
		GUITexture screen = guiTexture;
		// The folder must hold at least one texture, because frame 0 is read before frameCount is
		// set.
		object frameImage = helpVideo[frame];
		if (!(frameImage is UnityEngine.Texture)) frameImage = Boo.Lang.Runtime.RuntimeServices.Coerce(frameImage, typeof(UnityEngine.Texture));
		screen.texture = ((UnityEngine.Texture) frameImage);
		frameCount = helpVideo.Length;
		isPlaying = true;
	}

	public virtual void Main() 
	{
	}

	public virtual void Unity_Serialize( int depth ) 
	{
		// Only isPlaying is written, so loaded frames and playback position are not saved.
		UnityEngine.Serialization.SerializedStateWriter.Instance.WriteBoolean(isPlaying);
		UnityEngine.Serialization.SerializedStateWriter.Instance.Align();
	}

	public virtual void Unity_Deserialize( int depth ) 
	{
		isPlaying = UnityEngine.Serialization.SerializedStateReader.Instance.ReadBoolean();
		UnityEngine.Serialization.SerializedStateReader.Instance.Align();
	}

	public virtual void Unity_RemapPPtrs( int depth ) 
	{
	}
}
