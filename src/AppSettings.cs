using System;
using System.IO;

/// <summary>
/// The program's settings, kept as name=value lines in a plain text file. Items that are read
/// before anything writes them get their defaults here; every other item starts empty.
/// </summary>
public sealed class AppSettings
{
	private readonly string path;
	private readonly ConfigHandler configHandler = new ConfigHandler();

	public AppSettings(string path)
	{
		this.path = path;
		// The start-up delay must lie within the Options dialog's range of 5 to 120.
		configHandler.GetConfigItem(StringTable.GetString(1296082668)).SetValue(20);
		// The rule editor colours invalid values unless this is turned off.
		configHandler.GetConfigItem(StringTable.GetString(1296084891)).SetValue(true);
		if (!File.Exists(path)) { return; }
		foreach (string line in File.ReadAllLines(path))
		{
			int separator = line.IndexOf('=');
			if (separator > 0)
			{
				configHandler.GetConfigItem(line.Substring(0, separator)).SetValue(line.Substring(separator + 1));
			}
		}
	}

	public ConfigHandler GetConfigHandler()
	{
		return configHandler;
	}

	public void SaveConfig()
	{
		File.WriteAllLines(path, configHandler.GetLines());
	}
}
