using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The saved layouts, kept in a binary file: the number of layouts, then for each its name, the
/// number of its rules and each rule as CacheRule.WriteTo writes it.
/// </summary>
public sealed class LayoutList
{
	private readonly string path;
	private readonly List<LayoutItem> items = new List<LayoutItem>();

	public LayoutList(string path)
	{
		this.path = path;
		if (!File.Exists(path)) { return; }
		using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
		{
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				LayoutItem item = new LayoutItem(reader.ReadString());
				int rules = reader.ReadInt32();
				for (int j = 0; j < rules; j++)
				{
					// The file does not hold Criteria, so each rule gets its layout again.
					CacheRule rule = new CacheRule(item);
					rule.ReadFrom(reader);
					item.Rules().Add(rule);
				}
				items.Add(item);
			}
		}
	}

	public List<LayoutItem> Items()
	{
		return items;
	}

	/// <summary>
	/// True when a layout already has this name, whatever its case.
	/// </summary>
	public bool Contains(string name)
	{
		foreach (LayoutItem item in items)
		{
			if (String.Equals(item.Name(), name, StringComparison.OrdinalIgnoreCase)) { return true; }
		}
		return false;
	}

	public void Save()
	{
		using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
		{
			writer.Write(items.Count);
			foreach (LayoutItem item in items)
			{
				writer.Write(item.Name());
				writer.Write(item.Rules().Count);
				foreach (CacheRule rule in item.Rules())
				{
					rule.WriteTo(writer);
				}
			}
		}
	}
}
