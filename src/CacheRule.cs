using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

public sealed class CacheRule
{
	private Regex nameRegex;
	private Regex pathRegex;
	private Regex authorRegex;
	private Regex tagsRegex;
	private LayoutItem criteria;
	private string label;
	private bool nameEnabled;
	private bool nameIsRegex;
	private string namePattern;
	private bool pathEnabled;
	private bool pathIsRegex;
	private string pathPattern;
	private bool authorEnabled;
	private bool authorIsRegex;
	private string authorPattern;
	private bool tagsEnabled;
	private bool tagsIsRegex;
	private string tagsPattern;
	private bool ageEnabled;
	private int minimumAge;
	private bool limitsEnabled;
	private int thumbWidth;
	private int thumbHeight;
	private int maxWidth;
	private int maxHeight;
	private bool noStore;
	private bool noCache;
	private bool mustRevalidate;
	private bool isPrivate;
	private AnchorMode kind;
	private bool pinned;
	private bool locked;
	private bool hidden;
	private bool archived;
	private bool compressed;
	private int priority;
	private bool shared;
	private int retainDays;
	private int retainCount;
	private bool indexed;
	private int depth;
	private int weight;
	private bool cacheable;
	private int offsetX;
	private int offsetY;
	private bool hasSnapshot;
	private bool frozen;
	private bool isSealed;
	private bool tracked;
	private bool verified;
	private string comment;

	public CacheRule()
	{
	}

	public CacheRule(LayoutItem item)
	{
		Criteria(item);
	}

	public CacheRule(CacheRule other)
	{
		CopyFrom(other);
	}

	public CacheRule(CacheRule other, LayoutItem item)
	{
		// The copy runs first so that the given item replaces the criteria taken from the other
		// rule.
		CopyFrom(other);
		Criteria(item);
	}

	public CacheRule(PageRule rule, bool matchPath, bool matchAuthor, bool matchTags)
	{
		Initialize(rule, matchPath, matchAuthor, matchTags);
	}

	public LayoutItem Criteria()
	{
		return criteria;
	}

	public void Criteria(LayoutItem value)
	{
		criteria = value;
	}

	public string Label()
	{
		return label;
	}

	public void Label(string value)
	{
		label = value;
	}

	public bool NameEnabled()
	{
		return nameEnabled;
	}

	public void NameEnabled(bool value)
	{
		nameEnabled = value;
	}

	public bool NameIsRegex()
	{
		return nameIsRegex;
	}

	public void NameIsRegex(bool value)
	{
		nameIsRegex = value;
	}

	public string NamePattern()
	{
		return namePattern;
	}

	public void NamePattern(string value)
	{
		namePattern = value;
	}

	public bool PathEnabled()
	{
		return pathEnabled;
	}

	public void PathEnabled(bool value)
	{
		pathEnabled = value;
	}

	public bool PathIsRegex()
	{
		return pathIsRegex;
	}

	public void PathIsRegex(bool value)
	{
		pathIsRegex = value;
	}

	public string PathPattern()
	{
		return pathPattern;
	}

	public void PathPattern(string value)
	{
		pathPattern = value;
	}

	public bool AuthorEnabled()
	{
		return authorEnabled;
	}

	public void AuthorEnabled(bool value)
	{
		authorEnabled = value;
	}

	public bool AuthorIsRegex()
	{
		return authorIsRegex;
	}

	public void AuthorIsRegex(bool value)
	{
		authorIsRegex = value;
	}

	public string AuthorPattern()
	{
		return authorPattern;
	}

	public void AuthorPattern(string value)
	{
		authorPattern = value;
	}

	public bool TagsEnabled()
	{
		return tagsEnabled;
	}

	public void TagsEnabled(bool value)
	{
		tagsEnabled = value;
	}

	public bool TagsIsRegex()
	{
		return tagsIsRegex;
	}

	public void TagsIsRegex(bool value)
	{
		tagsIsRegex = value;
	}

	public string TagsPattern()
	{
		return tagsPattern;
	}

	public void TagsPattern(string value)
	{
		tagsPattern = value;
	}

	public bool AgeEnabled()
	{
		return ageEnabled;
	}

	public void AgeEnabled(bool value)
	{
		ageEnabled = value;
	}

	public int MinimumAge()
	{
		return minimumAge;
	}

