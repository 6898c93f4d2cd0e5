// Stand-in for Prime31's REST kit (P31RestKit.dll): the P31RestKit namespace the game imports
// (Uploader.cs:3, nothing from it is called) and Prime31.Utils.logObject, which the kit holds.
using System.Collections;
using System.Text;
using UnityEngine;

namespace P31RestKit
{
	/// <summary>Gives the namespace a type, so that `using P31RestKit;` compiles; the game calls nothing in it.</summary>
	internal static partial class NamespaceMarker
	{
	}
}

namespace Prime31
{
	public static partial class Utils
	{
		/// <summary>Logs the object; dictionaries and lists are written out with their contents.</summary>
		public static void logObject(object obj)
		{
			StringBuilder text = new StringBuilder();
			Append(text, obj, "");
			Debug.Log(text.ToString());
		}

		private static void Append(StringBuilder text, object obj, string indent)
		{
			IDictionary dictionary = obj as IDictionary;
			IEnumerable list = obj as IEnumerable;
			if (dictionary != null)
			{
				text.Append("{");
				foreach (DictionaryEntry entry in dictionary)
				{
					text.Append("\n").Append(indent).Append("\t").Append(entry.Key).Append(": ");
					Append(text, entry.Value, indent + "\t");
				}
				text.Append("\n").Append(indent).Append("}");
			}
			else if (list != null && !(obj is string))
			{
				text.Append("[");
				foreach (object item in list)
				{
					text.Append("\n").Append(indent).Append("\t");
					Append(text, item, indent + "\t");
				}
				text.Append("\n").Append(indent).Append("]");
			}
			else
			{
				text.Append(obj == null ? "null" : obj.ToString());
			}
		}
	}
}
