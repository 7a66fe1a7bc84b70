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
	public static IList<PageRule> yq(CacheRule rule, IList<PageRule> windows)
	{
		List<PageRule> found = new List<PageRule>();
		foreach (PageRule window in windows)
		{
			WindowPlacement placement = window.adv();
			if (rule.NameEnabled() && !rule.MatchesName(window.adt())) { continue; }
			if (rule.PathEnabled() && !rule.MatchesPath(window.uc())) { continue; }
			if (rule.AuthorEnabled() && !rule.MatchesAuthor(window.ud())) { continue; }
			if (rule.TagsEnabled() && !rule.MatchesTags(window.ue())) { continue; }
			if (rule.AgeEnabled() && placement.aaq() != rule.MinimumAge()) { continue; }
			if (rule.LimitsEnabled() && (placement.aar() != rule.ThumbWidth() || placement.aas() != rule.ThumbHeight() || placement.aat() != rule.MaxWidth() || placement.aau() != rule.MaxHeight())) { continue; }
			if (rule.NoStore() && !window.aed()) { continue; }
			if (rule.NoCache() && !window.uf()) { continue; }
			if ((rule.MustRevalidate() || rule.IsPrivate()) && window.adw()) { continue; }
			found.Add(window);
		}
		return found;
	}
}