	public void MinimumAge(int value)
	{
		minimumAge = value;
	}

	public bool LimitsEnabled()
	{
		return limitsEnabled;
	}

	public void LimitsEnabled(bool value)
	{
		limitsEnabled = value;
	}

	public int ThumbWidth()
	{
		return thumbWidth;
	}

	public void ThumbWidth(int value)
	{
		thumbWidth = value;
	}

	public int ThumbHeight()
	{
		return thumbHeight;
	}

	public void ThumbHeight(int value)
	{
		thumbHeight = value;
	}

	public int MaxWidth()
	{
		return maxWidth;
	}

	public void MaxWidth(int value)
	{
		maxWidth = value;
	}

	public int MaxHeight()
	{
		return maxHeight;
	}

	public void MaxHeight(int value)
	{
		maxHeight = value;
	}

	public bool NoStore()
	{
		return noStore;
	}

	public void NoStore(bool value)
	{
		noStore = value;
	}

	public bool NoCache()
	{
		return noCache;
	}

	public void NoCache(bool value)
	{
		noCache = value;
	}

	public bool MustRevalidate()
	{
		return mustRevalidate;
	}

	public void MustRevalidate(bool value)
	{
		mustRevalidate = value;
	}

	public bool IsPrivate()
	{
		return isPrivate;
	}

	public void IsPrivate(bool value)
	{
		isPrivate = value;
	}

	public AnchorMode Kind()
	{
		return kind;
	}

	public void Kind(AnchorMode value)
	{
		kind = value;
	}

	public bool Pinned()
	{
		return pinned;
	}

	public void Pinned(bool value)
	{
		pinned = value;
	}

	public bool Locked()
	{
		return locked;
	}

	public void Locked(bool value)
	{
		locked = value;
	}

	public bool Hidden()
	{
		return hidden;
	}

	public void Hidden(bool value)
	{
		hidden = value;
	}

	public bool Archived()
	{
		return archived;
	}

	public void Archived(bool value)
	{
		archived = value;
	}

	public bool Compressed()
	{
		return compressed;
	}

	public void Compressed(bool value)
	{
		compressed = value;
	}

	public int Priority()
	{
		return priority;
	}

	public void Priority(int value)
	{
		priority = value;
	}

	public bool Shared()
	{
		return shared;
	}

	public void Shared(bool value)
	{
		shared = value;
	}

	public int RetainDays()
	{
		return retainDays;
	}

	public void RetainDays(int value)
	{
		retainDays = value;
	}

	public int RetainCount()
	{
		return retainCount;
	}

	public void RetainCount(int value)
	{
		retainCount = value;
	}

	public bool Indexed()
	{
		return indexed;
	}

	public void Indexed(bool value)
	{
		indexed = value;
	}

	public int Depth()
	{
		return depth;
	}

	public void Depth(int value)
	{
		depth = value;
	}

	public int Weight()
	{
		return weight;
	}

	public void Weight(int value)
	{
		weight = value;
	}

	public bool Cacheable()
	{
		return cacheable;
	}

	public void Cacheable(bool value)
	{
		cacheable = value;
	}

	public int OffsetX()
	{
		return offsetX;
	}

	public void OffsetX(int value)
	{
		offsetX = value;
	}

	public int OffsetY()
	{
		return offsetY;
	}

	public void OffsetY(int value)
	{
		offsetY = value;
	}

	public bool HasSnapshot()
	{
		return hasSnapshot;
	}

	public void HasSnapshot(bool value)
	{
		hasSnapshot = value;
	}

	public bool Frozen()
	{
		return frozen;
	}

	public void Frozen(bool value)
	{
		frozen = value;
	}

	public bool Sealed()
	{
		return isSealed;
	}

	public void Sealed(bool value)
	{
		isSealed = value;
	}

	public bool Tracked()
	{
		return tracked;
	}

	public void Tracked(bool value)
	{
		tracked = value;
	}

	public bool Verified()
	{
		return verified;
	}

	public void Verified(bool value)
	{
		verified = value;
	}

	public string Comment()
	{
		return comment;
	}

	public void Comment(string value)
	{
		comment = value;
	}

