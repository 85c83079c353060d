// The program's start: builds the first scene, then reads typed commands from standard input (see README.md).
using System;

public static class Program
{
	public static int Main(string[] args)
	{
		Host.Start(Host.FirstScene);
		string line;
		while (!UnityEngine.Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Console.WriteLine("> " + line);
			try
			{
				string output = Host.Command(line);
				if (output == null) break;
				if (output.Length > 0) Console.WriteLine(output);
			}
			catch (Exception e)
			{
				Console.WriteLine("error: " + e.Message);
			}
		}
		return 0;
	}
}
