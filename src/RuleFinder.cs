using System.Collections.Generic;

/// <summary>
/// Finds the windows that a rule matches.
/// </summary>
public static class RuleFinder
{
	/// <summary>
	/// The windows that meet every enabled condition of the rule, whose matchers must be compiled:
	/// the four patterns, the screen index, the position and size (bounds), minimized
	/// (IsMinimized), maximized (IsMaximized) and visible (MustRevalidate and IsPrivate).
	/// </summary>
	public static IList<PageRule> FindMatches(CacheRule rule, IList<PageRule> windows)
	{
		List<PageRule> found = new List<PageRule>();
		foreach (PageRule window in windows)
		{
			WindowPlacement placement = window.Placement();
			if (rule.NameEnabled() && !rule.MatchesName(window.Title())) { continue; }
			if (rule.PathEnabled() && !rule.MatchesPath(window.ProgramPath())) { continue; }
			if (rule.AuthorEnabled() && !rule.MatchesAuthor(window.Author())) { continue; }
			if (rule.TagsEnabled() && !rule.MatchesTags(window.Tags())) { continue; }
			if (rule.ScreenEnabled() && placement.Screen() != rule.Screen()) { continue; }
			if (rule.BoundsEnabled() && (placement.X() != rule.X() || placement.Y() != rule.Y() || placement.Width() != rule.Width() || placement.Height() != rule.Height())) { continue; }
			if (rule.IsMinimized() && !window.IsMinimized()) { continue; }
			if (rule.IsMaximized() && !window.IsMaximized()) { continue; }
			if ((rule.MustRevalidate() || rule.IsPrivate()) && window.IsHidden()) { continue; }
			found.Add(window);
		}
		return found;
	}
}
