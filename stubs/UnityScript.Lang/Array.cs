// Stand-in for the UnityScript runtime (UnityScript.Lang.dll): the dynamic Array of UnityScript.
using System;
using System.Collections.Generic;

namespace UnityScript.Lang
{
	/// <summary>A list of objects that grows when an index past its end is written.</summary>
	public partial class Array
	{
		private readonly List<object> items = new List<object>();

		public Array()
		{
		}

		/// <summary>Shortening drops the last elements; lengthening appends nulls.</summary>
		public int length
		{
			get { return items.Count; }
			set
			{
				if (value < items.Count)
				{
					items.RemoveRange(value, items.Count - value);
				}
				while (items.Count < value)
				{
					items.Add(null);
				}
			}
		}

		public object this[int index]
		{
			get { return items[index]; }
			set
			{
				if (index >= items.Count)
				{
					length = index + 1;
				}
				items[index] = value;
			}
		}

		public void Push(object value)
		{
			items.Add(value);
		}

		/// <summary>A new built-in array of the element type holding the elements in order.</summary>
		public System.Array ToBuiltin(Type type)
		{
			System.Array result = System.Array.CreateInstance(type, items.Count);
			for (int i = 0; i < items.Count; i++)
			{
				result.SetValue(items[i], i);
			}
			return result;
		}

		/// <summary>Copies a built-in array (object[], bool[], DrawerItem[] ...) into a new Array.</summary>
		public static implicit operator Array(System.Array array)
		{
			if (array == null)
			{
				return null;
			}
			Array result = new Array();
			foreach (object item in array)
			{
				result.items.Add(item);
			}
			return result;
		}
	}
}
