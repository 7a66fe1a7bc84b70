using System.Collections.Generic;

/// <summary>
/// Finds the windows that a rule matches.
/// </summary>
public static class RuleFinder
{
	/// <summary>
	/// The windows that meet every enabled condition of the rule, whose matchers must be compiled:
	/// the four patterns, the screen index (age), the position and size (limits), minimized
	/// (NoStore), maximized (NoCache) and visible (MustRevalidate and IsPrivate).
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
			if (rule.AgeEnabled() && placement.Screen() != rule.MinimumAge()) { continue; }
			if (rule.LimitsEnabled() && (placement.X() != rule.ThumbWidth() || placement.Y() != rule.ThumbHeight() || placement.Width() != rule.MaxWidth() || placement.Height() != rule.MaxHeight())) { continue; }
			if (rule.NoStore() && !window.IsMinimized()) { continue; }
			if (rule.NoCache() && !window.IsMaximized()) { continue; }
			if ((rule.MustRevalidate() || rule.IsPrivate()) && window.IsHidden()) { continue; }
			found.Add(window);
		}
		return found;
	}
}