	/// <summary>
	/// Returns null unless HasSnapshot is set; otherwise it builds a new profile from the current
	/// values on each call.
	/// </summary>
	public KeyProfile CreateSnapshot()
	{
		if (!HasSnapshot())
		{
			return null;
		}
		return new KeyProfile(Comment(), Sealed(), Tracked(), Verified(), Frozen());
	}

	/// <summary>
	/// True when none of the six matching conditions is enabled. The state flags and Kind play no
	/// part in this check.
	/// </summary>
	public bool HasNoConditions()
	{
		return !NameEnabled() && !PathEnabled() && !AuthorEnabled() && !AgeEnabled() && !LimitsEnabled() && !TagsEnabled();
	}

	/// <summary>
	/// Checks only these flags and Kind. Priority, offsets, depth, weight and retain values are
	/// ignored, so rules that differ in those can still count as default.
	/// </summary>
	public bool IsDefault()
	{
		return !Compressed() && !Shared() && !Indexed() && !Cacheable() && !Pinned() && !Locked() && !Hidden() && !Archived() && Kind() == AnchorMode.None;
	}

	/// <summary>
	/// Copies every stored setting but not the compiled matchers. A copy, or an instance built by
	/// the copying constructors, answers false from every Matches method until CompileMatchers
	/// runs.
	/// </summary>
	public void CopyFrom(CacheRule other)
	{
		Criteria(other.Criteria());
		Label(other.Label());
		NameEnabled(other.NameEnabled());
		NameIsRegex(other.NameIsRegex());
		NamePattern(other.NamePattern());
		PathEnabled(other.PathEnabled());
		PathIsRegex(other.PathIsRegex());
		PathPattern(other.PathPattern());
		AuthorEnabled(other.AuthorEnabled());
		AuthorIsRegex(other.AuthorIsRegex());
		AuthorPattern(other.AuthorPattern());
		TagsEnabled(other.TagsEnabled());
		TagsIsRegex(other.TagsIsRegex());
		TagsPattern(other.TagsPattern());
		AgeEnabled(other.AgeEnabled());
		MinimumAge(other.MinimumAge());
		LimitsEnabled(other.LimitsEnabled());
		ThumbWidth(other.ThumbWidth());
		ThumbHeight(other.ThumbHeight());
		MaxWidth(other.MaxWidth());
		MaxHeight(other.MaxHeight());
		NoStore(other.NoStore());
		NoCache(other.NoCache());
		MustRevalidate(other.MustRevalidate());
		IsPrivate(other.IsPrivate());
		Kind(other.Kind());
		Pinned(other.Pinned());
		Locked(other.Locked());
		Hidden(other.Hidden());
		Archived(other.Archived());
		Compressed(other.Compressed());
		Priority(other.Priority());
		Shared(other.Shared());
		RetainDays(other.RetainDays());
		RetainCount(other.RetainCount());
		Indexed(other.Indexed());
		Depth(other.Depth());
		Weight(other.Weight());
		Cacheable(other.Cacheable());
		OffsetX(other.OffsetX());
		OffsetY(other.OffsetY());
		HasSnapshot(other.HasSnapshot());
		Frozen(other.Frozen());
		Sealed(other.Sealed());
		Tracked(other.Tracked());
		Verified(other.Verified());
		Comment(other.Comment());
	}

	/// <summary>
	/// Name matching is always turned on. Every pattern is set up as a wildcard, not a regex.
	/// Label, Pinned, Locked, Hidden, Archived, the retain values and the snapshot fields are not
	/// touched and keep whatever this instance already held.
	/// </summary>
	public void Initialize(PageRule rule, bool matchPath, bool matchAuthor, bool matchTags)
	{
		NameEnabled(true);
		NameIsRegex(false);
		NamePattern(rule.Title());
		PathEnabled(matchPath);
		PathIsRegex(false);
		PathPattern(rule.ProgramPath());
		AuthorEnabled(matchAuthor);
		AuthorIsRegex(false);
		AuthorPattern(rule.Author());
		TagsEnabled(matchTags);
		TagsIsRegex(false);
		TagsPattern(rule.Tags());
		AgeEnabled(false);
		MinimumAge(rule.Placement().Screen());
		NoStore(false);
		NoCache(false);
		// MustRevalidate and IsPrivate are both derived from the same value, so after Initialize
		// they are always equal.
		MustRevalidate(!rule.IsHidden());
		IsPrivate(!rule.IsHidden());
		LimitsEnabled(false);
		Shared(false);
		// IsMaximized() takes precedence over IsMinimized(): when IsMaximized() is true the snapped
		// placement is used whatever IsMinimized() returns.
		if (!rule.IsMaximized())
		{
			if (rule.IsMinimized())
			{
				ApplyDockedPlacement(rule);
			}
			else
			{
				ApplyDefaultPlacement(rule);
			}
		}
		else
		{
			ApplySnappedPlacement(rule);
		}
		// Clamping runs after the placement step because each placement copies offsets straight
		// from the rule and may set negative values. Example: -12 becomes 0, while 5 stays 5.
		if (OffsetX() < 0)
		{
			OffsetX(0);
		}
		if (OffsetY() < 0)
		{
			OffsetY(0);
		}
	}

