// Stand-in for MiniJSON (the game's customised copy): JSON text to and from dictionaries, lists and values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace MiniJSON
{
	/// <summary>
	/// Objects read as Dictionary&lt;string, object&gt;, arrays as List&lt;object&gt;, then string, bool and null.
	/// A number without '.', 'e' or 'E' reads as int (long when it does not fit, double past that); any
	/// other number reads as float (double only past float's range), because the game unboxes with
	/// (int) and (float?) (StructureLoader) and converts everything else with Convert or RuntimeServices.
	/// Serialize therefore writes float and double with a '.' or an exponent, so they read back as float.
	/// </summary>
	public static partial class Json
	{
		/// <summary>One member of a parsed object: the object holding it, its key and its value, in document order.</summary>
		public partial class EntryInfo
		{
			/// <summary>
			/// Parses JSON text by recursive descent, with one read position shared by all the
			/// Parser methods, and turns values back into text through WriteValue. When Deserialize
			/// is given an entries list, it records each object member as an EntryInfo; the entry
			/// is added before the member's value is parsed and filled in after it.
			/// </summary>
			public Dictionary<string, object> parent;

			public string key;

			public object value;
		}

		/// <summary>The value the text holds, or null when the text is null or not JSON.</summary>
		public static object Deserialize(string json)
		{
			return Deserialize(json, null);
		}

		/// <summary>As Deserialize(string), and appends every object member met to entries (when not null).</summary>
		public static object Deserialize(string json, List<EntryInfo> entries)
		{
			if (json == null)
			{
				return null;
			}
			try
			{
				Parser parser = new Parser(json, entries);
				object result = parser.ParseValue();
				parser.SkipWhitespace();
				return parser.AtEnd ? result : null;
			}
			catch (FormatException)
			{
				return null;
			}
		}

		public static string Serialize(object obj)
		{
			StringBuilder builder = new StringBuilder();
			WriteValue(builder, obj);
			return builder.ToString();
		}

		private sealed partial class Parser
		{
			private readonly string text;

			private readonly List<EntryInfo> entries;

			private int position;

			public Parser(string text, List<EntryInfo> entries)
			{
				this.text = text;
				this.entries = entries;
			}

			public bool AtEnd
			{
				get { return position >= text.Length; }
			}

			public void SkipWhitespace()
			{
				while (position < text.Length && (text[position] == ' ' || text[position] == '\t' || text[position] == '\n' || text[position] == '\r'))
				{
					position++;
				}
			}

			public object ParseValue()
			{
				SkipWhitespace();
				if (AtEnd)
				{
					throw new FormatException("Unexpected end of JSON");
				}
				char c = text[position];
				switch (c)
				{
					case '{':
						return ParseObject();
					case '[':
						return ParseArray();
					case '"':
						return ParseString();
					case 't':
						ExpectWord("true");
						return true;
					case 'f':
						ExpectWord("false");
						return false;
					case 'n':
						ExpectWord("null");
						return null;
				}
				if (c == '-' || (c >= '0' && c <= '9'))
				{
					return ParseNumber();
				}
				throw new FormatException("Unexpected character in JSON at " + position);
			}

			private void Expect(char c)
			{
				SkipWhitespace();
				if (AtEnd || text[position] != c)
				{
					throw new FormatException("Expected '" + c + "' in JSON at " + position);
				}
				position++;
			}

			private void ExpectWord(string word)
			{
				if (string.CompareOrdinal(text, position, word, 0, word.Length) != 0)
				{
					throw new FormatException("Expected " + word + " in JSON at " + position);
				}
				position += word.Length;
			}

			private bool TakeIf(char c)
			{
				SkipWhitespace();
				if (!AtEnd && text[position] == c)
				{
					position++;
					return true;
				}
				return false;
			}

			private Dictionary<string, object> ParseObject()
			{
				Dictionary<string, object> result = new Dictionary<string, object>();
				Expect('{');
				if (TakeIf('}'))
				{
					return result;
				}
				do
				{
					SkipWhitespace();
					if (AtEnd || text[position] != '"')
					{
						throw new FormatException("Expected a key in JSON at " + position);
					}
					string key = ParseString();
					Expect(':');
					EntryInfo entry = null;
					if (entries != null)
					{
						entry = new EntryInfo { parent = result, key = key };
						entries.Add(entry);
					}
					object value = ParseValue();
					if (entry != null)
					{
						entry.value = value;
					}
					result[key] = value;
				}
				while (TakeIf(','));
				Expect('}');
				return result;
			}

			private List<object> ParseArray()
			{
				List<object> result = new List<object>();
				Expect('[');
				if (TakeIf(']'))
				{
					return result;
				}
				do
				{
					result.Add(ParseValue());
				}
				while (TakeIf(','));
				Expect(']');
				return result;
			}

			private string ParseString()
			{
				StringBuilder builder = new StringBuilder();
				position++;
				while (true)
				{
					if (AtEnd)
					{
						throw new FormatException("Unterminated string in JSON");
					}
					char c = text[position++];
					if (c == '"')
					{
						return builder.ToString();
					}
					if (c != '\\')
					{
						builder.Append(c);
						continue;
					}
					if (AtEnd)
					{
						throw new FormatException("Unterminated string in JSON");
					}
					char escape = text[position++];
					switch (escape)
					{
						case '"':
						case '\\':
						case '/':
							builder.Append(escape);
							break;
						case 'b':
							builder.Append('\b');
							break;
						case 'f':
							builder.Append('\f');
							break;
						case 'n':
							builder.Append('\n');
							break;
						case 'r':
							builder.Append('\r');
							break;
						case 't':
							builder.Append('\t');
							break;
						case 'u':
							int code;
							if (position + 4 > text.Length || !int.TryParse(text.Substring(position, 4), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code))
							{
								throw new FormatException("Bad \\u escape in JSON at " + position);
							}
							builder.Append((char)code);
							position += 4;
							break;
						default:
							throw new FormatException("Bad escape in JSON at " + position);
					}
				}
			}

			private object ParseNumber()
			{
				int start = position;
				bool integral = true;
				while (position < text.Length && "+-0123456789.eE".IndexOf(text[position]) >= 0)
				{
					if (text[position] == '.' || text[position] == 'e' || text[position] == 'E')
					{
						integral = false;
					}
					position++;
				}
				string number = text.Substring(start, position - start);
				// Unlike public MiniJSON, which returns a number without '.' as long and any other
				// number as double, this stub tries int first, then long, then double. A number
				// with '.', 'e' or 'E' comes back as float, or as double when float overflows and
				// double does not. For example, "3" gives int 3, "3000000000" gives long, and
				// "1.5" gives float 1.5.
				if (integral)
				{
					int i;
					if (int.TryParse(number, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out i))
					{
						return i;
					}
					long l;
					if (long.TryParse(number, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out l))
					{
						return l;
					}
				}
				double d;
				if (!double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				{
					throw new FormatException("Bad number in JSON at " + start);
				}
				if (integral)
				{
					return d;
				}
				float f = float.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
				if (float.IsInfinity(f) && !double.IsInfinity(d))
				{
					return d;
				}
				return f;
			}
		}

		private static void WriteValue(StringBuilder builder, object value)
		{
			if (value == null)
			{
				builder.Append("null");
			}
			else if (value is string)
			{
				WriteString(builder, (string)value);
			}
			else if (value is bool)
			{
				builder.Append((bool)value ? "true" : "false");
			}
			else if (value is char)
			{
				WriteString(builder, value.ToString());
			}
			else if (value is float)
			{
				WriteReal(builder, float.IsFinite((float)value), ((float)value).ToString("R", CultureInfo.InvariantCulture));
			}
			else if (value is double)
			{
				WriteReal(builder, double.IsFinite((double)value), ((double)value).ToString("R", CultureInfo.InvariantCulture));
			}
			else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint || value is long || value is ulong || value is decimal)
			{
				builder.Append(((IFormattable)value).ToString(null, CultureInfo.InvariantCulture));
			}
			else if (value is IDictionary)
			{
				builder.Append('{');
				bool first = true;
				foreach (DictionaryEntry entry in (IDictionary)value)
				{
					if (!first)
					{
						builder.Append(',');
					}
					first = false;
					WriteString(builder, Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
					builder.Append(':');
					WriteValue(builder, entry.Value);
				}
				builder.Append('}');
			}
			else if (value is IEnumerable)
			{
				builder.Append('[');
				bool first = true;
				foreach (object item in (IEnumerable)value)
				{
					if (!first)
					{
						builder.Append(',');
					}
					first = false;
					WriteValue(builder, item);
				}
				builder.Append(']');
			}
			else
			{
				WriteString(builder, Convert.ToString(value, CultureInfo.InvariantCulture));
			}
		}

		/// <summary>A float or double: always with '.' or an exponent so it reads back as a float; NaN and infinities (no JSON form) as null.</summary>
		private static void WriteReal(StringBuilder builder, bool finite, string text)
		{
			if (!finite)
			{
				builder.Append("null");
				return;
			}
			builder.Append(text);
			// Public MiniJSON writes the "R" text unchanged, so 2f is written as 2. Here ".0" is
			// appended, giving 2.0, so ParseNumber reads it back as a float rather than an int.
			if (text.IndexOf('.') < 0 && text.IndexOf('E') < 0 && text.IndexOf('e') < 0)
			{
				builder.Append(".0");
			}
		}

		private static void WriteString(StringBuilder builder, string text)
		{
			builder.Append('"');
			foreach (char c in text)
			{
				switch (c)
				{
					case '"':
						builder.Append("\\\"");
						break;
					case '\\':
						builder.Append("\\\\");
						break;
					case '\b':
						builder.Append("\\b");
						break;
					case '\f':
						builder.Append("\\f");
						break;
					case '\n':
						builder.Append("\\n");
						break;
					case '\r':
						builder.Append("\\r");
						break;
					case '\t':
						builder.Append("\\t");
						break;
					default:
						if (c < ' ')
						{
							builder.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
						}
						else
						{
							builder.Append(c);
						}
						break;
				}
			}
			builder.Append('"');
		}
	}
}
