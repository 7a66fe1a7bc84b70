/*
 * Edits one CacheRule in a dialog. The constructor fills the key list and the primary-screen
 * labels, groups the criteria and action boxes, then runs LoadRule, UpdateControls,
 * MarkInvalidValues and Localize in that order. After that, control events drive everything.
 * OnOptionChanged re-runs UpdateControls, which sets enabled states and exclusions, and value
 * changes re-run the red marking. Test and Apply copy the controls into a temporary rule built
 * from the edited rule's criteria, so the edited rule is written only by OK (through SaveRule) or
 * replaced by Load. The handleChanges guard, the matches list from the last test and the committed
 * flag are the state shared between handlers.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

public sealed partial class PageSettingsForm : Form
{
	/// <summary>
	/// The rule given by the caller. OnOkClick writes the controls into it, OnLoadClick
	/// re-initializes it, and ValidateInput compiles patterns through it. Test and Apply leave it
	/// unchanged.
	/// </summary>
	private readonly CacheRule editedRule;
	/// <summary>
	/// Read only by HotkeyChanged. When it is null, the hotkey never counts as changed.
	/// </summary>
	private readonly CacheRule referenceRule;

	/// <summary>
	/// Holds the six match-condition boxes. Only their checked count matters, through
	/// CountCriteria, so their order does not.
	/// </summary>
	private readonly System.Collections.Generic.List<CheckBox> criteriaBoxes = new System.Collections.Generic.List<CheckBox>();
	/// <summary>
	/// Holds the eight placement and flag boxes counted by CountActions. The kind radio buttons are
	/// counted separately.
	/// </summary>
	private readonly System.Collections.Generic.List<CheckBox> actionBoxes = new System.Collections.Generic.List<CheckBox>();

	/// <summary>
	/// Set by OnTestClick, cleared by ClearStatus at the start of every button handler, and read by
	/// OnStatusClick. Clicking the status therefore lists windows only until the next button press.
	/// </summary>
	private System.Collections.Generic.IList<PageRule> matches;
	/// <summary>
	/// Set only by RegisterHotkey, when the hotkey differs from the reference rule and the new
	/// combination, if any, passed the validity check.
	/// </summary>
	private bool committed;
	/// <summary>
	/// The initializer value is replaced from configuration in the constructor. When it is false,
	/// MarkInvalidValues returns at once and every field keeps its designer color.
	/// </summary>
	private readonly bool highlightInvalid = true;
	/// <summary>
	/// Cleared by UpdateControls while it flips checks itself, so the CheckedChanged events it
	/// raises do not re-enter it through OnOptionChanged.
	/// </summary>
	private bool handleChanges = true;

	/// <summary>
	/// InitializeComponent must run first so the controls exist. The key list is filled before
	/// LoadRule so that setting SelectedItem there can find the stored key name among the items.
	/// </summary>
	public PageSettingsForm(CacheRule rule, CacheRule reference)
	{
		InitializeComponent();
		referenceRule = reference;
		highlightInvalid = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084891)).GetBoolValue();
		foreach (Keys key in AppHost.GetSupportedKeys())
		{
			// The items are Keys names as strings, so keyComboBox.Text and SelectedItem are
			// compared and stored as names, never as enum values.
			keyComboBox.Items.Add(Enum.GetName(typeof(Keys), key));
		}

		// The labels show the index of the primary screen. The screen and target screen are compared
		// with the same index in MarkInvalidValues. If no screen reports Primary, the labels keep
		// their designer text.
		for (int i = 0; i < Screen.AllScreens.Length; i++)
		{
			if (Screen.AllScreens[i].Primary)
			{
				windowScreenLabel.Text = Localizer.GetString(StringTable.GetString(1296073305)) + StringTable.GetString(1296073280) + i.ToString(CultureInfo.InvariantCulture);
				placementScreenLabel.Text = windowScreenLabel.Text;
				break;
			}
		}

		criteriaBoxes.Add(nameCheckBox);
		criteriaBoxes.Add(pathCheckBox);
		criteriaBoxes.Add(authorCheckBox);
		criteriaBoxes.Add(tagsCheckBox);
		criteriaBoxes.Add(screenCheckBox);
		criteriaBoxes.Add(boundsCheckBox);

		actionBoxes.Add(moveToScreenCheckBox);
		actionBoxes.Add(moveByCheckBox);
		actionBoxes.Add(setPositionCheckBox);
		actionBoxes.Add(setSizeCheckBox);
		actionBoxes.Add(pinnedCheckBox);
		actionBoxes.Add(unpinnedCheckBox);
		actionBoxes.Add(hiddenCheckBox);
		actionBoxes.Add(shownCheckBox);

		editedRule = rule;

		// handleChanges is true here, so each Checked assignment that changes a box runs
		// UpdateControls at once. Kind is set last, so a Minimized rule ends with all action boxes
		// cleared. A rule with both pinned and unpinned ends with only pinned checked.
		LoadRule(editedRule);
		UpdateControls();
		MarkInvalidValues();
		// Runs last and overwrites the designer texts. The window title uses a different string
		// when editedRule is null.
		Localize();
	}

	/// <summary>
	/// True when the hotkey box was toggled against the reference, or when both have a hotkey
	/// and the key or a modifier differs. When both are off, the key is ignored.
	/// </summary>
	private bool HotkeyChanged()
	{
		if (referenceRule == null) { return false; }
		if (hotkeyCheckBox.Checked != referenceRule.HotkeyEnabled()) { return true; }
		if (hotkeyCheckBox.Checked && referenceRule.HotkeyEnabled())
		{
			// The comparison is ordinal and ignores case, so a stored "f5" and a selected "F5"
			// count as the same key.
			if (String.Compare(keyComboBox.Text, referenceRule.HotkeyKey(), StringComparison.OrdinalIgnoreCase) != 0) { return true; }
			if (altCheckBox.Checked != referenceRule.HotkeyAlt() || winCheckBox.Checked != referenceRule.HotkeyWin() || ctrlCheckBox.Checked != referenceRule.HotkeyCtrl() || shiftCheckBox.Checked != referenceRule.HotkeyShift()) { return true; }
		}
		return false;
	}

	/// <summary>
	/// Lets the caller see whether a hotkey change was accepted during this dialog, even when OK
	/// was not pressed last.
	/// </summary>
	public bool IsCommitted() { return committed; }

	private int CountCriteria()
	{
		int count = 0;
		foreach (CheckBox box in criteriaBoxes) { if (box.Checked) { count++; } }
		return count;
	}

	/// <summary>
	/// Any kind except none counts as one action. Example: only the maximized radio with no boxes
	/// checked gives 1, so the no-action prompt in ValidateInput is skipped.
	/// </summary>
	private int CountActions()
	{
		int count = 0;
		foreach (CheckBox box in actionBoxes) { if (box.Checked) { count++; } }
		if (!noneRadioButton.Checked) { count++; }
		return count;
	}

	private void Localize()
	{
		// Every visible caption is re-read from the localizer, so a new control needs a line here
		// or it keeps its designer text.
		Text = editedRule == null ? Localizer.GetString(StringTable.GetString(1296073118)) : Localizer.GetString(StringTable.GetString(1296073336));
		labelGroupBox.Text = Localizer.GetString(StringTable.GetString(1296073093));
		matchGroupBox.Text = Localizer.GetString(StringTable.GetString(1296073126));
		nameCheckBox.Text = Localizer.GetString(StringTable.GetString(1296073159));
		pathCheckBox.Text = Localizer.GetString(StringTable.GetString(1296073197));
		authorCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072979));
		tagsCheckBox.Text = Localizer.GetString(StringTable.GetString(1296073017));
		nameRegexCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072993));
		pathRegexCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072993));
		authorRegexCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072993));
		tagsRegexCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072993));
		windowGroupBox.Text = Localizer.GetString(StringTable.GetString(1296073037));
		isMaximizedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296073073));
		isMinimizedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072853));
		mustRevalidateCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072889));
		privateCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072925));
		screenCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072957));
		boundsCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072934));
		placementGroupBox.Text = Localizer.GetString(StringTable.GetString(1296072715));
		normalRadioButton.Text = Localizer.GetString(StringTable.GetString(1296072740));
		maximizedRadioButton.Text = Localizer.GetString(StringTable.GetString(1296072773));
		minimizedRadioButton.Text = Localizer.GetString(StringTable.GetString(1296072805));
		noneRadioButton.Text = Localizer.GetString(StringTable.GetString(1296076677));
		kindGroupBox.Text = Localizer.GetString(StringTable.GetString(1296076713));
		moveToScreenCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076752));
		moveByCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076787));
		setPositionCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076568));
		setSizeCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076603));
		flagsGroupBox.Text = Localizer.GetString(StringTable.GetString(1296076578));
		pinnedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076618));
		unpinnedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076650));
		hiddenCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076429));
		shownCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076455));
		hotkeyGroupBox.Text = Localizer.GetString(StringTable.GetString(1296087653));
		hotkeyCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087443));
		altCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087486));
		winCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087462));
		ctrlCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087500));
		shiftCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087536));
		loadButton.Text = Localizer.GetString(StringTable.GetString(1296076482));
		applyButton.Text = Localizer.GetString(StringTable.GetString(1296087300));
		okButton.Text = Localizer.GetString(StringTable.GetString(1296087347));
		cancelButton.Text = Localizer.GetString(StringTable.GetString(1296087332));
	}

	/// <summary>
	/// Copies every rule field into its control, mirroring SaveRule field for field. A field added
	/// to one method needs the same line in the other.
	/// </summary>
	private void LoadRule(CacheRule rule)
	{
		labelTextBox.Text = rule.Label();
		nameTextBox.Text = rule.NamePattern();
		pathTextBox.Text = rule.PathPattern();
		authorTextBox.Text = rule.AuthorPattern();
		tagsTextBox.Text = rule.TagsPattern();
		nameCheckBox.Checked = rule.NameEnabled();
		pathCheckBox.Checked = rule.PathEnabled();
		authorCheckBox.Checked = rule.AuthorEnabled();
		tagsCheckBox.Checked = rule.TagsEnabled();
		nameRegexCheckBox.Checked = rule.NameIsRegex();
		pathRegexCheckBox.Checked = rule.PathIsRegex();
		authorRegexCheckBox.Checked = rule.AuthorIsRegex();
		tagsRegexCheckBox.Checked = rule.TagsIsRegex();
		screenCheckBox.Checked = rule.ScreenEnabled();
		boundsCheckBox.Checked = rule.BoundsEnabled();
		mustRevalidateCheckBox.Checked = rule.MustRevalidate();
		isMaximizedCheckBox.Checked = rule.IsMaximized();
		isMinimizedCheckBox.Checked = rule.IsMinimized();
		privateCheckBox.Checked = rule.IsPrivate();
		moveToScreenCheckBox.Checked = rule.MoveToScreen();
		moveByCheckBox.Checked = rule.MoveBy();
		setPositionCheckBox.Checked = rule.SetPosition();
		setSizeCheckBox.Checked = rule.SetSize();
		pinnedCheckBox.Checked = rule.Pinned();
		unpinnedCheckBox.Checked = rule.Unpinned();
		hiddenCheckBox.Checked = rule.Hidden();
		shownCheckBox.Checked = rule.Shown();
		// NumericUpDown.Value throws ArgumentOutOfRangeException outside the designer range.
		// The screen and target screen accept -15 to 15, and the sizes cannot go below 0.
		screenUpDown.Value = rule.Screen();
		targetScreenUpDown.Value = rule.TargetScreen();
		xUpDown.Value = rule.X();
		yUpDown.Value = rule.Y();
		widthUpDown.Value = rule.Width();
		heightUpDown.Value = rule.Height();
		offsetXUpDown.Value = rule.OffsetX();
		offsetYUpDown.Value = rule.OffsetY();
		targetXUpDown.Value = rule.TargetX();
		targetYUpDown.Value = rule.TargetY();
		targetWidthUpDown.Value = rule.TargetWidth();
		targetHeightUpDown.Value = rule.TargetHeight();
		// An empty key name leaves the combo selection as it is. Otherwise the name is parsed
		// without regard to case and turned back into the enum's own spelling, so it matches an
		// item added in the constructor.
		if (!String.IsNullOrEmpty(rule.HotkeyKey()))
		{
			keyComboBox.SelectedItem = Enum.GetName(typeof(Keys), (Keys)Enum.Parse(typeof(Keys), rule.HotkeyKey(), true));
		}
		hotkeyCheckBox.Checked = rule.HotkeyEnabled();
		altCheckBox.Checked = rule.HotkeyAlt();
		winCheckBox.Checked = rule.HotkeyWin();
		ctrlCheckBox.Checked = rule.HotkeyCtrl();
		shiftCheckBox.Checked = rule.HotkeyShift();
		// Any kind other than the three listed, including None, selects the none radio button.
		switch (rule.Kind())
		{
			case AnchorMode.Normal: normalRadioButton.Checked = true; break;
			case AnchorMode.Minimized: minimizedRadioButton.Checked = true; break;
			case AnchorMode.Maximized: maximizedRadioButton.Checked = true; break;
			default: noneRadioButton.Checked = true; break;
		}
	}

	/// <summary>
	/// Writes the controls into the given rule, which is editedRule on OK and a temporary rule on
	/// Test and Apply. Texts are trimmed, and numeric values are cast to int, which is exact
	/// because the spinners hold whole numbers.
	/// </summary>
	private void SaveRule(CacheRule rule)
	{
		rule.Label(labelTextBox.Text.Trim());
		rule.NamePattern(nameTextBox.Text.Trim());
		rule.PathPattern(pathTextBox.Text.Trim());
		rule.AuthorPattern(authorTextBox.Text.Trim());
		rule.TagsPattern(tagsTextBox.Text.Trim());

		rule.NameEnabled(nameCheckBox.Checked);
		rule.PathEnabled(pathCheckBox.Checked);
		rule.AuthorEnabled(authorCheckBox.Checked);
		rule.TagsEnabled(tagsCheckBox.Checked);
		rule.NameIsRegex(nameRegexCheckBox.Checked);
		rule.PathIsRegex(pathRegexCheckBox.Checked);
		rule.AuthorIsRegex(authorRegexCheckBox.Checked);
		rule.TagsIsRegex(tagsRegexCheckBox.Checked);
		rule.ScreenEnabled(screenCheckBox.Checked);
		rule.BoundsEnabled(boundsCheckBox.Checked);
		rule.MustRevalidate(mustRevalidateCheckBox.Checked);
		rule.IsMaximized(isMaximizedCheckBox.Checked);
		rule.IsMinimized(isMinimizedCheckBox.Checked);
		rule.IsPrivate(privateCheckBox.Checked);
		rule.MoveToScreen(moveToScreenCheckBox.Checked);
		rule.MoveBy(moveByCheckBox.Checked);
		rule.SetPosition(setPositionCheckBox.Checked);
		rule.SetSize(setSizeCheckBox.Checked);
		rule.Pinned(pinnedCheckBox.Checked);
		rule.Unpinned(unpinnedCheckBox.Checked);
		rule.Hidden(hiddenCheckBox.Checked);
		rule.Shown(shownCheckBox.Checked);
		rule.Screen((int)screenUpDown.Value);
		rule.TargetScreen((int)targetScreenUpDown.Value);
		rule.X((int)xUpDown.Value);
		rule.Y((int)yUpDown.Value);
		rule.Width((int)widthUpDown.Value);
		rule.Height((int)heightUpDown.Value);
		rule.OffsetX((int)offsetXUpDown.Value);
		rule.OffsetY((int)offsetYUpDown.Value);
		rule.TargetX((int)targetXUpDown.Value);
		rule.TargetY((int)targetYUpDown.Value);
		rule.TargetWidth((int)targetWidthUpDown.Value);
		rule.TargetHeight((int)targetHeightUpDown.Value);
		// HotkeyKey holds the hotkey key name. It is written even when the hotkey box is off.
		rule.HotkeyKey(keyComboBox.Text);

		rule.HotkeyEnabled(hotkeyCheckBox.Checked);
		rule.HotkeyAlt(altCheckBox.Checked);
		rule.HotkeyWin(winCheckBox.Checked);
		rule.HotkeyCtrl(ctrlCheckBox.Checked);
		rule.HotkeyShift(shiftCheckBox.Checked);

		// Exactly one radio button is checked in the group, so this chain always sets a kind, with
		// None as the fallback.
		if (normalRadioButton.Checked) { rule.Kind(AnchorMode.Normal); }
		else if (minimizedRadioButton.Checked) { rule.Kind(AnchorMode.Minimized); }
		else if (maximizedRadioButton.Checked) { rule.Kind(AnchorMode.Maximized); }
		else { rule.Kind(AnchorMode.None); }
	}

	/// <summary>
	/// Shared by OK, Test and Apply. None of them saves or searches unless this returns true, and
	/// each warning box is modal, owned by this form.
	/// </summary>
	private bool ValidateInput()
	{
		// Screen and bounds count as criteria too, so a rule with only those passes this check. The
		// first failing check shows its warning and returns false; no later check runs.
		if (CountCriteria() == 0)
		{
			MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296087247), Localizer.GetString(StringTable.GetString(1296076529)), Localizer.GetString(StringTable.GetString(1296076297))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
		if (nameCheckBox.Checked && String.IsNullOrEmpty(nameTextBox.Text.Trim()) && nameRegexCheckBox.Checked)
		{
			MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296076321), Localizer.GetString(StringTable.GetString(1296076365)), Localizer.GetString(StringTable.GetString(1296076403)), Localizer.GetString(StringTable.GetString(1296076185))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
		// Trimming first means a field holding only spaces counts as empty. "   " is rejected just
		// like "".
		if (pathCheckBox.Checked && String.IsNullOrEmpty(pathTextBox.Text.Trim()))
		{
			MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296087247), Localizer.GetString(StringTable.GetString(1296076223)), Localizer.GetString(StringTable.GetString(1296076196))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
		if (authorCheckBox.Checked && String.IsNullOrEmpty(authorTextBox.Text.Trim()))
		{
			MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296087247), Localizer.GetString(StringTable.GetString(1296076233)), Localizer.GetString(StringTable.GetString(1296076266))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
		if (tagsCheckBox.Checked && String.IsNullOrEmpty(tagsTextBox.Text.Trim()))
		{
			MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296087247), Localizer.GetString(StringTable.GetString(1296076043)), Localizer.GetString(StringTable.GetString(1296076075))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		// Each enabled pattern is compiled through editedRule with its regex flag. The first one
		// that fails is shown in the warning text and stops validation.
		if (nameCheckBox.Checked) { var pattern = nameTextBox.Text.Trim(); if (!editedRule.CompileName(pattern, nameRegexCheckBox.Checked)) { ShowPatternError(pattern); return false; } }
		if (pathCheckBox.Checked) { var pattern = pathTextBox.Text.Trim(); if (!editedRule.CompilePath(pattern, pathRegexCheckBox.Checked)) { ShowPatternError(pattern); return false; } }
		if (authorCheckBox.Checked) { var pattern = authorTextBox.Text.Trim(); if (!editedRule.CompileAuthor(pattern, authorRegexCheckBox.Checked)) { ShowPatternError(pattern); return false; } }

		// A hotkey needs a key, because the key name is what gets registered and stored.
		if (hotkeyCheckBox.Checked && String.IsNullOrEmpty(keyComboBox.Text))
		{
			MessageBox.Show(this, Localizer.GetString(StringTable.GetString(1296082765)), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		// The no-action prompt appears only when a configuration flag is on. Yes is the default
		// button and lets validation pass. No returns false so the user can add an action.
		if ((CountActions() == 0) && AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080944)).GetBoolValue())
		{
			var answer = MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296087247), Localizer.GetString(StringTable.GetString(1296076107)), Localizer.GetString(StringTable.GetString(1296076140))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			if (answer == DialogResult.No) { return false; }
		}

		return true;
	}

	/// <summary>
	/// Puts the failing pattern into a localized message template so the user sees exactly which
	/// text could not be compiled.
	/// </summary>
	private void ShowPatternError(String pattern)
	{
		MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, Localizer.GetString(StringTable.GetString(1296075917)), pattern), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
	}

	/// <summary>
	/// Returns false only when registration fails, and OnOkClick then skips SaveRule. Turning the
	/// hotkey off still counts as a change and sets committed without a registration call.
	/// </summary>
	private bool RegisterHotkey()
	{
		if (HotkeyChanged())
		{
			if (hotkeyCheckBox.Checked)
			{
				// The argument order is key, win, ctrl, shift, alt, which differs from the order
				// of the boxes on screen, so keep it when editing this call.
				var profile = new KeyProfile(keyComboBox.Text, winCheckBox.Checked, ctrlCheckBox.Checked, shiftCheckBox.Checked, altCheckBox.Checked);
				if (!AppHost.GetHotKeysHandler().IsRuleHotKeyValid(profile))
				{
					MessageBox.Show(this, Localizer.GetString(StringTable.GetString(1296082614)), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			committed = true;
		}
		return true;
	}

	#region Events

	/// <summary>
	/// Wired to every option box and radio button. Spinners use OnValueChanged instead, so a value
	/// change only re-marks colors and never re-runs the enabling logic.
	/// </summary>
	private void OnOptionChanged(Object sender, EventArgs e)
	{
		if (handleChanges) { UpdateControls(); }
	}

	private void UpdateControls()
	{
		// Must be cleared before any Checked assignment below. Otherwise each assignment would
		// call UpdateControls again from inside itself.
		handleChanges = false;
		EnableHotkey(hotkeyCheckBox.Checked);
		EnableName(nameCheckBox.Checked);
		EnablePath(pathCheckBox.Checked);
		EnableAuthor(authorCheckBox.Checked);
		EnableTags(tagsCheckBox.Checked);
		EnableBounds(boundsCheckBox.Checked);
		EnableScreen(screenCheckBox.Checked);

		// Every kind choice starts enabled on each pass, so a block below only has to disable what
		// its own condition forbids.
		noneRadioButton.Enabled = true;
		normalRadioButton.Enabled = true;
		maximizedRadioButton.Enabled = true;
		minimizedRadioButton.Enabled = true;

		// The minimized and maximized conditions each disable the other. The first rules out
		// minimizing and the second maximizing, and a forbidden choice falls back to none. If a
		// loaded rule has both set, both blocks run and the later one decides the shared radio
		// states.
		if (isMinimizedCheckBox.Checked)
		{
			isMaximizedCheckBox.Enabled = false;
			if (minimizedRadioButton.Checked) { minimizedRadioButton.Checked = false; noneRadioButton.Checked = true; }
			noneRadioButton.Enabled = true;
			normalRadioButton.Enabled = true;
			minimizedRadioButton.Enabled = false;
			maximizedRadioButton.Enabled = true;
		}
		if (isMaximizedCheckBox.Checked)
		{
			isMinimizedCheckBox.Enabled = false;
			if (maximizedRadioButton.Checked) { maximizedRadioButton.Checked = false; noneRadioButton.Checked = true; }
			noneRadioButton.Enabled = true;
			normalRadioButton.Enabled = true;
			minimizedRadioButton.Enabled = true;
			maximizedRadioButton.Enabled = false;
		}
		if (!isMinimizedCheckBox.Checked && !isMaximizedCheckBox.Checked)
		{
			isMaximizedCheckBox.Enabled = true;
			isMinimizedCheckBox.Enabled = true;
			noneRadioButton.Enabled = true;
			normalRadioButton.Enabled = true;
			minimizedRadioButton.Enabled = true;
			maximizedRadioButton.Enabled = true;
		}

		// A minimized result allows no placement or flag. All eight action boxes are disabled and
		// cleared, and their value fields are disabled through the Enable helpers.
		if (minimizedRadioButton.Checked)
		{
			moveToScreenCheckBox.Enabled = false;
			moveByCheckBox.Enabled = false;
			setPositionCheckBox.Enabled = false;
			setSizeCheckBox.Enabled = false;
			pinnedCheckBox.Enabled = false;
			unpinnedCheckBox.Enabled = false;
			hiddenCheckBox.Enabled = false;
			shownCheckBox.Enabled = false;
			moveToScreenCheckBox.Checked = false;
			moveByCheckBox.Checked = false;
			setPositionCheckBox.Checked = false;
			setSizeCheckBox.Checked = false;
			pinnedCheckBox.Checked = false;
			unpinnedCheckBox.Checked = false;
			hiddenCheckBox.Checked = false;
			shownCheckBox.Checked = false;
			EnableOffset(moveByCheckBox.Checked);
			EnablePosition(setPositionCheckBox.Checked);
			EnableSize(setSizeCheckBox.Checked);
			EnableTargetScreen(moveToScreenCheckBox.Checked);
		}
		else if (maximizedRadioButton.Checked)
		{
			// A maximized result keeps move-to-screen and the four flags. Move-by, position and
			// size are cleared and disabled, and their fields follow.
			moveToScreenCheckBox.Enabled = true;
			moveByCheckBox.Enabled = false;
			setPositionCheckBox.Enabled = false;
			setSizeCheckBox.Enabled = false;
			pinnedCheckBox.Enabled = true;
			unpinnedCheckBox.Enabled = true;
			hiddenCheckBox.Enabled = true;
			shownCheckBox.Enabled = true;
			moveByCheckBox.Checked = false;
			setPositionCheckBox.Checked = false;
			setSizeCheckBox.Checked = false;
			EnableOffset(moveByCheckBox.Checked);
			EnablePosition(setPositionCheckBox.Checked);
			EnableSize(setSizeCheckBox.Checked);
			EnableTargetScreen(moveToScreenCheckBox.Checked);
		}
		else if (normalRadioButton.Checked)
		{
			// Normal enables all eight action boxes without changing their checks. Each field
			// group is then enabled to match its box.
			moveToScreenCheckBox.Enabled = true;
			moveByCheckBox.Enabled = true;
			setPositionCheckBox.Enabled = true;
			setSizeCheckBox.Enabled = true;
			pinnedCheckBox.Enabled = true;
			unpinnedCheckBox.Enabled = true;
			hiddenCheckBox.Enabled = true;
			shownCheckBox.Enabled = true;
			EnableOffset(moveByCheckBox.Checked);
			EnablePosition(setPositionCheckBox.Checked);
			EnableSize(setSizeCheckBox.Checked);
			EnableTargetScreen(moveToScreenCheckBox.Checked);
		}
		else
		{
			// With no kind chosen, the action boxes behave as for normal.
			moveToScreenCheckBox.Enabled = true;
			moveByCheckBox.Enabled = true;
			setPositionCheckBox.Enabled = true;
			setSizeCheckBox.Enabled = true;
			pinnedCheckBox.Enabled = true;
			unpinnedCheckBox.Enabled = true;
			hiddenCheckBox.Enabled = true;
			shownCheckBox.Enabled = true;
			EnableOffset(moveByCheckBox.Checked);
			EnablePosition(setPositionCheckBox.Checked);
			EnableSize(setSizeCheckBox.Checked);
			EnableTargetScreen(moveToScreenCheckBox.Checked);
		}

		// Pinned and unpinned exclude each other, and so do hidden and shown. The first box wins
		// when both were set. The blocks above re-enable all four flags on each pass (unless
		// minimized), so unchecking one frees the other.
		if (pinnedCheckBox.Checked)
		{
			unpinnedCheckBox.Checked = false;
			unpinnedCheckBox.Enabled = false;
		}
		else if (unpinnedCheckBox.Checked)
		{
			pinnedCheckBox.Checked = false;
			pinnedCheckBox.Enabled = false;
		}
		if (hiddenCheckBox.Checked)
		{
			shownCheckBox.Checked = false;
			shownCheckBox.Enabled = false;
		}
		else if (shownCheckBox.Checked)
		{
			hiddenCheckBox.Checked = false;
			hiddenCheckBox.Enabled = false;
		}

		// Turned back on before MarkInvalidValues, which only reads the checks and changes colors.
		handleChanges = true;

		MarkInvalidValues();
	}

	/// <summary>
	/// The Enable helpers toggle only Enabled and leave values alone. SaveRule still writes the
	/// text and numbers of disabled fields.
	/// </summary>
	private void EnableName(bool enabled)
	{
		nameTextBox.Enabled = enabled;
		nameRegexCheckBox.Enabled = enabled;
	}

	private void EnablePath(bool enabled)
	{
		pathTextBox.Enabled = enabled;
		pathRegexCheckBox.Enabled = enabled;
	}

	private void EnableAuthor(bool enabled)
	{
		authorTextBox.Enabled = enabled;
		authorRegexCheckBox.Enabled = enabled;
	}

	private void EnableTags(bool enabled)
	{
		tagsTextBox.Enabled = enabled;
		tagsRegexCheckBox.Enabled = enabled;
	}

	private void EnableScreen(bool enabled)
	{
		screenUpDown.Enabled = enabled;
	}

	private void EnableBounds(bool enabled)
	{
		xUpDown.Enabled = enabled;
		yUpDown.Enabled = enabled;
		widthUpDown.Enabled = enabled;
		heightUpDown.Enabled = enabled;
	}

	private void EnableHotkey(bool enabled)
	{
		altCheckBox.Enabled = enabled;
		winCheckBox.Enabled = enabled;
		ctrlCheckBox.Enabled = enabled;
		shiftCheckBox.Enabled = enabled;
		keyComboBox.Enabled = enabled;
	}

	/// <summary>
	/// Unlike the other groups, the target screen spinner is enabled through the move-to-screen box
	/// alone.
	/// </summary>
	private void EnableTargetScreen(bool enabled)
	{
		targetScreenUpDown.Enabled = enabled;
	}

	private void EnableOffset(bool enabled)
	{
		offsetXUpDown.Enabled = enabled;
		offsetYUpDown.Enabled = enabled;
	}

	private void EnablePosition(bool enabled)
	{
		targetXUpDown.Enabled = enabled;
		targetYUpDown.Enabled = enabled;
	}

	private void EnableSize(bool enabled)
	{
		targetWidthUpDown.Enabled = enabled;
		targetHeightUpDown.Enabled = enabled;
	}

	/// <summary>
	/// Colors only, as a hint. Nothing here blocks OK, Test or Apply, and the offset spinners are
	/// never checked.
	/// </summary>
	private void MarkInvalidValues()
	{
		if (!highlightInvalid) { return; }
		var invalidColor = Color.LightCoral;
		var defaultColor = SystemColors.Window;
		// Valid screen indexes run from 0 to screenCount - 1. With two screens, an index of 2 or
		// -1 is marked.
		int screenCount = Screen.AllScreens.Length;

		// Every spinner is reset first, so a field fixed since the last pass loses its red.
		targetScreenUpDown.BackColor = defaultColor;
		screenUpDown.BackColor = defaultColor;
		xUpDown.BackColor = defaultColor;
		yUpDown.BackColor = defaultColor;
		widthUpDown.BackColor = defaultColor;
		heightUpDown.BackColor = defaultColor;
		targetXUpDown.BackColor = defaultColor;
		targetYUpDown.BackColor = defaultColor;
		targetWidthUpDown.BackColor = defaultColor;
		targetHeightUpDown.BackColor = defaultColor;

		if (screenCheckBox.Checked)
		{
			int screen = (int)screenUpDown.Value;
			// An index below the first or past the last screen leaves nothing to measure against,
			// so the size fields are marked along with it.
			if (screen < 0 || screen > screenCount - 1)
			{
				screenUpDown.BackColor = invalidColor;
				if (boundsCheckBox.Checked)
				{
					xUpDown.BackColor = invalidColor;
					yUpDown.BackColor = invalidColor;
					widthUpDown.BackColor = invalidColor;
					heightUpDown.BackColor = invalidColor;
				}
			}
			else if (boundsCheckBox.Checked)
			{
				int boundsWidth = Screen.AllScreens[screen].Bounds.Width;
				int boundsHeight = Screen.AllScreens[screen].Bounds.Height;
				int workWidth = Screen.AllScreens[screen].WorkingArea.Width;
				int workHeight = Screen.AllScreens[screen].WorkingArea.Height;

				// Subtracting the taskbar share of the width leaves the working width itself.
				// Example: bounds 1920 by 1080 with a working area of 1920 by 1040 gives maxX 1920
				// and maxY 1040.
				int maxX = boundsWidth - (boundsWidth - workWidth);
				int maxY = boundsHeight - (boundsHeight - workHeight);

				// Both sums are taken in decimal before the cast. With x 100 and width 1900 on
				// that screen, right is 2000, which is over 1920, so only the width turns red.
				int right = (int)(xUpDown.Value + widthUpDown.Value);
				int bottom = (int)(yUpDown.Value + heightUpDown.Value);
				if (xUpDown.Value < 0 || xUpDown.Value > maxX) { xUpDown.BackColor = invalidColor; }
				if (yUpDown.Value < 0 || yUpDown.Value > maxY) { yUpDown.BackColor = invalidColor; }
				if (right > maxX) { widthUpDown.BackColor = invalidColor; }
				if (bottom > maxY) { heightUpDown.BackColor = invalidColor; }
			}
		}
		if (moveToScreenCheckBox.Checked)
		{
			var targetScreen = (int)targetScreenUpDown.Value;
			// Same scheme for the target screen. Position and size fields are marked only when
			// their own boxes are checked.
			if (targetScreen < 0 || targetScreen > screenCount - 1)
			{
				targetScreenUpDown.BackColor = invalidColor;
				if (setPositionCheckBox.Checked)
				{
					targetXUpDown.BackColor = invalidColor;
					targetYUpDown.BackColor = invalidColor;
				}
				if (setSizeCheckBox.Checked)
				{
					targetWidthUpDown.BackColor = invalidColor;
					targetHeightUpDown.BackColor = invalidColor;
				}
			}
			else if (setPositionCheckBox.Checked)
			{
				// Same limits as for the window bounds, but read from the target screen chosen in
				// the placement group.
				int targetBoundsWidth = Screen.AllScreens[targetScreen].Bounds.Width;
				int targetBoundsHeight = Screen.AllScreens[targetScreen].Bounds.Height;
				int targetWorkWidth = Screen.AllScreens[targetScreen].WorkingArea.Width;
				int targetWorkHeight = Screen.AllScreens[targetScreen].WorkingArea.Height;

				int targetMaxX = targetBoundsWidth - (targetBoundsWidth - targetWorkWidth);
				int targetMaxY = targetBoundsHeight - (targetBoundsHeight - targetWorkHeight);

				if (targetXUpDown.Value < 0 || targetXUpDown.Value > targetMaxX) { targetXUpDown.BackColor = invalidColor; }
				if (targetYUpDown.Value < 0 || targetYUpDown.Value > targetMaxY) { targetYUpDown.BackColor = invalidColor; }

				if (setSizeCheckBox.Checked)
				{
					// Example: x 1800 plus width 200 gives 2000, which exceeds a target
					// working width of 1920, so the width turns red.
					int targetRight = (int)(targetXUpDown.Value + targetWidthUpDown.Value);
					int targetBottom = (int)(targetYUpDown.Value + targetHeightUpDown.Value);
					if (targetRight > targetMaxX) { targetWidthUpDown.BackColor = invalidColor; }
					if (targetBottom > targetMaxY) { targetHeightUpDown.BackColor = invalidColor; }
				}
			}
		}
	}

	/// <summary>
	/// Forgets the last test result and returns the status bar to its plain look, so OnStatusClick
	/// does nothing until the next test.
	/// </summary>
	private void ClearStatus()
	{
		matches = null;
		statusLabel.Text = String.Empty;
		statusStrip.BackColor = SystemColors.Control;
	}

	/// <summary>
	/// Order matters. SaveRule runs only after both validation and hotkey registration pass, so a
	/// rejected hotkey leaves editedRule unchanged.
	/// </summary>
	private void OnOkClick(Object sender, EventArgs e)
	{
		ClearStatus();
		if (!ValidateInput()) { return; }
		if (!RegisterHotkey()) { return; }
		SaveRule(editedRule);

		// Setting DialogResult before Close lets the caller's ShowDialog return OK. The cancel
		// button returns Cancel through its designer DialogResult.
		DialogResult = DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Replaces the whole edited rule from the window the user picks, then reloads every control
	/// from it. Values typed in before are lost.
	/// </summary>
	private void OnLoadClick(Object sender, EventArgs e)
	{
		ClearStatus();
		var dialog = new SelectionDialog(editedRule.Criteria().Windows());
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			if (dialog.SelectedWindow() != null)
			{
				// The three booleans come from configuration and are passed to Initialize in this
				// fixed order.
				editedRule.Initialize(dialog.SelectedWindow(), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082829)).GetBoolValue(), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082848)).GetBoolValue(), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082927)).GetBoolValue());
				LoadRule(editedRule);
				UpdateControls();
				MarkInvalidValues();
			}
		}
		// Disposed on every path, whether or not a window was chosen.
		dialog.Dispose();
	}

	/// <summary>
	/// Runs the same validation as OK but saves into a throwaway rule built from the edited rule's
	/// criteria, so pressing Cancel afterwards leaves editedRule untouched.
	/// </summary>
	private void OnTestClick(Object sender, EventArgs e)
	{
		ClearStatus();
		if (!ValidateInput()) { return; }
		var testRule = new CacheRule(editedRule.Criteria());
		SaveRule(testRule);
		// The temporary rule compiles its own matchers. The compile calls in ValidateInput went
		// through editedRule, not through this copy.
		testRule.CompileMatchers();

		matches = RuleFinder.FindMatches(testRule, editedRule.Criteria().Windows());
		// Zero matches turn the bar red. One or more turn it green, and counts above one are shown
		// in the text.
		switch (matches.Count)
		{
			case 0:
				statusLabel.Text = Localizer.GetString(StringTable.GetString(1296082650));
				statusStrip.BackColor = Color.LightCoral;
				break;
			case 1:
				statusLabel.Text = Localizer.GetString(StringTable.GetString(1296075954));
				statusStrip.BackColor = Color.LightGreen;
				break;
			default:
				statusLabel.Text = String.Format(CultureInfo.InvariantCulture, Localizer.GetString(StringTable.GetString(1296075979)), matches.Count);
				statusStrip.BackColor = Color.LightGreen;
				break;
		}
	}

	/// <summary>
	/// Builds the same temporary rule as OnTestClick, but applies it to the live windows for a
	/// confirmation countdown instead of only counting them.
	/// </summary>
	private void OnApplyClick(Object sender, EventArgs e)
	{
		ClearStatus();
		if (!ValidateInput()) { return; }
		var testRule = new CacheRule(editedRule.Criteria());
		SaveRule(testRule);
		testRule.CompileMatchers();

		// Kept in a local rather than in matches, so a status click after Apply opens no list.
		var found = RuleFinder.FindMatches(testRule, editedRule.Criteria().Windows());
		if (found.Count == 0)
		{
			statusLabel.Text = Localizer.GetString(StringTable.GetString(1296082650));
			statusStrip.BackColor = Color.LightCoral;
			return;
		}
		foreach (PageRule match in found)
		{
			// Applied to every window before the countdown. A Cancel result undoes each one
			// through Undo; any other result keeps the change.
			match.Apply(testRule);
		}

		var seconds = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082668)).GetIntValue();
		// A negative configured value falls back to 20 seconds. Zero is passed on unchanged.
		if (seconds < 0) { seconds = 20; }
		var countdown = new CountdownDialog(seconds);

		// Only Cancel undoes the changes. The result of any other close keeps them on every
		// matched window.
		if (countdown.ShowDialog(this) == DialogResult.Cancel)
		{
			foreach (PageRule match in found)
			{
				match.Undo();
			}
		}
		countdown.Dispose();
	}

	/// <summary>
	/// Does nothing unless the last Test found at least one window. Otherwise it lists those
	/// windows in a selection dialog that is disposed afterwards.
	/// </summary>
	private void OnStatusClick(Object sender, EventArgs e)
	{
		if (matches == null || matches.Count == 0) { return; }
		var dialog = new SelectionDialog(matches);
		dialog.ShowDialog();
		dialog.Dispose();
	}

	/// <summary>
	/// Not guarded by handleChanges, so each value set in LoadRule re-runs the marking.
	/// </summary>
	private void OnValueChanged(Object sender, EventArgs e)
	{
		MarkInvalidValues();
	}

	#endregion

	#region Dispose

	/// <summary>
	/// Disposes the designer's component container when there is one, then lets the base form
	/// release its controls.
	/// </summary>
	protected override void Dispose(Boolean disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#endregion
}
