// Stand-in for the Unity engine (UnityEngine.dll): audio. Nothing is heard: a source keeps its
// clip, volume and loop flag and knows whether it is playing; a clip knows its length.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>A sound; its length comes from the WAV header of the file it was loaded from.</summary>
	public sealed partial class AudioClip : Object
	{
		private float seconds;

		private AudioClip()
		{
		}

		/// <summary>Seconds.</summary>
		public float length
		{
			get { return seconds; }
		}

		/// <summary>
		/// The clip for a sound file in Resources: a WAV header gives the length (data bytes over
		/// bytes per second); an empty file, or one that is not WAV, is a silent clip of length 0.
		/// </summary>
		internal static AudioClip FromFile(string file)
		{
			AudioClip clip = new AudioClip();
			clip.name = Path.GetFileNameWithoutExtension(file);
			clip.seconds = WavLength(File.ReadAllBytes(file));
			return clip;
		}

		private static float WavLength(byte[] data)
		{
			if (data.Length < 12 || ChunkId(data, 0) != "RIFF" || ChunkId(data, 8) != "WAVE")
			{
				return 0f;
			}
			long bytesPerSecond = 0;
			for (long at = 12; at + 8 <= data.Length;)
			{
				string id = ChunkId(data, (int)at);
				long size = BitConverter.ToUInt32(data, (int)at + 4);
				if (id == "fmt " && at + 20 <= data.Length)
				{
					// format (2 bytes), channels (2), sample rate (4), then bytes per second (4)
					bytesPerSecond = BitConverter.ToUInt32(data, (int)at + 16);
				}
				else if (id == "data")
				{
					long bytes = Math.Min(size, data.Length - at - 8);
					return bytesPerSecond > 0 ? (float)((double)bytes / bytesPerSecond) : 0f;
				}
				at += 8 + size + (size & 1);
			}
			return 0f;
		}

		private static string ChunkId(byte[] data, int at)
		{
			return Encoding.ASCII.GetString(data, at, 4);
		}
	}

	/// <summary>
	/// Plays nothing. isPlaying is true from Play until Stop, or until a clip that does not loop
	/// has run its length in Time.time (checked when isPlaying is read). PlayOneShot plays beside
	/// the source's own clip and changes neither the clip nor isPlaying.
	/// </summary>
	public sealed partial class AudioSource : Behaviour
	{
		private bool playing;

		private float playStart;

		public AudioClip clip { get; set; }

		public float volume { get; set; } = 1f;

		public bool loop { get; set; }

		public bool isPlaying
		{
			get
			{
				if (playing && !loop && (clip == null || Time.time - playStart >= clip.length))
				{
					playing = false;
				}
				return playing;
			}
		}

		/// <summary>Starts the clip from its beginning; without a clip nothing plays.</summary>
		public void Play()
		{
			playing = clip != null;
			playStart = Time.time;
		}

		public void Stop()
		{
			playing = false;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
		}
	}
}
