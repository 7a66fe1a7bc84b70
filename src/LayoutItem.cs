using System.Collections.Generic;

/// <summary>
/// A saved layout: its name and its rules. The rules are tested against the live windows that
/// Windows() offers.
/// </summary>
public sealed class LayoutItem
{
	private string name;
	private readonly List<CacheRule> rules = new List<CacheRule>();

	public LayoutItem(string name)
	{
		Name(name);
	}

	public string Name()
	{
		return name;
	}

	public void Name(string value)
	{
		name = value;
	}

	public List<CacheRule> Rules()
	{
		return rules;
	}

	/// <summary>
	/// The live top-level windows.
	/// </summary>
	public IList<PageRule> Windows()
	{
		List<PageRule> windows = new List<PageRule>();
		foreach (DesktopWindow window in DesktopWindow.Windows())
		{
			windows.Add(new PageRule(window));
		}
		return windows;
	}
}
