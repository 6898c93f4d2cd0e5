// The program's start: plays the engine's part. It builds the builder scene, then runs the
// frame loop from a script of commands (a file, or standard input). With --host it plays the
// native player's part of the bridge instead (Host.cs).
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;

namespace Start
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int width = 1366;
			int height = 768;
			float dpi = 96f;
			string save = null;
			string script = null;
			bool host = false;
			for (int i = 0; i < args.Length; i++)
			{
				switch (args[i])
				{
					case "--screen":
						string[] size = args[++i].Split('x');
						width = int.Parse(size[0], CultureInfo.InvariantCulture);
						height = int.Parse(size[1], CultureInfo.InvariantCulture);
						break;
					case "--dpi":
						dpi = float.Parse(args[++i], CultureInfo.InvariantCulture);
						break;
					case "--save":
						save = args[++i];
						break;
					case "--host":
						host = true;
						break;
					default:
						script = args[i];
						break;
				}
			}
			save = Path.GetFullPath(save ?? Path.Combine(Path.GetTempPath(), "builder-save"));
			Directory.CreateDirectory(save);
			Console.WriteLine("persistentDataPath=" + save);
			if (host)
			{
				return Host.Run(save, Console.Out);
			}
			Player.SetScreen(width, height, dpi);
			BuilderScene.Start(save);
			TextReader input = script == null ? Console.In : new StreamReader(script);
			string line;
			while ((line = input.ReadLine()) != null)
			{
				if (!Commands.Run(line, Console.Out) || Player.QuitRequested)
				{
					break;
				}
			}
			Player.Quit();
			return 0;
		}
	}
}
