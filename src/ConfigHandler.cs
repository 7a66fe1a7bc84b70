using System.Collections.Generic;

/// <summary>
/// The named setting items. An item that does not exist yet is created empty on first use.
/// </summary>
public sealed class ConfigHandler
{
	private readonly SortedDictionary<string, ConfigItem> items = new SortedDictionary<string, ConfigItem>();

	public ConfigItem GetConfigItem(string name)
	{
		ConfigItem item;
		if (!items.TryGetValue(name, out item))
		{
			item = new ConfigItem();
			items.Add(name, item);
		}
		return item;
	}

	/// <summary>
	/// The items as name=value lines, the form AppSettings reads back.
	/// </summary>
	public List<string> GetLines()
	{
		List<string> lines = new List<string>();
		foreach (KeyValuePair<string, ConfigItem> item in items)
		{
			lines.Add(item.Key + "=" + item.Value.GetStringValue());
		}
		return lines;
	}
}
