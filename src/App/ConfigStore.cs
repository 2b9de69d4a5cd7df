/*
 * Holds two JSON objects in static fields and persists each to its own file under a relative
 * work\save path, so the files resolve against the current working directory. Loading creates an
 * empty-object file if none exists, records the file's write time, then parses it. Saving writes
 * the object, or "{}" when it is null.
 */
namespace App
{
	using System;
	using System.IO;
	using Newtonsoft.Json.Linq;

	public class ConfigStore
	{
		/// <summary>
		/// Both loads set this, so it holds the write time of whichever file was loaded most
		/// recently.
		/// </summary>
		public static System.DateTime LastWriteTime;

		public static Newtonsoft.Json.Linq.JObject PrimaryConfig;

		public static Newtonsoft.Json.Linq.JObject SecondaryConfig;

		public ConfigStore()
		{
		}

		public static void SavePrimaryConfig()
		{
			// A null object is stored as an empty JSON object, so a later load still parses.
			if (PrimaryConfig == null)
			{
				File.WriteAllText(@"work\save\data.json", "{}");
			}
			else
			{
				File.WriteAllText(@"work\save\data.json", PrimaryConfig.ToString());
			}
		}

		public static void LoadPrimaryConfig()
		{
			if (File.Exists(@"work\save\data.json") == false)
			{
				EnsurePrimaryConfigFile();
			}
			FileInfo fileInfo = new System.IO.FileInfo(@"work\save\data.json");
			LastWriteTime = fileInfo.LastWriteTime;
			// JObject.Parse throws if the file's top-level value is not a JSON object.
			PrimaryConfig = JObject.Parse(File.ReadAllText(@"work\save\data.json"));
		}

		public static void EnsurePrimaryConfigFile()
		{
			if (File.Exists(@"work\save\data.json") == false)
			{
				File.WriteAllText(@"work\save\data.json", new JObject().ToString());
			}
		}

		public static void SaveSecondaryConfig()
		{
			if (SecondaryConfig == null)
			{
				File.WriteAllText(@"work\save\data_recent.json", "{}");
			}
			else
			{
				File.WriteAllText(@"work\save\data_recent.json", SecondaryConfig.ToString());
			}
		}

		public static void LoadSecondaryConfig()
		{
			if (File.Exists(@"work\save\data_recent.json") == false)
			{
				EnsureSecondaryConfigFile();
			}
			FileInfo fileInfo = new System.IO.FileInfo(@"work\save\data_recent.json");
			// Overwrites any time set by LoadPrimaryConfig.
			LastWriteTime = fileInfo.LastWriteTime;
			SecondaryConfig = JObject.Parse(File.ReadAllText(@"work\save\data_recent.json"));
		}

		public static void EnsureSecondaryConfigFile()
		{
			if (File.Exists(@"work\save\data_recent.json") == false)
			{
				File.WriteAllText(@"work\save\data_recent.json", new JObject().ToString());
			}
		}
	}
}