	private void ApplyDefaultPlacement(PageRule rule)
	{
		Kind(AnchorMode.None);
		Compressed(false);
		Priority(rule.Placement().Screen());
		Indexed(true);
		Depth(rule.Placement().X());
		Weight(rule.Placement().Y());
		Cacheable(true);
		OffsetX(rule.Placement().Width());
		OffsetY(rule.Placement().Height());
	}

	private void ApplySnappedPlacement(PageRule rule)
	{
		Kind(AnchorMode.Maximized);
		Compressed(true);
		Priority(rule.Placement().Screen());
		Indexed(false);
		Depth(rule.Placement().NormalX());
		Weight(rule.Placement().NormalY());
		Cacheable(false);
		OffsetX(rule.Placement().NormalWidth());
		OffsetY(rule.Placement().NormalHeight());
	}

	private void ApplyDockedPlacement(PageRule rule)
	{
		Kind(AnchorMode.Minimized);
		Compressed(false);
		Priority(rule.Placement().Screen());
		Indexed(false);
		Depth(rule.Placement().NormalX());
		Weight(rule.Placement().NormalY());
		Cacheable(false);
		OffsetX(rule.Placement().NormalWidth());
		OffsetY(rule.Placement().NormalHeight());
	}

	/// <summary>
	/// Conditions appear in the order name, path, tags, author, age, limits, which is not the field
	/// order. The separator string goes only between entries, never before the first.
	/// </summary>
	public string Describe()
	{
		bool hasPrevious = false;
		StringBuilder builder = new StringBuilder();
		if (NameEnabled())
		{
			builder.AppendFormat(StringTable.GetString(1296104850), new object[]
			{
				this.NamePattern()
			});
			hasPrevious = true;
		}
		if (PathEnabled())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			builder.AppendFormat(StringTable.GetString(1296104891), new object[]
			{
				this.PathPattern()
			});
			hasPrevious = true;
		}
		if (TagsEnabled())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			builder.AppendFormat(StringTable.GetString(1296104876), new object[]
			{
				this.TagsPattern()
			});
			hasPrevious = true;
		}
		if (AuthorEnabled())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			builder.AppendFormat(StringTable.GetString(1296104925), new object[]
			{
				this.AuthorPattern()
			});
			hasPrevious = true;
		}
		if (AgeEnabled())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			builder.AppendFormat(StringTable.GetString(1296104910), new object[]
			{
				this.MinimumAge()
			});
			hasPrevious = true;
		}
		if (LimitsEnabled())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			// Only the limits entry is formatted with the invariant culture. The other numbers
			// follow the current culture.
			builder.AppendFormat(CultureInfo.InvariantCulture, StringTable.GetString(1296104896), new object[]
			{
				this.ThumbWidth(),
				this.ThumbHeight(),
				this.MaxWidth(),
				this.MaxHeight()
			});
			hasPrevious = true;
		}
		// The state group is bracketed by an opening and a closing string and has its own
		// separator flag, so entries inside it are joined independently of the outer list.
		if (MustRevalidate() || NoCache() || NoStore() || IsPrivate())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			builder.Append(StringTable.GetString(1296104934));
			bool hasState = false;
			if (NoStore())
			{
				builder.Append(StringTable.GetString(1296104731));
				hasState = true;
			}
			if (NoCache())
			{
				if (hasState)
				{
					builder.Append(StringTable.GetString(1296104836));
				}
				builder.Append(StringTable.GetString(1296104721));
				hasState = true;
			}
			if (MustRevalidate())
			{
				if (hasState)
				{
					builder.Append(StringTable.GetString(1296104836));
				}
				builder.Append(StringTable.GetString(1296104711));
				hasState = true;
			}
			if (IsPrivate())
			{
				if (hasState)
				{
					builder.Append(StringTable.GetString(1296104836));
				}
				builder.Append(StringTable.GetString(1296104765));
			}
			builder.Append(StringTable.GetString(1296104756));
		}
		builder.Append(this.DescribeTriggers());
		if (HasSnapshot())
		{
			builder.AppendFormat(StringTable.GetString(1296104748), new object[]
			{
				this.CreateSnapshot()
			});
		}
		return builder.ToString();
	}

	private string DescribeTriggers()
	{
		StringBuilder stringBuilder = new StringBuilder(StringTable.GetString(1296104795));
		// There is no default branch, so a mode other than these four adds no text and the
		// description continues with the flags.
		switch (this.Kind())
		{
		case AnchorMode.Normal:
			stringBuilder.Append(StringTable.GetString(1296104783));
			break;
		case AnchorMode.None:
			stringBuilder.Append(StringTable.GetString(1296104775));
			break;
		case AnchorMode.Minimized:
			stringBuilder.Append(StringTable.GetString(1296104731));
			break;
		case AnchorMode.Maximized:
			stringBuilder.Append(StringTable.GetString(1296104721));
			break;
		}
		if (this.Pinned())
		{
			stringBuilder.Append(StringTable.GetString(1296104831));
		}
		if (this.Locked())
		{
			stringBuilder.Append(StringTable.GetString(1296104820));
		}
		if (this.Hidden())
		{
			stringBuilder.Append(StringTable.GetString(1296104809));
		}
		if (this.Archived())
		{
			stringBuilder.Append(StringTable.GetString(1296104606));
		}
		if (this.Compressed())
		{
			stringBuilder.Append(StringTable.GetString(1296104595));
		}
		if (this.Indexed())
		{
			stringBuilder.Append(StringTable.GetString(1296104584));
		}
		if (this.Cacheable())
		{
			stringBuilder.Append(StringTable.GetString(1296104637));
		}
		if (this.Shared())
		{
			stringBuilder.Append(StringTable.GetString(1296104626));
		}
		stringBuilder.Append(StringTable.GetString(1296104756));
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Only enabled fields are compiled. The matcher of a disabled field is left as it was, not
	/// cleared.
	/// </summary>
	public void CompileMatchers()
	{
		if (NameEnabled())
		{
			CompileName(NamePattern(), NameIsRegex());
		}
		if (PathEnabled())
		{
			CompilePath(PathPattern(), PathIsRegex());
		}
		if (AuthorEnabled())
		{
			CompileAuthor(AuthorPattern(), AuthorIsRegex());
		}
		if (TagsEnabled())
		{
			CompileTags(TagsPattern(), TagsIsRegex());
		}
	}

	/// <summary>
	/// Any exception while building the regex, such as an invalid pattern, clears the field and
	/// returns false. The previous matcher is not kept. The same rule holds for CompilePath,
	/// CompileAuthor and CompileTags.
	/// </summary>
	public bool CompileName(string pattern, bool isRegex)
	{
		try
		{
			this.nameRegex = (isRegex ? CompileRegex(pattern) : CompileWildcard(pattern));
		}
		catch
		{
			this.nameRegex = null;
			return false;
		}
		return true;
	}

	public bool CompilePath(string pattern, bool isRegex)
	{
		try
		{
			this.pathRegex = (isRegex ? CompileRegex(pattern) : CompileWildcard(pattern));
		}
		catch
		{
			this.pathRegex = null;
			return false;
		}
		return true;
	}

	public bool CompileAuthor(string pattern, bool isRegex)
	{
		try
		{
			this.authorRegex = (isRegex ? CompileRegex(pattern) : CompileWildcard(pattern));
		}
		catch
		{
			this.authorRegex = null;
			return false;
		}
		return true;
	}

	public bool CompileTags(string pattern, bool isRegex)
	{
		try
		{
			this.tagsRegex = (isRegex ? CompileRegex(pattern) : CompileWildcard(pattern));
		}
		catch
		{
			this.tagsRegex = null;
			return false;
		}
		return true;
	}

	private static Regex CompileWildcard(string wildcard)
	{
		// A null or empty wildcard yields an empty regex, which matches any input. This differs
		// from a failed compile, which leaves the matcher null and matches nothing.
		if (string.IsNullOrEmpty(wildcard))
		{
			return new Regex(string.Empty);
		}
		// The wildcard is escaped first so that every regex metacharacter in it is literal. After
		// that, only the specific escaped sequences are swapped for regex fragments, and the whole
		// pattern is wrapped in a fixed prefix and suffix.
		string pattern = StringTable.GetString(1296104615) + Regex.Escape(wildcard).Replace(StringTable.GetString(1296104671), StringTable.GetString(1296104662)).Replace(StringTable.GetString(1296104653), StringTable.GetString(1296104644)) + StringTable.GetString(1296104700);
		// Both modes match without regard to case. Compiled trades a slower construction for
		// faster matching, and that cost is paid again on every recompile.
		return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
	}

	private static Regex CompileRegex(string pattern)
	{
		return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
	}

	/// <summary>
	/// Returns false while no matcher exists: before compiling, or after a failed compile.
	/// </summary>
	public bool MatchesName(string text)
	{
		return this.nameRegex != null && this.nameRegex.IsMatch(text);
	}

	public bool MatchesPath(string text)
	{
		return this.pathRegex != null && this.pathRegex.IsMatch(text);
	}

	public bool MatchesAuthor(string text)
	{
		return this.authorRegex != null && this.authorRegex.IsMatch(text);
	}

	public bool MatchesTags(string text)
	{
		return this.tagsRegex != null && this.tagsRegex.IsMatch(text);
	}

	/// <summary>
	/// Writes the binary layout that ReadFrom expects, field by field. Compiled matchers and
	/// Criteria are not written; a loaded rule gets its matchers again from CompileMatchers.
	/// </summary>
	public void WriteTo(BinaryWriter writer)
	{
		// BinaryWriter.Write(string) throws on null, so null strings are written as empty. A null
		// Label, pattern or Comment therefore reads back as an empty string.
		if (string.IsNullOrEmpty(this.Label()))
		{
			writer.Write(string.Empty);
		}
		else
		{
			writer.Write(this.Label());
		}
		writer.Write(this.NameEnabled());
		writer.Write(this.NameIsRegex());
		if (string.IsNullOrEmpty(this.NamePattern()))
		{
			writer.Write(string.Empty);
		}
		else
		{
			writer.Write(this.NamePattern());
		}
		writer.Write(this.PathEnabled());
		writer.Write(this.PathIsRegex());
		if (string.IsNullOrEmpty(this.PathPattern()))
		{
			writer.Write(string.Empty);
		}
		else
		{
			writer.Write(this.PathPattern());
		}
		writer.Write(this.AuthorEnabled());
		writer.Write(this.AuthorIsRegex());
		if (string.IsNullOrEmpty(this.AuthorPattern()))
		{
			writer.Write(string.Empty);
		}
		else
		{
			writer.Write(this.AuthorPattern());
		}
		writer.Write(this.TagsEnabled());
		writer.Write(this.TagsIsRegex());
		if (string.IsNullOrEmpty(this.TagsPattern()))
		{
			writer.Write(string.Empty);
		}
		else
		{
			writer.Write(this.TagsPattern());
		}
		writer.Write(this.AgeEnabled());
		writer.Write(this.MinimumAge());
		writer.Write(this.LimitsEnabled());
		writer.Write(this.ThumbWidth());
		writer.Write(this.ThumbHeight());
		writer.Write(this.MaxWidth());
		writer.Write(this.MaxHeight());
		writer.Write(this.NoStore());
		writer.Write(this.NoCache());
		writer.Write(this.MustRevalidate());
		writer.Write(this.IsPrivate());
		// AnchorMode is stored as a fixed number rather than its enum value, so the file does not
		// depend on the enum's underlying values. Normal is 1, Maximized is 2, Minimized is 3, and
		// None or any other mode is 0.
		int kind = 0;
		switch (this.Kind())
		{
		case AnchorMode.Normal:
			kind = 1;
			break;
		case AnchorMode.Maximized:
			kind = 2;
			break;
		case AnchorMode.Minimized:
			kind = 3;
			break;
		default:
			kind = 0;
			break;
		}
		writer.Write(kind);
		writer.Write(this.Pinned());
		writer.Write(this.Locked());
		writer.Write(this.Hidden());
		writer.Write(this.Archived());
		writer.Write(this.Compressed());
		writer.Write(this.Priority());
		writer.Write(this.Shared());
		writer.Write(this.RetainDays());
		writer.Write(this.RetainCount());
		writer.Write(this.Indexed());
		writer.Write(this.Depth());
		writer.Write(this.Weight());
		writer.Write(this.Cacheable());
		writer.Write(this.OffsetX());
		writer.Write(this.OffsetY());
		writer.Write(this.HasSnapshot());
		writer.Write(this.Frozen());
		writer.Write(this.Sealed());
		writer.Write(this.Tracked());
		writer.Write(this.Verified());
		if (string.IsNullOrEmpty(this.Comment()))
		{
			writer.Write(string.Empty);
		}
		else
		{
			writer.Write(this.Comment());
		}
	}

	/// <summary>
	/// Reads fields in exactly the order WriteTo writes them, with no version marker or length
	/// prefix. Adding, removing or reordering a field on either side shifts every later read, so
	/// both methods must change together.
	/// </summary>
	public void ReadFrom(BinaryReader reader)
	{
		this.Label(reader.ReadString());
		this.NameEnabled(reader.ReadBoolean());
		this.NameIsRegex(reader.ReadBoolean());
		this.NamePattern(reader.ReadString());
		this.PathEnabled(reader.ReadBoolean());
		this.PathIsRegex(reader.ReadBoolean());
		this.PathPattern(reader.ReadString());
		this.AuthorEnabled(reader.ReadBoolean());
		this.AuthorIsRegex(reader.ReadBoolean());
		this.AuthorPattern(reader.ReadString());
		this.TagsEnabled(reader.ReadBoolean());
		this.TagsIsRegex(reader.ReadBoolean());
		this.TagsPattern(reader.ReadString());
		this.AgeEnabled(reader.ReadBoolean());
		this.MinimumAge(reader.ReadInt32());
		this.LimitsEnabled(reader.ReadBoolean());
		this.ThumbWidth(reader.ReadInt32());
		this.ThumbHeight(reader.ReadInt32());
		this.MaxWidth(reader.ReadInt32());
		this.MaxHeight(reader.ReadInt32());
		this.NoStore(reader.ReadBoolean());
		this.NoCache(reader.ReadBoolean());
		this.MustRevalidate(reader.ReadBoolean());
		this.IsPrivate(reader.ReadBoolean());
		int kind = reader.ReadInt32();
		switch (kind)
		{
		case 1:
			this.Kind(AnchorMode.Normal);
			break;
		case 2:
			this.Kind(AnchorMode.Maximized);
			break;
		case 3:
			this.Kind(AnchorMode.Minimized);
			break;
		// A stored 0 and any unknown number both load as None. A value beyond 3 is accepted
		// silently, not rejected.
		default:
			this.Kind(AnchorMode.None);
			break;
		}
		this.Pinned(reader.ReadBoolean());
		this.Locked(reader.ReadBoolean());
		this.Hidden(reader.ReadBoolean());
		this.Archived(reader.ReadBoolean());
		this.Compressed(reader.ReadBoolean());
		this.Priority(reader.ReadInt32());
		this.Shared(reader.ReadBoolean());
		this.RetainDays(reader.ReadInt32());
		this.RetainCount(reader.ReadInt32());
		this.Indexed(reader.ReadBoolean());
		this.Depth(reader.ReadInt32());
		this.Weight(reader.ReadInt32());
		this.Cacheable(reader.ReadBoolean());
		this.OffsetX(reader.ReadInt32());
		this.OffsetY(reader.ReadInt32());
		this.HasSnapshot(reader.ReadBoolean());
		this.Frozen(reader.ReadBoolean());
		this.Sealed(reader.ReadBoolean());
		this.Tracked(reader.ReadBoolean());
		this.Verified(reader.ReadBoolean());
		this.Comment(reader.ReadString());
		// Matchers are rebuilt from the loaded patterns and flags. A pattern that fails to compile
		// leaves its matcher null, so the matching Matches method returns false instead of
		// throwing.
		this.CompileMatchers();
	}
}
