// Runs the program's start (Start.dll, built beside the tests) as a child process on a save
// folder: it builds the builder scene and carries out the commands the test sends, as a script
// would. Each run is a real launch: the game's static state lives and dies with the process.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
	internal sealed class StartRun : IDisposable
	{
		private readonly Process process;

		private int marks;

		public readonly string Save;

		public StartRun(string save)
		{
			Save = save;
			ProcessStartInfo start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
			{
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false
			};
			start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Start.dll"));
			start.ArgumentList.Add("--save");
			start.ArgumentList.Add(save);
			process = Process.Start(start);
			Output = Do();
		}

		/// <summary>Everything printed so far.</summary>
		public string Output { get; private set; }

		public static string NewSave()
		{
			return Path.Combine(Path.GetTempPath(), "hometests-" + Guid.NewGuid().ToString("N"));
		}

		/// <summary>Carries out the commands and returns what they printed.</summary>
		public string Do(params string[] commands)
		{
			string mark = "@@done" + ++marks;
			foreach (string command in commands)
			{
				process.StandardInput.WriteLine(command);
			}
			process.StandardInput.WriteLine("echo " + mark);
			StringBuilder text = new StringBuilder();
			string line;
			while ((line = process.StandardOutput.ReadLine()) != null && line != mark)
			{
				text.AppendLine(line);
			}
			Output += text;
			return text.ToString();
		}

		/// <summary>Ends the script (OnApplicationQuit runs) and returns what was printed after the last command.</summary>
		public string Quit()
		{
			process.StandardInput.WriteLine("quit");
			return Ended();
		}

		/// <summary>Carries out a command after which the program ends by itself; returns what it printed last.</summary>
		public string EndWith(string command)
		{
			process.StandardInput.WriteLine(command);
			return Ended();
		}

		/// <summary>Waits for the program to end by itself and returns what it printed last.</summary>
		public string Ended()
		{
			string rest = process.StandardOutput.ReadToEnd();
			Assert.True(process.WaitForExit(30000), "the start did not end");
			Assert.Equal(0, process.ExitCode);
			Output += rest;
			return rest;
		}

		/// <summary>The first-launch gates: accepts the licence and gives the birthday 1 May 2000.</summary>
		public void PassGates()
		{
			Do("wait 1", "click Accept", "click Day", "click 1", "click Month", "click May", "click Year", "click 2000", "click OK", "wait 1");
		}

		public string File(string name)
		{
			return System.IO.File.ReadAllText(Path.Combine(Save, name));
		}

		public bool Exists(string name)
		{
			return System.IO.File.Exists(Path.Combine(Save, name));
		}

		public void Dispose()
		{
			if (!process.HasExited)
			{
				process.Kill();
				process.WaitForExit();
			}
			process.Dispose();
		}
	}
}
