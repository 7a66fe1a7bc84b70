/*
 * Holds one rule made of match conditions (name, path, author and tags patterns, a screen number
 * and bounds), four state flags, and actions (an anchor mode, pin, hide and show toggles, a screen
 * move, an offset, a target position and size, and a hotkey). Values come in through the setter
 * overloads, CopyFrom, Initialize from a PageRule, or ReadFrom. CompileMatchers turns the enabled
 * patterns into the private Regex fields, and the Matches methods test text against them. ReadFrom
 * compiles on its own, but the setters, CopyFrom and Initialize do not, so callers must call
 * CompileMatchers after them. Describe renders the rule as text, and WriteTo and ReadFrom share
 * one binary field order.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

public sealed class CacheRule
{
	/// <summary>
	/// The four compiled matchers stay null until a Compile call succeeds and are reset to null
	/// when one fails, which makes the matching Matches method return false. They have no
	/// accessors, so CopyFrom, WriteTo and ReadFrom never carry them over directly.
	/// </summary>
	private Regex nameRegex;
	private Regex pathRegex;
	private Regex authorRegex;
	private Regex tagsRegex;
	/// <summary>
	/// Criteria is neither written by WriteTo nor read by ReadFrom, so it survives only through the
	/// constructors, CopyFrom and its setter.
	/// </summary>
	private LayoutItem criteria;
	private string label;
	/// <summary>
	/// Each text condition uses three fields: an enabled flag, a flag that picks regex over
	/// wildcard syntax, and the pattern text itself.
	/// </summary>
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
	private bool screenEnabled;
	private int screen;
	/// <summary>
	/// The bounds values appear in Describe and in the stored data, but no matching in this class
	/// reads them.
	/// </summary>
	private bool boundsEnabled;
	private int x;
	private int y;
	private int width;
	private int height;
	private bool isMinimized;
	private bool isMaximized;
	private bool mustRevalidate;
	private bool isPrivate;
	private AnchorMode kind;
	private bool pinned;
	private bool unpinned;
	private bool hidden;
	private bool shown;
	/// <summary>
	/// Each action flag below gates the numbers that follow it. The numbers are kept even when the
	/// flag is false, and Initialize fills them in that case too.
	/// </summary>
	private bool moveToScreen;
	private int targetScreen;
	private bool moveBy;
	private int offsetX;
	private int offsetY;
	private bool setPosition;
	private int targetX;
	private int targetY;
	private bool setSize;
	private int targetWidth;
	private int targetHeight;
	private bool hotkeyEnabled;
	private bool hotkeyAlt;
	private bool hotkeyWin;
	private bool hotkeyCtrl;
	private bool hotkeyShift;
	private string hotkeyKey;

	/// <summary>
	/// Every field starts at its type default, so all flags are false, all numbers are 0 and all
	/// strings are null.
	/// </summary>
	public CacheRule()
	{
	}

	public CacheRule(LayoutItem item)
	{
		// Sets only Criteria. Everything else keeps its default, including the null matchers.
		Criteria(item);
	}

	public CacheRule(CacheRule other)
	{
		// The compiled matchers are not copied, so this copy matches nothing until CompileMatchers
		// runs.
		CopyFrom(other);
	}

	public CacheRule(CacheRule other, LayoutItem item)
	{
		CopyFrom(other);
		// Criteria is set after CopyFrom so that item replaces the criteria copied from other.
		Criteria(item);
	}

	public CacheRule(PageRule rule, bool matchPath, bool matchAuthor, bool matchTags)
	{
		Initialize(rule, matchPath, matchAuthor, matchTags);
	}

	/// <summary>
	/// Each value has a getter and setter overload pair with no validation or range check.
	/// </summary>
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

	/// <summary>
	/// Changing a pattern or its regex flag does not rebuild the matcher. The old Regex stays in
	/// use until CompileMatchers or the matching Compile method runs.
	/// </summary>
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

	public bool ScreenEnabled()
	{
		return screenEnabled;
	}

	public void ScreenEnabled(bool value)
	{
		screenEnabled = value;
	}

	public int Screen()
	{
		return screen;
	}

	public void Screen(int value)
	{
		screen = value;
	}

	public bool BoundsEnabled()
	{
		return boundsEnabled;
	}

	public void BoundsEnabled(bool value)
	{
		boundsEnabled = value;
	}

	public int X()
	{
		return x;
	}

	public void X(int value)
	{
		x = value;
	}

	public int Y()
	{
		return y;
	}

	public void Y(int value)
	{
		y = value;
	}

	public int Width()
	{
		return width;
	}

	public void Width(int value)
	{
		width = value;
	}

	public int Height()
	{
		return height;
	}

	public void Height(int value)
	{
		height = value;
	}

	public bool IsMinimized()
	{
		return isMinimized;
	}

	public void IsMinimized(bool value)
	{
		isMinimized = value;
	}

	public bool IsMaximized()
	{
		return isMaximized;
	}

	public void IsMaximized(bool value)
	{
		isMaximized = value;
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

	public bool Unpinned()
	{
		return unpinned;
	}

	public void Unpinned(bool value)
	{
		unpinned = value;
	}

	public bool Hidden()
	{
		return hidden;
	}

	public void Hidden(bool value)
	{
		hidden = value;
	}

	public bool Shown()
	{
		return shown;
	}

	public void Shown(bool value)
	{
		shown = value;
	}

	public bool MoveToScreen()
	{
		return moveToScreen;
	}

	public void MoveToScreen(bool value)
	{
		moveToScreen = value;
	}

	public int TargetScreen()
	{
		return targetScreen;
	}

	public void TargetScreen(int value)
	{
		targetScreen = value;
	}

	public bool MoveBy()
	{
		return moveBy;
	}

	public void MoveBy(bool value)
	{
		moveBy = value;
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

	public bool SetPosition()
	{
		return setPosition;
	}

	public void SetPosition(bool value)
	{
		setPosition = value;
	}

	public int TargetX()
	{
		return targetX;
	}

	public void TargetX(int value)
	{
		targetX = value;
	}

	public int TargetY()
	{
		return targetY;
	}

	public void TargetY(int value)
	{
		targetY = value;
	}

	public bool SetSize()
	{
		return setSize;
	}

	public void SetSize(bool value)
	{
		setSize = value;
	}

	public int TargetWidth()
	{
		return targetWidth;
	}

	public void TargetWidth(int value)
	{
		targetWidth = value;
	}

	public int TargetHeight()
	{
		return targetHeight;
	}

	public void TargetHeight(int value)
	{
		targetHeight = value;
	}

	public bool HotkeyEnabled()
	{
		return hotkeyEnabled;
	}

	public void HotkeyEnabled(bool value)
	{
		hotkeyEnabled = value;
	}

	public bool HotkeyAlt()
	{
		return hotkeyAlt;
	}

	public void HotkeyAlt(bool value)
	{
		hotkeyAlt = value;
	}

	public bool HotkeyWin()
	{
		return hotkeyWin;
	}

	public void HotkeyWin(bool value)
	{
		hotkeyWin = value;
	}

	public bool HotkeyCtrl()
	{
		return hotkeyCtrl;
	}

	public void HotkeyCtrl(bool value)
	{
		hotkeyCtrl = value;
	}

	public bool HotkeyShift()
	{
		return hotkeyShift;
	}

	public void HotkeyShift(bool value)
	{
		hotkeyShift = value;
	}

	public string HotkeyKey()
	{
		return hotkeyKey;
	}

	public void HotkeyKey(string value)
	{
		hotkeyKey = value;
	}

	/// <summary>
	/// Returns null unless HotkeyEnabled is set; otherwise it builds a new profile from the current
	/// values on each call.
	/// </summary>
	public KeyProfile CreateHotkey()
	{
		if (!HotkeyEnabled())
		{
			return null;
		}
		// The constructor takes the key first, then win, ctrl, shift and alt. This differs from
		// the field order alt, win, ctrl, shift, so keep the arguments in this order.
		return new KeyProfile(HotkeyKey(), HotkeyWin(), HotkeyCtrl(), HotkeyShift(), HotkeyAlt());
	}

	/// <summary>
	/// Only the six enabled flags are checked. A rule whose only set values are state flags, such
	/// as IsMaximized, still counts as having no conditions.
	/// </summary>
	public bool HasNoConditions()
	{
		return !NameEnabled() && !PathEnabled() && !AuthorEnabled() && !ScreenEnabled() && !BoundsEnabled() && !TagsEnabled();
	}

	/// <summary>
	/// Checks only these flags and Kind. The target screen, position and size and the offset values
	/// are ignored, so rules that differ in those can still count as default.
	/// </summary>
	public bool IsDefault()
	{
		return !MoveToScreen() && !MoveBy() && !SetPosition() && !SetSize() && !Pinned() && !Unpinned() && !Hidden() && !Shown() && Kind() == AnchorMode.None;
	}

	/// <summary>
	/// Copies every value through its getter and setter, including Criteria. The compiled matchers
	/// are left as they were on this instance. A null other throws NullReferenceException at the
	/// first call.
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
		ScreenEnabled(other.ScreenEnabled());
		Screen(other.Screen());
		BoundsEnabled(other.BoundsEnabled());
		X(other.X());
		Y(other.Y());
		Width(other.Width());
		Height(other.Height());
		IsMinimized(other.IsMinimized());
		IsMaximized(other.IsMaximized());
		MustRevalidate(other.MustRevalidate());
		IsPrivate(other.IsPrivate());
		Kind(other.Kind());
		Pinned(other.Pinned());
		Unpinned(other.Unpinned());
		Hidden(other.Hidden());
		Shown(other.Shown());
		MoveToScreen(other.MoveToScreen());
		TargetScreen(other.TargetScreen());
		MoveBy(other.MoveBy());
		OffsetX(other.OffsetX());
		OffsetY(other.OffsetY());
		SetPosition(other.SetPosition());
		TargetX(other.TargetX());
		TargetY(other.TargetY());
		SetSize(other.SetSize());
		TargetWidth(other.TargetWidth());
		TargetHeight(other.TargetHeight());
		HotkeyEnabled(other.HotkeyEnabled());
		HotkeyAlt(other.HotkeyAlt());
		HotkeyWin(other.HotkeyWin());
		HotkeyCtrl(other.HotkeyCtrl());
		HotkeyShift(other.HotkeyShift());
		HotkeyKey(other.HotkeyKey());
	}

	/// <summary>
	/// Name matching is always turned on. Every pattern is set up as a wildcard, not a regex.
	/// Label, Pinned, Unpinned, Hidden, Shown, the offset values and the hotkey fields are not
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
		ScreenEnabled(false);
		// The screen is recorded even though the screen condition is disabled just above, so
		// enabling it later uses the rule's own screen.
		Screen(rule.Placement().Screen());
		IsMinimized(false);
		IsMaximized(false);
		// Both flags follow the inverse of the rule's hidden state. A visible rule sets both to
		// true, and a hidden one sets both to false.
		MustRevalidate(!rule.IsHidden());
		IsPrivate(!rule.IsHidden());
		BoundsEnabled(false);
		MoveBy(false);
		// IsMaximized() takes precedence over IsMinimized(): when IsMaximized() is true the
		// maximized placement is used whatever IsMinimized() returns.
		if (!rule.IsMaximized())
		{
			if (rule.IsMinimized())
			{
				ApplyMinimizedPlacement(rule);
			}
			else
			{
				ApplyNormalPlacement(rule);
			}
		}
		else
		{
			ApplyMaximizedPlacement(rule);
		}
		// Clamping runs after the placement step because each placement copies the size straight
		// from the rule and may set negative values. Example: -12 becomes 0, while 5 stays 5.
		if (TargetWidth() < 0)
		{
			TargetWidth(0);
		}
		if (TargetHeight() < 0)
		{
			TargetHeight(0);
		}
	}

	/// <summary>
	/// Used for a window that is neither maximized nor minimized. It turns on both position and
	/// size with the placement's current X, Y, Width and Height. The target screen is stored but
	/// MoveToScreen stays off.
	/// </summary>
	private void ApplyNormalPlacement(PageRule rule)
	{
		Kind(AnchorMode.None);
		MoveToScreen(false);
		TargetScreen(rule.Placement().Screen());
		SetPosition(true);
		TargetX(rule.Placement().X());
		TargetY(rule.Placement().Y());
		SetSize(true);
		TargetWidth(rule.Placement().Width());
		TargetHeight(rule.Placement().Height());
	}

	/// <summary>
	/// Turns on MoveToScreen only. The position and size flags are off, but the targets still
	/// receive the placement's Normal coordinates, so they hold the restored bounds if those flags
	/// are enabled later.
	/// </summary>
	private void ApplyMaximizedPlacement(PageRule rule)
	{
		Kind(AnchorMode.Maximized);
		MoveToScreen(true);
		TargetScreen(rule.Placement().Screen());
		SetPosition(false);
		TargetX(rule.Placement().NormalX());
		TargetY(rule.Placement().NormalY());
		SetSize(false);
		TargetWidth(rule.Placement().NormalWidth());
		TargetHeight(rule.Placement().NormalHeight());
	}

	/// <summary>
	/// Same as the maximized case, except that the anchor is Minimized and MoveToScreen stays off.
	/// </summary>
	private void ApplyMinimizedPlacement(PageRule rule)
	{
		Kind(AnchorMode.Minimized);
		MoveToScreen(false);
		TargetScreen(rule.Placement().Screen());
		SetPosition(false);
		TargetX(rule.Placement().NormalX());
		TargetY(rule.Placement().NormalY());
		SetSize(false);
		TargetWidth(rule.Placement().NormalWidth());
		TargetHeight(rule.Placement().NormalHeight());
	}

	/// <summary>
	/// Conditions appear in the order name, path, tags, author, screen, bounds, which is not the
	/// field order. The separator string goes only between entries, never before the first.
	/// </summary>
	public string Describe()
	{
		// hasPrevious becomes true after the first entry is written, so each later entry adds the
		// separator before itself.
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
		if (ScreenEnabled())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			builder.AppendFormat(StringTable.GetString(1296104910), new object[]
			{
				this.Screen()
			});
			hasPrevious = true;
		}
		if (BoundsEnabled())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			// Only the bounds entry is formatted with the invariant culture. The other numbers
			// follow the current culture.
			builder.AppendFormat(CultureInfo.InvariantCulture, StringTable.GetString(1296104896), new object[]
			{
				this.X(),
				this.Y(),
				this.Width(),
				this.Height()
			});
			hasPrevious = true;
		}
		// The state group is written only when at least one of the four state flags is set. It has
		// its own opening string, separated entries and a closing string.
		if (MustRevalidate() || IsMaximized() || IsMinimized() || IsPrivate())
		{
			if (hasPrevious)
			{
				builder.Append(StringTable.GetString(1296104836));
			}
			builder.Append(StringTable.GetString(1296104934));
			// hasState plays the same role as hasPrevious inside the group. The IsPrivate branch
			// does not set it because nothing follows that branch.
			bool hasState = false;
			if (IsMinimized())
			{
				builder.Append(StringTable.GetString(1296104731));
				hasState = true;
			}
			if (IsMaximized())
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
		// The trigger text is always appended, with no separator before it. With no condition and
		// no state flag set, the result is just the trigger text, plus the hotkey text when that
		// is enabled.
		builder.Append(this.DescribeTriggers());
		if (HotkeyEnabled())
		{
			// CreateHotkey cannot return null here because HotkeyEnabled is true. The formatting
			// relies on the string form of KeyProfile.
			builder.AppendFormat(StringTable.GetString(1296104748), new object[]
			{
				this.CreateHotkey()
			});
		}
		return builder.ToString();
	}

	/// <summary>
	/// Starts with an opening string and appends one entry for the anchor mode, with no entry for
	/// other modes. It then appends one entry for each set action flag in a fixed order, with no
	/// separators, and finishes with the same closing string used by the state group. Only flags
	/// are described: the target and offset numbers never appear.
	/// </summary>
	private string DescribeTriggers()
	{
		StringBuilder stringBuilder = new StringBuilder(StringTable.GetString(1296104795));
		switch (this.Kind())
		{
		case AnchorMode.Normal:
			// The minimized and maximized entries reuse the same table strings as the state group
			// in Describe.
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
		if (this.Unpinned())
		{
			stringBuilder.Append(StringTable.GetString(1296104820));
		}
		if (this.Hidden())
		{
			stringBuilder.Append(StringTable.GetString(1296104809));
		}
		if (this.Shown())
		{
			stringBuilder.Append(StringTable.GetString(1296104606));
		}
		if (this.MoveToScreen())
		{
			stringBuilder.Append(StringTable.GetString(1296104595));
		}
		if (this.SetPosition())
		{
			stringBuilder.Append(StringTable.GetString(1296104584));
		}
		if (this.SetSize())
		{
			stringBuilder.Append(StringTable.GetString(1296104637));
		}
		if (this.MoveBy())
		{
			stringBuilder.Append(StringTable.GetString(1296104626));
		}
		stringBuilder.Append(StringTable.GetString(1296104756));
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Only enabled conditions are compiled. A disabled condition keeps whatever matcher it had
	/// before, either null or one compiled earlier. The Compile results are ignored, so a bad
	/// pattern is dropped silently and only shows up as a failed match.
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
	/// Any exception while building the Regex is caught, for example an invalid regex or a null
	/// pattern in regex mode. In that case the matcher becomes null and false is returned, so the
	/// condition never matches. A successful compile replaces the previous matcher.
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

	/// <summary>
	/// Regex.Escape runs first so that every character of the wildcard is taken literally. The two
	/// Replace calls then turn specific escaped sequences into regex fragments, and the result is
	/// wrapped in a prefix and a suffix. Reversing this order would escape the inserted fragments
	/// as well.
	/// </summary>
	private static Regex CompileWildcard(string wildcard)
	{
		if (string.IsNullOrEmpty(wildcard))
		{
			// A null or empty wildcard gives an empty pattern, which matches every input string,
			// so an empty wildcard condition accepts everything.
			return new Regex(string.Empty);
		}
		string pattern = StringTable.GetString(1296104615) + Regex.Escape(wildcard).Replace(StringTable.GetString(1296104671), StringTable.GetString(1296104662)).Replace(StringTable.GetString(1296104653), StringTable.GetString(1296104644)) + StringTable.GetString(1296104700);
		// RegexOptions.Compiled makes construction slower in exchange for faster matching. A new
		// Regex is built on every compile call.
		return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
	}

	/// <summary>
	/// An invalid pattern throws ArgumentException here, and the Compile method that called it
	/// catches it.
	/// </summary>
	private static Regex CompileRegex(string pattern)
	{
		return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);
	}

	/// <summary>
	/// Only the presence of a compiled matcher is checked, not NameEnabled. A matcher compiled
	/// while the condition was enabled still answers after the flag is cleared. Null text throws
	/// ArgumentNullException from IsMatch.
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
	/// The field order here must match ReadFrom exactly, because the stream has no field names or
	/// markers. A change in one method must be made in the other. Booleans take one byte, ints four
	/// bytes, and strings are length-prefixed. Criteria and the compiled matchers are not written.
	/// </summary>
	public void WriteTo(BinaryWriter writer)
	{
		// BinaryWriter.Write(string) throws on null, so null strings are written as empty. A null
		// Label, pattern or HotkeyKey therefore reads back as an empty string.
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
		writer.Write(this.ScreenEnabled());
		writer.Write(this.Screen());
		writer.Write(this.BoundsEnabled());
		writer.Write(this.X());
		writer.Write(this.Y());
		writer.Write(this.Width());
		writer.Write(this.Height());
		writer.Write(this.IsMinimized());
		writer.Write(this.IsMaximized());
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
		// Written as a four-byte int, which ReadFrom reads back with ReadInt32.
		writer.Write(kind);
		writer.Write(this.Pinned());
		writer.Write(this.Unpinned());
		writer.Write(this.Hidden());
		writer.Write(this.Shown());
		writer.Write(this.MoveToScreen());
		writer.Write(this.TargetScreen());
		writer.Write(this.MoveBy());
		writer.Write(this.OffsetX());
		writer.Write(this.OffsetY());
		writer.Write(this.SetPosition());
		writer.Write(this.TargetX());
		writer.Write(this.TargetY());
		writer.Write(this.SetSize());
		writer.Write(this.TargetWidth());
		writer.Write(this.TargetHeight());
		writer.Write(this.HotkeyEnabled());
		writer.Write(this.HotkeyAlt());
		writer.Write(this.HotkeyWin());
		writer.Write(this.HotkeyCtrl());
		writer.Write(this.HotkeyShift());
		if (string.IsNullOrEmpty(this.HotkeyKey()))
		{
			writer.Write(string.Empty);
		}
		else
		{
			writer.Write(this.HotkeyKey());
		}
	}

	/// <summary>
	/// Reads values in the exact order WriteTo writes them and sets them one at a time. A stream
	/// that ends early throws EndOfStreamException partway through, leaving this instance partly
	/// overwritten. Criteria is not touched.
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
		this.ScreenEnabled(reader.ReadBoolean());
		this.Screen(reader.ReadInt32());
		this.BoundsEnabled(reader.ReadBoolean());
		this.X(reader.ReadInt32());
		this.Y(reader.ReadInt32());
		this.Width(reader.ReadInt32());
		this.Height(reader.ReadInt32());
		this.IsMinimized(reader.ReadBoolean());
		this.IsMaximized(reader.ReadBoolean());
		this.MustRevalidate(reader.ReadBoolean());
		this.IsPrivate(reader.ReadBoolean());
		// Example: a stored 2 loads as Maximized, matching the value WriteTo writes for that mode.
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
		this.Unpinned(reader.ReadBoolean());
		this.Hidden(reader.ReadBoolean());
		this.Shown(reader.ReadBoolean());
		this.MoveToScreen(reader.ReadBoolean());
		this.TargetScreen(reader.ReadInt32());
		this.MoveBy(reader.ReadBoolean());
		this.OffsetX(reader.ReadInt32());
		this.OffsetY(reader.ReadInt32());
		this.SetPosition(reader.ReadBoolean());
		this.TargetX(reader.ReadInt32());
		this.TargetY(reader.ReadInt32());
		this.SetSize(reader.ReadBoolean());
		this.TargetWidth(reader.ReadInt32());
		this.TargetHeight(reader.ReadInt32());
		this.HotkeyEnabled(reader.ReadBoolean());
		this.HotkeyAlt(reader.ReadBoolean());
		this.HotkeyWin(reader.ReadBoolean());
		this.HotkeyCtrl(reader.ReadBoolean());
		this.HotkeyShift(reader.ReadBoolean());
		this.HotkeyKey(reader.ReadString());
		// Compiling runs last because it needs every pattern and flag loaded first. This is the
		// only path in the class that compiles the matchers automatically.
		this.CompileMatchers();
	}
}
