/*
 * Provides static helpers on a MonoBehaviour: a highest-bit count, RC4 stream encryption with
 * UTF-8 and Base64 wrappers, and a run-length codec over boxed values with int and float
 * shortcuts. RLEEncode writes the total length first, then blocks whose signed header says whether
 * one repeated value or a list of literal values follows, and RLEDecode reads that layout back.
 * Start runs a fixed set of round-trip self-tests that report through Debug.Log. The Invoke*
 * methods are bridge entry points that unpack raw argument slots and return a GC handle to the
 * result, or -1 for calls with no value.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;
using Boo.Lang.Runtime;
using UnityEngine;
using WinRTBridge;
[Serializable]
public class DataUtils : MonoBehaviour, IUnitySerializable
{
	public DataUtils ()
	{
	}
	
	/**
	 * Compute floor(log2(p2)) for all powers of 2. Not defined for numbers that are not power of 2.
	 */
	public static byte LogCode (uint p2)
	{
		byte r = 0;
		// Returns the index of the highest set bit. The first shift drops the lowest bit, and each
		// later shift that leaves a nonzero value adds one, so 8 gives 3, 6 gives 2, and both 0
		// and 1 give 0.
		p2 >>= 1;
		while (p2 != 0)
		{
			p2 >>= 1;
			++ r;
		}
		return r;
	}
	/**
     * Do one turn of RC4
     */
	public static void rc4 (byte[] key, byte[] data)
	{
		int i = 0;
		int j = 0;
		// S starts as the identity permutation of all 256 byte values.
		byte[] S = new byte[256];
		int c = 0;
		for (; c < 256; c++)
			S[c] = (byte) c;
		c = 0;
		byte KK;
		// Key scheduling swaps each slot with one picked by the running sum of S and the cycled
		// key bytes; here i plays the second index and j is only a swap temporary. An empty key
		// makes the modulo on key.Length throw.
		for (; c < 256; c++)
		{
			KK = key[c % (key.Length)];
			i = (i + S[c] + KK) % 256;
			j = S[c];
			S[c] = S[i];
			S[i] = (byte) j;
		}
		// Keystream pass: c and i are reset and advance as the two generator indexes, and each
		// data byte is XORed in place with S[(S[c]+S[i]) mod 256], so running rc4 again with the
		// same key restores the input.
		c = 0;
		i = 0;
		for (int k = 0; k < (data.Length); k++)
		{
			c = (c + 1) % 256;
			i = (i + S[c]) % 256;
			j = S[c];
			S[c] = S[i];
			S[i] = (byte) j;
			KK = data[k];
			byte Output = (byte) (KK ^ S[(S[c] + S[i]) % 256]);
			data[k] = Output;
		}
	}
	/**
     * Encrypt as base64 string
     */
	public static string rc4Encrypt (string key, string s)
	{
		// The encrypted bytes are arbitrary, so Base64 turns them into text; rc4Decrypt undoes the
		// steps in reverse order.
		byte[] data = Encoding.UTF8.GetBytes (s);
		rc4 (Encoding.UTF8.GetBytes (key), data);
		return Convert.ToBase64String (data);
	}
	/**
     * Decrypt from base64 string
     */
	public static string rc4Decrypt (string key, string s)
	{
		// Base64 is decoded first, the same keystream XOR removes the encryption, and the bytes
		// are read as UTF-8; a different key yields bytes that will not match the original text.
		byte[] data = Convert.FromBase64String (s);
		rc4 (Encoding.UTF8.GetBytes (key), data);
		return Encoding.UTF8.GetString (data, 0, (data.Length));
	}
	
	/**
     * This encodes first sample block specially, so that determining length of the decoded RLE array is very fast
     */
	public static List<object> RLEEncode (List<object> src)
	{
		// Layout is [count, header, values, header, values...]: a header j > 0 is followed by one
		// value repeated j+1 times, and j <= 0 by 1-j literal values. The capacity allows one
		// header per value.
		List<object> output = new List<object> (1 + (src.Count) * 2);
		output.Add (src.Count);
		if ((src.Count) > 0)
		{
			// j describes the open block: positive counts equal neighbour pairs in a run, negative
			// counts unequal neighbours in a literal stretch, and zero means src[i-1] starts a new
			// block.
			int j = 0;
			int i = 1;
			while (i < (src.Count))
			{
				if (RuntimeServices.EqualityOperator (src [i], src [i - 1]))
				{
					// A repeat closes the literal stretch one item early, since src[i-1] becomes
					// the first item of the run; for [100,102,102] this writes header 0 and value
					// 100, and the loop leaves j at 1 for the run 102,102.
					if (j < 0)
					{
						output.Add (j + 1);
						while (++ j <= 0)
							output.Add (src [i + j - 2]);
					}
					else
						++ j;
				}
				else
				{
					// A change closes a run of j+1 copies of src[i-1]; src[i] then opens a fresh
					// block with j = 0.
					if (j > 0)
					{
						output.Add (j);
						output.Add (src [i - 1]);
						j = 0;
					}
					else
						-- j;
				}
				++ i;
			}
			// Flushes the last block: a literal stretch writes 1-j values ending at the final
			// item, a run writes its header and value. [66,66,66,11,12] encodes as [5, 2, 66, -1,
			// 11, 12] and [23] as [1, 0, 23].
			if (j <= 0)
			{
				output.Add (j);
				while (j++ <= 0)
					output.Add (src [i + j - 2]);
			}
			else
			{
				output.Add (j);
				output.Add (src [i - 1]);
			}
		}
		output.TrimExcess ();
		return output;
	}
	public static List<object> RLEDecode (List<object> encoded, int maxLen)
	{
		// An encoded list with no length entry yields null, while [0] decodes to an empty list.
		if ((encoded.Count) == 0)
			return null;
		int decodedLen = RuntimeServices.UnboxInt32 (encoded [0]);
		// A non-negative maxLen caps the stored length and a negative one disables that cap;
		// afterwards the stored length is the limit every block is checked against.
		if (maxLen >= 0 && decodedLen > maxLen)
			return null;
		maxLen = decodedLen;
		List<object> output = new List<object> (maxLen);
		int i = 1;
		while (i < (encoded.Count))
		{
			int j = RuntimeServices.UnboxInt32 (encoded [i++]);
			if (j > 0)
			{
				// A run adds j+1 copies, so Count + j >= maxLen rejects any run that would pass
				// the limit; with limit 3 and an empty output, header 2 is accepted and header 3
				// returns null.
				if ((output.Count) + j >= maxLen)
					return null;
				while (j-- >= 0)
					output.Add (encoded [i]);
				++ i;
			}
			else
			{
				// A literal block adds 1-j values, so Count - j >= maxLen applies the same limit;
				// with limit 3, header -2 adds three values.
				if ((output.Count) - j >= maxLen)
					return null;
				while (j++ <= 0)
					output.Add (encoded [i++]);
			}
		}
		return output;
	}
	/**
     * Shortcuts for primitive types
     */
	public static List<object> RLEEncodeInts (int[] src)
	{
		// The shortcuts box the array into a List<object>, so equality in RLEEncode compares the
		// boxed values.
		return RLEEncode (BoxArray (src));
	}

	public static int[] RLEDecodeInts (List<object> encoded, int maxLen)
	{
		return UnboxArrayInt (RLEDecode (encoded, maxLen));
	}

	public static List<object> RLEEncodeFloats (float[] src)
	{
		return RLEEncode (BoxArray (src));
	}

	public static float[] RLEDecodeFloats (List<object> encoded, int maxLen)
	{
		return UnboxArrayFloat (RLEDecode (encoded, maxLen));
	}

	/// <summary>
	/// Copies each element into a new list, boxing value-type elements on the way.
	/// </summary>
	public static List<object> BoxArray (IList array)
	{
		List<object> output = new List<object> (array.Count);
		for (int i = 0; i < (array.Count); i++)
		{
			object o = array [i];
			output.Add (o);
		}
		return output;
	}

	public static int[] UnboxArrayInt (List<object> objArray)
	{
		int[] output = new int[objArray.Count];
		for (int i = 0; i < (output.Length); i++)
		{
			// Each element must be something RuntimeServices.UnboxInt32 accepts; UnboxArrayFloat
			// does the same with UnboxSingle.
			int n = RuntimeServices.UnboxInt32 (objArray [i]);
			output[i] = n;
		}
		return output;
	}

	public static float[] UnboxArrayFloat (List<object> objArray)
	{
		float[] output = new float[objArray.Count];
		for (int i = 0; i < (output.Length); i++)
		{
			float n = RuntimeServices.UnboxSingle (objArray [i]);
			output[i] = n;
		}
		return output;
	}

	public static bool TestRLE (IList testSrc, int caseNum)
	{
		// Round trip with the limit set to the source length; a length mismatch is only logged,
		// and the result turns false only when an item differs within the decoded length.
		List<object> src = BoxArray (testSrc);
		List<object> encoded = RLEEncode (src);
		List<object> decoded = RLEDecode (encoded, src.Count);
		if ((decoded.Count) != (src.Count))
			Debug.Log ((((("Failed: case " + caseNum) + ", len == ") + (src.Count)) + ", decoded == ") + (decoded.Count));
		for (int i = 0; i < (decoded.Count); i++)
		{
			if (!RuntimeServices.EqualityOperator (src [i], decoded [i]))
			{
				Debug.Log (((((((("Failed: case " + caseNum) + ", src item ") + i) + " is ") + (src [i])) + " but decoded is ") + (decoded [i])));
				return false;
			}
		}
		return true;
	}

	public static void RunRLETests ()
	{
		// Cases cover empty, single, pure literal, pure run, and runs at the start, middle and
		// end, then float inputs; results are only logged.
		TestRLE (new object[0], 1);
		TestRLE (new int[] {23}, 2);
		TestRLE (new int[] {7, 8}, 3);
		TestRLE (new int[] {13, 13}, 4);
		TestRLE (new int[] {100, 101, 102}, 5);
		TestRLE (new int[] {100, 102, 102}, 6);
		TestRLE (new int[] {101, 101, 102}, 7);
		TestRLE (new int[] {66, 66, 66}, 8);
		TestRLE (new int[] {66, 66, 66, 11, 12}, 9);
		TestRLE (new int[] {66, 66, 66, 11, 11}, 10);
		TestRLE (new int[] {66, 66, 66, 11, 11}, 11);
		TestRLE (new int[] {11, 11, 22, 22, 33, 33}, 12);
		TestRLE (new int[] {11, 11, 22, 22, 33, 33, 44}, 13);
		TestRLE (new int[] {11, 11, 11, 11}, 14);
		TestRLE (new object[0], 101);
		TestRLE (new float[] {23f}, 102);
		TestRLE (new float[] {7.5f, 8.3f}, 103);
		TestRLE (new float[] {13.3f, 13.3f}, 104);
		TestRLE (new float[] {100.9f, 101.9f, 102.9f}, 105);
		TestRLE (new float[] {100.5f, 102.77f, 102.77f}, 106);
		TestRLE (new float[] {101.666f, 101.666f, 102.666f}, 107);
		TestRLE (new float[] {66, 66, 66}, 108);
		Debug.Log ("RLE test done");
	}
	
	public virtual void Start ()
	{
		RunRLETests ();
	}
	
	public virtual void Main ()
	{
	}
	
	public virtual void Unity_Serialize (int depth)
	{
	}
	
	public virtual void Unity_Deserialize (int depth)
	{
	}
	
	public virtual void Unity_RemapPPtrs (int depth)
	{
	}
	
	/// <summary>
	/// Takes a native pointer and hands it to the MonoBehaviour base for the bridge.
	/// </summary>
	protected internal DataUtils (UIntPtr dummy) : base (dummy)
	{
	}
	/// <summary>
	/// Bridge wrappers read args as 8-byte slots: objects come as GC handles, strings as pointers
	/// to UTF-16 text, ints from the start of a slot, and arrays through pinned-array handles.
	/// Results return as new GC handles.
	/// </summary>
	public static unsafe long InvokeBoxArray (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (BoxArray ((IList)GCHandledObjects.GCHandleToObject (*args)));
	}
	public static unsafe long InvokeMain (long instance, long* args)
	{
		((DataUtils)GCHandledObjects.GCHandleToObject (instance)).Main ();
		return -1;
	}
	public static unsafe long InvokeRc4Decrypt (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (rc4Decrypt (Marshal.PtrToStringUni (*(IntPtr*) args), Marshal.PtrToStringUni (*(IntPtr*) (args + 1))));
	}
	public static unsafe long InvokeRc4Encrypt (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (rc4Encrypt (Marshal.PtrToStringUni (*(IntPtr*) args), Marshal.PtrToStringUni (*(IntPtr*) (args + 1))));
	}
	public static unsafe long InvokeRleDecode (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (RLEDecode ((List<object>)GCHandledObjects.GCHandleToObject (*args), *(int*) (args + 1)));
	}
	public static unsafe long InvokeRleDecodeFloats (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (RLEDecodeFloats ((List<object>)GCHandledObjects.GCHandleToObject (*args), *(int*) (args + 1)));
	}
	public static unsafe long InvokeRleDecodeInts (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (RLEDecodeInts ((List<object>)GCHandledObjects.GCHandleToObject (*args), *(int*) (args + 1)));
	}
	public static unsafe long InvokeRleEncode (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (RLEEncode ((List<object>)GCHandledObjects.GCHandleToObject (*args)));
	}
	public static unsafe long InvokeRleEncodeFloats (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (RLEEncodeFloats ((float[])GCHandledObjects.GCHandleToPinnedArrayObject (*args)));
	}
	public static unsafe long InvokeRleEncodeInts (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (RLEEncodeInts ((int[])GCHandledObjects.GCHandleToPinnedArrayObject (*args)));
	}
	public static unsafe long InvokeRunRleTests (long instance, long* args)
	{
		RunRLETests ();
		return -1;
	}
	public static unsafe long InvokeStart (long instance, long* args)
	{
		((DataUtils)GCHandledObjects.GCHandleToObject (instance)).Start ();
		return -1;
	}
	public static unsafe long InvokeTestRle (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (TestRLE ((IList)GCHandledObjects.GCHandleToObject (*args), *(int*) (args + 1)));
	}
	public static unsafe long InvokeUnboxArrayFloat (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (UnboxArrayFloat ((List<object>)GCHandledObjects.GCHandleToObject (*args)));
	}
	public static unsafe long InvokeUnboxArrayInt (long instance, long* args)
	{
		return GCHandledObjects.ObjectToGCHandle (UnboxArrayInt ((List<object>)GCHandledObjects.GCHandleToObject (*args)));
	}
	public static unsafe long InvokeUnityDeserialize (long instance, long* args)
	{
		((DataUtils)GCHandledObjects.GCHandleToObject (instance)).Unity_Deserialize (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnityRemapPPtrs (long instance, long* args)
	{
		((DataUtils)GCHandledObjects.GCHandleToObject (instance)).Unity_RemapPPtrs (*(int*) args);
		return -1;
	}
	public static unsafe long InvokeUnitySerialize (long instance, long* args)
	{
		((DataUtils)GCHandledObjects.GCHandleToObject (instance)).Unity_Serialize (*(int*) args);
		return -1;
	}
}
