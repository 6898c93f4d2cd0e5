/*
 * Plays the listed songs one after another with a gap of songPause seconds between them. Each next
 * song is picked at random, and with two or more songs it is never the one just played. Start
 * attaches an AudioSource, seeds Unity's random generator and calls MusicOn. Update then
 * alternates on songTimer: it stops a song once its clip length has elapsed and starts the next
 * once the pause has elapsed. All five public fields are serialized; the playback progress held in
 * private fields is not.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityScript.Lang;

[Serializable]
public class MusicPlayer : MonoBehaviour, IUnitySerializable
{
	public float musicVolume;

	public float songPause;

	public string[] songs;

	/// <summary>
	/// The clip now playing or last tried; null when the last load failed.
	/// </summary>
	public AudioClip song;

	public bool musicOn;

	private bool songPlaying;

	private int songIndex;

	private float songTime;

	/// <summary>
	/// Seconds since the current song started or, between songs, since the pause began.
	/// </summary>
	private float songTimer;

	private AudioSource audioSource;

	public MusicPlayer()
	{
	}

	public virtual void Start()
	{
		this.audioSource =
			(AudioSource) ((Component) this).gameObject.AddComponent(typeof(AudioSource)) as AudioSource;
		UnityEngine.Random.seed = (int) System.DateTime.Now.Ticks;
		// This index only serves as the song the first pick avoids, since MusicOn makes the next
		// Update choose again.
		this.songIndex = Mathf.FloorToInt(
			UnityEngine.Random.value * (float) Extensions.get_length(this.songs));
		this.MusicOn();
	}

	public virtual void Update()
	{
		if (this.musicOn)
		{
			this.songTimer += Time.deltaTime;
			// A clip that failed to load counts as finished, so a missing resource just restarts
			// the pause.
			if (this.songPlaying && (this.song == null || !(this.songTimer < this.song.length)))
			{
				this.audioSource.Stop();
				this.songPlaying = false;
				this.songTimer = 0f;
			}

			// When songPause is zero or less, a song stopped this frame is followed by the next
			// one in the same frame.
			if (!this.songPlaying && !(this.songTimer < this.songPause))
			{
				// Draws from 0..Length-2 and replaces a repeat with the following index. Example:
				// with 4 songs, current index 2 and Random.value 0.8, floor(2.4) is 2, equal to
				// the current index, so index 3 plays; with one song the result is always 0.
				int num = Mathf.FloorToInt(UnityEngine.Random.value * (float) (Extensions.get_length(this.songs) - 1));
				this.songIndex = ((num != this.songIndex)
					? num
					: ((num + 1) % Extensions.get_length(this.songs)));
				this.song = (AudioClip) (Resources.Load(this.songs[this.songIndex]) as AudioClip);
				if (this.song)
				{
					this.audioSource.PlayOneShot(this.song, this.musicVolume);
				}

				// Set even if nothing loaded, so the end check retires the missing clip on the
				// next frame.
				this.songPlaying = true;
				this.songTimer = 0f;
			}
		}
	}

	public virtual void MusicOn()
	{
		this.musicOn = true;
		this.songPlaying = false;
		// Makes the pause test pass on the next Update, so a song starts without waiting.
		this.songTimer = this.songPause;
	}

	public virtual void MusicOff()
	{
		// Needs the AudioSource that Start creates; songTimer is left as is because MusicOn resets
		// it.
		this.audioSource.Stop();
		this.musicOn = false;
		this.songPlaying = false;
	}

	public virtual void Main()
	{
	}

	public virtual void Unity_Serialize(int depth)
	{
		SerializedStateWriter.Instance.WriteSingle(this.musicVolume);
		SerializedStateWriter.Instance.WriteSingle(this.songPause);
		if (depth <= 7)
		{
			if (this.songs != null)
			{
				SerializedStateWriter.Instance.WriteInt32(this.songs.Length);
				for (int i = 0; i < this.songs.Length; i += 1)
				{
					SerializedStateWriter.Instance.WriteString(this.songs[i]);
				}
			}
			else
			{
				SerializedStateWriter.Instance.WriteInt32(0);
			}
		}

		if (depth <= 7)
		{
			SerializedStateWriter.Instance.WriteUnityEngineObject(this.song);
		}

		SerializedStateWriter.Instance.WriteBoolean(this.musicOn);
		SerializedStateWriter.Instance.Align();
	}

	public virtual void Unity_Deserialize(int depth)
	{
		this.musicVolume = SerializedStateReader.Instance.ReadSingle();
		this.songPause = SerializedStateReader.Instance.ReadSingle();
		if (depth <= 7)
		{
			this.songs = new string[SerializedStateReader.Instance.ReadInt32()];
			for (int i = 0; i < this.songs.Length; i += 1)
			{
				this.songs[i] = SerializedStateReader.Instance.ReadString() as string;
			}
		}

		if (depth <= 7)
		{
			this.song = SerializedStateReader.Instance.ReadUnityEngineObject() as AudioClip;
		}

		this.musicOn = SerializedStateReader.Instance.ReadBoolean();
		SerializedStateReader.Instance.Align();
	}

	public virtual void Unity_RemapPPtrs(int depth)
	{
		// The cast to object tests the reference itself, bypassing Unity's overloaded null check,
		// so a destroyed but still referenced clip is remapped too.
		if ((object) this.song != null)
		{
			this.song = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance(this.song) as AudioClip;
		}
	}

	protected internal MusicPlayer(nuint dummy) : base(dummy)
	{
	}

	/// <summary>
	/// These static accessors cast the instance argument to MusicPlayer before reading or writing
	/// the field.
	/// </summary>
	public static float GetMusicVolume(object instance)
	{
		return ((MusicPlayer)instance).musicVolume;
	}

	public static void SetMusicVolume(object instance, float value)
	{
		((MusicPlayer)instance).musicVolume = value;
	}

	public static float GetSongPause(object instance)
	{
		return ((MusicPlayer)instance).songPause;
	}

	public static void SetSongPause(object instance, float value)
	{
		((MusicPlayer)instance).songPause = value;
	}

	/// <summary>
	/// The clip crosses as an object handle in both directions.
	/// </summary>
	public static long GetSongHandle(object instance)
	{
		return WinRTBridge.GCHandledObjects.ObjectToGCHandle((((MusicPlayer)instance)
			.song));
	}

	public static void SetSongHandle(object instance, long value)
	{
		((MusicPlayer)instance).song = (AudioClip)WinRTBridge.GCHandledObjects.GCHandleToObject(value);
	}

	public static bool GetMusicOn(object instance)
	{
		return ((MusicPlayer)instance).musicOn;
	}

	public static void SetMusicOn(object instance, bool value)
	{
		((MusicPlayer)instance).musicOn = value;
	}

	public static unsafe long InvokeMain(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Main();
		return -1L;
	}

	public static unsafe long InvokeMusicOff(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MusicOff();
		return -1L;
	}

	public static unsafe long InvokeMusicOn(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).MusicOn();
		return -1L;
	}

	public static unsafe long InvokeStart(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Start();
		return -1L;
	}

	public static unsafe long InvokeUnityDeserialize(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Deserialize(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnityRemapPPtrs(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_RemapPPtrs(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUnitySerialize(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Unity_Serialize(*(int*) args);
		return -1L;
	}

	public static unsafe long InvokeUpdate(long instance, long* args)
	{
		((MusicPlayer)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Update();
		return -1L;
	}
}
