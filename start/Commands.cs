// The start's command language (one command a line, '#' starts a comment; coordinates are
// screen pixels, origin bottom-left).
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace Start
{
	public static class Commands
	{
		/// <summary>Width of the window snapped narrow, and the width to go back to.</summary>
		private const int SnappedWidth = 320;

		private static int unsnappedWidth;

		/// <summary>Runs one command line; false once the script says quit.</summary>
		public static bool Run(string line, TextWriter output)
		{
			int hash = line.IndexOf('#');
			string[] words = (hash >= 0 ? line.Substring(0, hash) : line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				return true;
			}
			switch (words[0])
			{
				case "frames":
					Player.Step(Int(words[1]));
					break;
				case "wait":
					Player.Wait(Number(words[1]));
					break;
				case "tap":
					Player.TouchDown(0, Number(words[1]), Number(words[2]));
					Player.Step();
					Player.TouchUp(0);
					Player.Step();
					break;
				case "press":
					Player.TouchDown(words.Length > 3 ? Int(words[3]) : 0, Number(words[1]), Number(words[2]));
					Player.Step();
					break;
				case "move":
					Player.TouchMove(words.Length > 3 ? Int(words[3]) : 0, Number(words[1]), Number(words[2]));
					Player.Step();
					break;
				case "release":
					Player.TouchUp(words.Length > 1 ? Int(words[1]) : 0);
					Player.Step();
					break;
				case "drag":
					Drag(Number(words[1]), Number(words[2]), Number(words[3]), Number(words[4]), words.Length > 5 ? Int(words[5]) : 10);
					break;
				case "pinch":
					Pinch(Number(words[1]), Number(words[2]), Number(words[3]), Number(words[4]), words.Length > 6 ? Number(words[5]) : 0f, words.Length > 6 ? Number(words[6]) : 0f);
					break;
				case "key":
					KeyCode key = (KeyCode)Enum.Parse(typeof(KeyCode), words[1], true);
					Player.KeyDown(key);
					Player.Step();
					Player.KeyUp(key);
					Player.Step();
					break;
				case "send":
					GameObject target = GameObject.Find(words[1]);
					if (target == null)
					{
						output.WriteLine("send: no object " + words[1]);
					}
					else if (words.Length > 3)
					{
						target.SendMessage(words[2], string.Join(" ", words, 3, words.Length - 3));
					}
					else
					{
						target.SendMessage(words[2]);
					}
					Player.Step();
					break;
				case "click":
					Click(string.Join(" ", words, 1, words.Length - 1), output);
					break;
				case "snap":
					Snap(words[1] == "on");
					break;
				case "screen":
					output.WriteLine(Player.DescribeScreen());
					break;
				case "objects":
					output.WriteLine(Player.DescribeObjects(words.Length > 1 ? words[1] : null));
					break;
				case "echo":
					output.WriteLine(string.Join(" ", words, 1, words.Length - 1));
					break;
				case "quit":
					return false;
				default:
					output.WriteLine("unknown command: " + words[0]);
					break;
			}
			return true;
		}

		/// <summary>
		/// A click on a UI button, as the event system delivers it: the topmost (last made) active
		/// button whose label or name is the text.
		/// </summary>
		private static void Click(string label, TextWriter output)
		{
			Button[] buttons = UnityEngine.Object.FindObjectsOfType<Button>();
			for (int i = buttons.Length - 1; i >= 0; i--)
			{
				Text text = buttons[i].GetComponentInChildren<Text>();
				if (buttons[i].name == label || (text != null && text.text == label))
				{
					buttons[i].onClick.Invoke();
					Player.Step();
					return;
				}
			}
			output.WriteLine("click: no button " + label);
		}

		private static void Drag(float x1, float y1, float x2, float y2, int steps)
		{
			Player.TouchDown(0, x1, y1);
			Player.Step();
			for (int i = 1; i <= steps; i++)
			{
				float t = (float)i / steps;
				Player.TouchMove(0, x1 + (x2 - x1) * t, y1 + (y2 - y1) * t);
				Player.Step();
			}
			Player.TouchUp(0);
			Player.Step();
		}

		/// <summary>Two fingers either side of (x, y), from dist1 apart to dist2 apart, their midpoint moving by (dx, dy).</summary>
		private static void Pinch(float x, float y, float dist1, float dist2, float dx, float dy)
		{
			const int steps = 10;
			Player.TouchDown(0, x - dist1 / 2f, y);
			Player.TouchDown(1, x + dist1 / 2f, y);
			Player.Step();
			for (int i = 1; i <= steps; i++)
			{
				float d = dist1 + (dist2 - dist1) * i / steps;
				float mx = x + dx * i / steps;
				float my = y + dy * i / steps;
				Player.TouchMove(0, mx - d / 2f, my);
				Player.TouchMove(1, mx + d / 2f, my);
				Player.Step();
			}
			Player.TouchUp(0);
			Player.TouchUp(1);
			Player.Step();
		}

		/// <summary>
		/// What the app host does when the window is snapped narrow or restored: the window takes
		/// its new width, and the host tells the game through WindowsSnapHandler.paused.
		/// </summary>
		private static void Snap(bool snapped)
		{
			if (snapped && Screen.width != SnappedWidth)
			{
				unsnappedWidth = Screen.width;
				Player.SetScreen(SnappedWidth, Screen.height, Screen.dpi);
			}
			else if (!snapped && Screen.width == SnappedWidth)
			{
				Player.SetScreen(unsnappedWidth, Screen.height, Screen.dpi);
			}
			WindowsSnapHandler.paused = snapped;
			Player.Step();
		}

		private static float Number(string word)
		{
			return float.Parse(word, CultureInfo.InvariantCulture);
		}

		private static int Int(string word)
		{
			return int.Parse(word, CultureInfo.InvariantCulture);
		}
	}
}
