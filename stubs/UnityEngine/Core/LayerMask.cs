// Stand-in for the Unity engine (UnityEngine.dll): layers by name, from the table the host gives.
namespace UnityEngine
{
	public partial struct LayerMask
	{
		/// <summary>Layer names by index; the engine's built-in ones, then what the host sets.</summary>
		internal static readonly string[] names = new string[32];

		static LayerMask()
		{
			ResetNames();
		}

		internal static void ResetNames()
		{
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = string.Empty;
			}
			names[0] = "Default";
			names[1] = "TransparentFX";
			names[2] = "Ignore Raycast";
			names[4] = "Water";
			names[5] = "UI";
		}

		private int mask;

		public int value
		{
			get { return mask; }
			set { mask = value; }
		}

		public static implicit operator int(LayerMask mask)
		{
			return mask.mask;
		}

		public static implicit operator LayerMask(int intVal)
		{
			return new LayerMask { mask = intVal };
		}

		public static string LayerToName(int layer)
		{
			return layer < 0 || layer > 31 ? string.Empty : names[layer];
		}

		public static int NameToLayer(string layerName)
		{
			for (int i = 0; i < names.Length; i++)
			{
				if (names[i] == layerName && layerName.Length > 0)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
