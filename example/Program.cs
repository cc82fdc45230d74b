/*
 * Prints the two feature switches of a ConfigAU instance, then looks up each command-line argument
 * as a string name.
 */
using System;
using Obvivia.Interfaces.ConfigData;

namespace Example
{
	public class Program
	{
		public static void Main(string[] args)
		{
			ConfigurationData config = new AlreLia.ConfigAU();
			Console.WriteLine("ShowUpgradeOptions: " + config.ShowUpgradeOptions());
			Console.WriteLine("AllowDesktopWallpaperProjects: " + config.AllowDesktopWallpaperProjects());
			foreach (string name in args)
			{
				// A failed lookup prints its message instead of stopping, so later arguments are
				// still tried.
				try
				{
					Console.WriteLine(name + ": " + config.GetString(name));
				}
				catch (Exception e)
				{
					Console.WriteLine(name + ": " + e.Message);
				}
			}
		}
	}
}
