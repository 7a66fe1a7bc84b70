using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

public sealed partial class PageSettingsForm : Form
{
	/// <summary>
	/// The rule this dialog edits. Only OK (through SaveRule) and Load (through Initialize) write
	/// its values; Test and Apply work on a separate copy.
	/// </summary>
	private readonly CacheRule editedRule;
	/// <summary>
	/// Baseline for HotkeyChanged. When it is null, HotkeyChanged is always false, so
	/// RegisterHotkey never registers a key and never sets committed.
	/// </summary>
	private readonly CacheRule referenceRule;

	private readonly System.Collections.Generic.List<CheckBox> criteriaBoxes = new System.Collections.Generic.List<CheckBox>();
	private readonly System.Collections.Generic.List<CheckBox> actionBoxes = new System.Collections.Generic.List<CheckBox>();

	/// <summary>
	/// Results of the last Test run, shown when the status label is clicked. ClearStatus resets it
	/// to null, and Apply never fills it.
	/// </summary>
	private System.Collections.Generic.IList<PageRule> matches;
	/// <summary>
	/// Set only by RegisterHotkey, once a hotkey change has been accepted.
	/// </summary>
	private bool committed;
	/// <summary>
	/// The constructor overwrites this from settings. When it is false, MarkInvalidValues returns
	/// at once and no field is ever coloured.
	/// </summary>
	private readonly bool highlightInvalid = true;
	/// <summary>
	/// Guard for UpdateControls. UpdateControls sets Checked on the same boxes whose CheckedChanged
	/// calls OnOptionChanged, so without this flag each change would start another pass from inside
	/// the current one.
	/// </summary>
	private bool handleChanges = true;

	public PageSettingsForm(CacheRule rule, CacheRule reference)
	{
		InitializeComponent();
		referenceRule = reference;
		highlightInvalid = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084891)).GetBoolValue();
		string keyCode;
		// The combo is a DropDownList, so its Text is either one of these Keys names or empty.
		foreach (Keys keyCodes in AppHost.GetSupportedKeys())
		{
			keyCode = Enum.GetName(typeof(Keys), keyCodes);
			keyComboBox.Items.Add(keyCode);
		}

		// The labels show the index of the primary screen. Minimum age and priority are compared
		// with the same index in MarkInvalidValues. If no screen reports Primary, the labels keep
		// their designer text.
		for (int i = 0; i < Screen.AllScreens.Length; i++)
		{
			if (Screen.AllScreens[i].Primary)
			{
				cacheScreenLabel.Text = Localizer.GetString(StringTable.GetString(1296073305)) + StringTable.GetString(1296073280) + i.ToString(CultureInfo.InvariantCulture);
				placementScreenLabel.Text = cacheScreenLabel.Text;
				break;
			}
		}

		// These lists exist only for CountCriteria and CountActions. A new criterion or action box
		// must be added here to be counted.
		criteriaBoxes.Add(nameCheckBox);
		criteriaBoxes.Add(pathCheckBox);
		criteriaBoxes.Add(authorCheckBox);
		criteriaBoxes.Add(tagsCheckBox);
		criteriaBoxes.Add(ageCheckBox);
		criteriaBoxes.Add(limitsCheckBox);

		actionBoxes.Add(compressedCheckBox);
		actionBoxes.Add(sharedCheckBox);
		actionBoxes.Add(indexedCheckBox);
		actionBoxes.Add(cacheableCheckBox);
		actionBoxes.Add(pinnedCheckBox);
		actionBoxes.Add(lockedCheckBox);
		actionBoxes.Add(hiddenCheckBox);
		actionBoxes.Add(archivedCheckBox);

		editedRule = rule;

		// LoadRule raises CheckedChanged as each box is set, so UpdateControls runs on half-loaded
		// state. The explicit call afterwards settles enabled states against the complete rule.
		// Localize runs last and replaces every designer caption.
		LoadRule(editedRule);
		UpdateControls();
		MarkInvalidValues();
		Localize();
	}

	/// <summary>
	/// True when the snapshot box was toggled against the reference, or when both have a snapshot
	/// and the key or a modifier differs. When both are off, the key is ignored.
	/// </summary>
	private bool HotkeyChanged()
	{
		if (referenceRule == null) { return false; }
		if (snapshotCheckBox.Checked != referenceRule.HasSnapshot()) { return true; }
		if (snapshotCheckBox.Checked && referenceRule.HasSnapshot())
		{
			// Case-insensitive, because the stored key name may differ in case from the Keys name
			// in the combo.
			if (String.Compare(keyComboBox.Text, referenceRule.Comment(), StringComparison.OrdinalIgnoreCase) != 0) { return true; }
			if (frozenCheckBox.Checked != referenceRule.Frozen() || sealedCheckBox.Checked != referenceRule.Sealed() || trackedCheckBox.Checked != referenceRule.Tracked() || verifiedCheckBox.Checked != referenceRule.Verified()) { return true; }
		}
		return false;
	}

	public bool IsCommitted() { return committed; }

	private int CountCriteria()
	{
		int count = 0;
		foreach (CheckBox box in criteriaBoxes) { if (box.Checked) { count++; } }
		return count;
	}

	/// <summary>
	/// A window state other than none counts as one action, on top of the eight action boxes.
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
		cacheGroupBox.Text = Localizer.GetString(StringTable.GetString(1296073037));
		noCacheCheckBox.Text = Localizer.GetString(StringTable.GetString(1296073073));
		noStoreCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072853));
		mustRevalidateCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072889));
		privateCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072925));
		ageCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072957));
		limitsCheckBox.Text = Localizer.GetString(StringTable.GetString(1296072934));
		placementGroupBox.Text = Localizer.GetString(StringTable.GetString(1296072715));
		normalRadioButton.Text = Localizer.GetString(StringTable.GetString(1296072740));
		maximizedRadioButton.Text = Localizer.GetString(StringTable.GetString(1296072773));
		minimizedRadioButton.Text = Localizer.GetString(StringTable.GetString(1296072805));
		noneRadioButton.Text = Localizer.GetString(StringTable.GetString(1296076677));
		kindGroupBox.Text = Localizer.GetString(StringTable.GetString(1296076713));
		compressedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076752));
		sharedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076787));
		indexedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076568));
		cacheableCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076603));
		flagsGroupBox.Text = Localizer.GetString(StringTable.GetString(1296076578));
		pinnedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076618));
		lockedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076650));
		hiddenCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076429));
		archivedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296076455));
		hotkeyGroupBox.Text = Localizer.GetString(StringTable.GetString(1296087653));
		snapshotCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087443));
		frozenCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087486));
		sealedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087462));
		trackedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087500));
		verifiedCheckBox.Text = Localizer.GetString(StringTable.GetString(1296087536));
		loadButton.Text = Localizer.GetString(StringTable.GetString(1296076482));
		applyButton.Text = Localizer.GetString(StringTable.GetString(1296087300));
		okButton.Text = Localizer.GetString(StringTable.GetString(1296087347));
		cancelButton.Text = Localizer.GetString(StringTable.GetString(1296087332));
	}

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
		ageCheckBox.Checked = rule.AgeEnabled();
		limitsCheckBox.Checked = rule.LimitsEnabled();
		mustRevalidateCheckBox.Checked = rule.MustRevalidate();
		noCacheCheckBox.Checked = rule.NoCache();
		noStoreCheckBox.Checked = rule.NoStore();
		privateCheckBox.Checked = rule.IsPrivate();
		compressedCheckBox.Checked = rule.Compressed();
		sharedCheckBox.Checked = rule.Shared();
		indexedCheckBox.Checked = rule.Indexed();
		cacheableCheckBox.Checked = rule.Cacheable();
		pinnedCheckBox.Checked = rule.Pinned();
		lockedCheckBox.Checked = rule.Locked();
		hiddenCheckBox.Checked = rule.Hidden();
		archivedCheckBox.Checked = rule.Archived();
		// NumericUpDown.Value throws ArgumentOutOfRangeException outside the designer range.
		// Minimum age and priority accept -15 to 15, and offsets and max sizes cannot go below 0.
		minimumAgeUpDown.Value = rule.MinimumAge();
		priorityUpDown.Value = rule.Priority();
		thumbWidthUpDown.Value = rule.ThumbWidth();
		thumbHeightUpDown.Value = rule.ThumbHeight();
		maxWidthUpDown.Value = rule.MaxWidth();
		maxHeightUpDown.Value = rule.MaxHeight();
		retainDaysUpDown.Value = rule.RetainDays();
		retainCountUpDown.Value = rule.RetainCount();
		depthUpDown.Value = rule.Depth();
		weightUpDown.Value = rule.Weight();
		offsetXUpDown.Value = rule.OffsetX();
		offsetYUpDown.Value = rule.OffsetY();
		if (!String.IsNullOrEmpty(rule.Comment()))
		{
			// Enum.Parse ignores case and GetName gives the canonical spelling, so it matches a
			// combo item. A string that is not a Keys name makes Parse throw.
			keyComboBox.SelectedItem = Enum.GetName(typeof(Keys), (Keys)Enum.Parse(typeof(Keys), rule.Comment(), true));
		}
		snapshotCheckBox.Checked = rule.HasSnapshot();
		frozenCheckBox.Checked = rule.Frozen();
		sealedCheckBox.Checked = rule.Sealed();
		trackedCheckBox.Checked = rule.Tracked();
		verifiedCheckBox.Checked = rule.Verified();
		// AnchorMode.None and any unlisted value both select the none button.
		switch (rule.Kind())
		{
			case AnchorMode.Normal: normalRadioButton.Checked = true; break;
			case AnchorMode.Minimized: minimizedRadioButton.Checked = true; break;
			case AnchorMode.Maximized: maximizedRadioButton.Checked = true; break;
			default: noneRadioButton.Checked = true; break;
		}
	}

	private void SaveRule(CacheRule rule)
	{
		// Patterns are stored trimmed, which is the same text ValidateInput checked.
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
		rule.AgeEnabled(ageCheckBox.Checked);
		rule.LimitsEnabled(limitsCheckBox.Checked);
		rule.MustRevalidate(mustRevalidateCheckBox.Checked);
		rule.NoCache(noCacheCheckBox.Checked);
		rule.NoStore(noStoreCheckBox.Checked);
		rule.IsPrivate(privateCheckBox.Checked);
		rule.Compressed(compressedCheckBox.Checked);
		rule.Shared(sharedCheckBox.Checked);
		rule.Indexed(indexedCheckBox.Checked);
		rule.Cacheable(cacheableCheckBox.Checked);
		rule.Pinned(pinnedCheckBox.Checked);
		rule.Locked(lockedCheckBox.Checked);
		rule.Hidden(hiddenCheckBox.Checked);
		rule.Archived(archivedCheckBox.Checked);
		rule.MinimumAge((int)minimumAgeUpDown.Value);
		rule.Priority((int)priorityUpDown.Value);
		rule.ThumbWidth((int)thumbWidthUpDown.Value);
		rule.ThumbHeight((int)thumbHeightUpDown.Value);
		rule.MaxWidth((int)maxWidthUpDown.Value);
		rule.MaxHeight((int)maxHeightUpDown.Value);
		rule.RetainDays((int)retainDaysUpDown.Value);
		rule.RetainCount((int)retainCountUpDown.Value);
		rule.Depth((int)depthUpDown.Value);
		rule.Weight((int)weightUpDown.Value);
		rule.OffsetX((int)offsetXUpDown.Value);
		rule.OffsetY((int)offsetYUpDown.Value);
		// Comment holds the hotkey key name. It is written even when the snapshot box is off.
		rule.Comment(keyComboBox.Text);

		rule.HasSnapshot(snapshotCheckBox.Checked);
		rule.Frozen(frozenCheckBox.Checked);
		rule.Sealed(sealedCheckBox.Checked);
		rule.Tracked(trackedCheckBox.Checked);
		rule.Verified(verifiedCheckBox.Checked);

		// None is the fallback, matching the default branch in LoadRule.
		if (normalRadioButton.Checked) { rule.Kind(AnchorMode.Normal); }
		else if (minimizedRadioButton.Checked) { rule.Kind(AnchorMode.Minimized); }
		else if (maximizedRadioButton.Checked) { rule.Kind(AnchorMode.Maximized); }
		else { rule.Kind(AnchorMode.None); }
	}

	private bool ValidateInput()
	{
		// Age and limits count as criteria too, so a rule with only those passes this check. The
		// first failing check shows its warning and returns false; no later check runs.
		if (CountCriteria() == 0)
		{
			MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296087247), Localizer.GetString(StringTable.GetString(1296076529)), Localizer.GetString(StringTable.GetString(1296076297))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
		// An empty name is refused here only in regex mode. An empty plain name goes on to
		// CompileName.
		if (nameCheckBox.Checked && String.IsNullOrEmpty(nameTextBox.Text.Trim()) && nameRegexCheckBox.Checked)
		{
			MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296076321), Localizer.GetString(StringTable.GetString(1296076365)), Localizer.GetString(StringTable.GetString(1296076403)), Localizer.GetString(StringTable.GetString(1296076185))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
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

		// Only name, path and author are compiled here; tags are checked only for being non-empty.
		// Compilation runs on editedRule even when Test or Apply called this method.
		if (nameCheckBox.Checked) { var path = nameTextBox.Text.Trim(); if (!editedRule.CompileName(path, nameRegexCheckBox.Checked)) { ShowPatternError(path); return false; } }
		if (pathCheckBox.Checked) { var save = pathTextBox.Text.Trim(); if (!editedRule.CompilePath(save, pathRegexCheckBox.Checked)) { ShowPatternError(save); return false; } }
		if (authorCheckBox.Checked) { var backup = authorTextBox.Text.Trim(); if (!editedRule.CompileAuthor(backup, authorRegexCheckBox.Checked)) { ShowPatternError(backup); return false; } }

		// A snapshot needs a key, because the key name is what gets registered and stored.
		if (snapshotCheckBox.Checked && String.IsNullOrEmpty(keyComboBox.Text))
		{
			MessageBox.Show(this, Localizer.GetString(StringTable.GetString(1296082765)), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		// Only when the setting is on is a rule with no action questioned. Yes, the default
		// button, keeps it; No sends the user back to the dialog.
		if ((CountActions() == 0) && AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080944)).GetBoolValue())
		{
			var answer = MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, StringTable.GetString(1296087247), Localizer.GetString(StringTable.GetString(1296076107)), Localizer.GetString(StringTable.GetString(1296076140))), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			if (answer == DialogResult.No) { return false; }
		}

		return true;
	}

	private void ShowPatternError(String pattern)
	{
		MessageBox.Show(this, String.Format(CultureInfo.InvariantCulture, Localizer.GetString(StringTable.GetString(1296075917)), pattern), Localizer.GetString(StringTable.GetString(1296082729)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
	}

	/// <summary>
	/// Returns false only when registration fails, and OnOkClick then skips SaveRule. Turning the
	/// snapshot off still counts as a change and sets committed without a registration call.
	/// </summary>
	private bool RegisterHotkey()
	{
		if (HotkeyChanged())
		{
			if (snapshotCheckBox.Checked)
			{
				var profile = new KeyProfile(keyComboBox.Text, sealedCheckBox.Checked, trackedCheckBox.Checked, verifiedCheckBox.Checked, frozenCheckBox.Checked);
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

	private void OnOptionChanged(Object sender, EventArgs e)
	{
		if (handleChanges) { UpdateControls(); }
	}

	private void UpdateControls()
	{
		// Cleared for the whole pass; every Checked write below would otherwise call back into
		// this method.
		handleChanges = false;
		EnableHotkey(snapshotCheckBox.Checked);
		EnableName(nameCheckBox.Checked);
		EnablePath(pathCheckBox.Checked);
		EnableAuthor(authorCheckBox.Checked);
		EnableTags(tagsCheckBox.Checked);
		EnableLimits(limitsCheckBox.Checked);
		EnableAge(ageCheckBox.Checked);

		noneRadioButton.Enabled = true;
		normalRadioButton.Enabled = true;
		maximizedRadioButton.Enabled = true;
		minimizedRadioButton.Enabled = true;

		// No-store and no-cache each disable the other. No-store rules out minimized and no-cache
		// rules out maximized, and a forbidden choice falls back to none. If a loaded rule has
		// both set, both blocks run and the later one decides the shared radio states.
		if (noStoreCheckBox.Checked)
		{
			noCacheCheckBox.Enabled = false;
			if (minimizedRadioButton.Checked) { minimizedRadioButton.Checked = false; noneRadioButton.Checked = true; }
			noneRadioButton.Enabled = true;
			normalRadioButton.Enabled = true;
			minimizedRadioButton.Enabled = false;
			maximizedRadioButton.Enabled = true;
		}
		if (noCacheCheckBox.Checked)
		{
			noStoreCheckBox.Enabled = false;
			if (maximizedRadioButton.Checked) { maximizedRadioButton.Checked = false; noneRadioButton.Checked = true; }
			noneRadioButton.Enabled = true;
			normalRadioButton.Enabled = true;
			minimizedRadioButton.Enabled = true;
			maximizedRadioButton.Enabled = false;
		}
		if (!noStoreCheckBox.Checked && !noCacheCheckBox.Checked)
		{
			noCacheCheckBox.Enabled = true;
			noStoreCheckBox.Enabled = true;
			noneRadioButton.Enabled = true;
			normalRadioButton.Enabled = true;
			minimizedRadioButton.Enabled = true;
			maximizedRadioButton.Enabled = true;
		}

		// Clearing the action boxes before the Enable* calls matters: those calls read the cleared
		// values, so the dependent number fields end up disabled too.
		if (minimizedRadioButton.Checked)
		{
			compressedCheckBox.Enabled = false;
			sharedCheckBox.Enabled = false;
			indexedCheckBox.Enabled = false;
			cacheableCheckBox.Enabled = false;
			pinnedCheckBox.Enabled = false;
			lockedCheckBox.Enabled = false;
			hiddenCheckBox.Enabled = false;
			archivedCheckBox.Enabled = false;
			compressedCheckBox.Checked = false;
			sharedCheckBox.Checked = false;
			indexedCheckBox.Checked = false;
			cacheableCheckBox.Checked = false;
			pinnedCheckBox.Checked = false;
			lockedCheckBox.Checked = false;
			hiddenCheckBox.Checked = false;
			archivedCheckBox.Checked = false;
			EnableRetain(sharedCheckBox.Checked);
			EnableDepth(indexedCheckBox.Checked);
			EnableOffset(cacheableCheckBox.Checked);
			EnablePriority(compressedCheckBox.Checked);
		}
		else if (maximizedRadioButton.Checked)
		{
			compressedCheckBox.Enabled = true;
			sharedCheckBox.Enabled = false;
			indexedCheckBox.Enabled = false;
			cacheableCheckBox.Enabled = false;
			pinnedCheckBox.Enabled = true;
			lockedCheckBox.Enabled = true;
			hiddenCheckBox.Enabled = true;
			archivedCheckBox.Enabled = true;
			sharedCheckBox.Checked = false;
			indexedCheckBox.Checked = false;
			cacheableCheckBox.Checked = false;
			EnableRetain(sharedCheckBox.Checked);
			EnableDepth(indexedCheckBox.Checked);
			EnableOffset(cacheableCheckBox.Checked);
			EnablePriority(compressedCheckBox.Checked);
		}
		else if (normalRadioButton.Checked)
		{
			compressedCheckBox.Enabled = true;
			sharedCheckBox.Enabled = true;
			indexedCheckBox.Enabled = true;
			cacheableCheckBox.Enabled = true;
			pinnedCheckBox.Enabled = true;
			lockedCheckBox.Enabled = true;
			hiddenCheckBox.Enabled = true;
			archivedCheckBox.Enabled = true;
			EnableRetain(sharedCheckBox.Checked);
			EnableDepth(indexedCheckBox.Checked);
			EnableOffset(cacheableCheckBox.Checked);
			EnablePriority(compressedCheckBox.Checked);
		}
		else
		{
			compressedCheckBox.Enabled = true;
			sharedCheckBox.Enabled = true;
			indexedCheckBox.Enabled = true;
			cacheableCheckBox.Enabled = true;
			pinnedCheckBox.Enabled = true;
			lockedCheckBox.Enabled = true;
			hiddenCheckBox.Enabled = true;
			archivedCheckBox.Enabled = true;
			EnableRetain(sharedCheckBox.Checked);
			EnableDepth(indexedCheckBox.Checked);
			EnableOffset(cacheableCheckBox.Checked);
			EnablePriority(compressedCheckBox.Checked);
		}

		// Pinned and locked exclude each other, and so do hidden and archived. The first box wins
		// when both were set. The blocks above re-enable all four flags on each pass (unless
		// minimized), so unchecking one frees the other.
		if (pinnedCheckBox.Checked)
		{
			lockedCheckBox.Checked = false;
			lockedCheckBox.Enabled = false;
		}
		else if (lockedCheckBox.Checked)
		{
			pinnedCheckBox.Checked = false;
			pinnedCheckBox.Enabled = false;
		}
		if (hiddenCheckBox.Checked)
		{
			archivedCheckBox.Checked = false;
			archivedCheckBox.Enabled = false;
		}
		else if (archivedCheckBox.Checked)
		{
			hiddenCheckBox.Checked = false;
			hiddenCheckBox.Enabled = false;
		}

		handleChanges = true;

		// Called once after the cascade rather than per changed box.
		MarkInvalidValues();
	}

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

	private void EnableAge(bool enabled)
	{
		minimumAgeUpDown.Enabled = enabled;
	}

	private void EnableLimits(bool enabled)
	{
		thumbWidthUpDown.Enabled = enabled;
		thumbHeightUpDown.Enabled = enabled;
		maxWidthUpDown.Enabled = enabled;
		maxHeightUpDown.Enabled = enabled;
	}

	private void EnableHotkey(bool enabled)
	{
		frozenCheckBox.Enabled = enabled;
		sealedCheckBox.Enabled = enabled;
		trackedCheckBox.Enabled = enabled;
		verifiedCheckBox.Enabled = enabled;
		keyComboBox.Enabled = enabled;
	}

	private void EnablePriority(bool enabled)
	{
		priorityUpDown.Enabled = enabled;
	}

	private void EnableRetain(bool enabled)
	{
		retainDaysUpDown.Enabled = enabled;
		retainCountUpDown.Enabled = enabled;
	}

	private void EnableDepth(bool enabled)
	{
		depthUpDown.Enabled = enabled;
		weightUpDown.Enabled = enabled;
	}

	private void EnableOffset(bool enabled)
	{
		offsetXUpDown.Enabled = enabled;
		offsetYUpDown.Enabled = enabled;
	}

	private void MarkInvalidValues()
	{
		// Every pass resets all colours first, so a field that became valid loses its red.
		if (!highlightInvalid) { return; }
		var BackColor = Color.LightCoral;
		var defaultColor = SystemColors.Window;
		int screenCount = Screen.AllScreens.Length;

		priorityUpDown.BackColor = defaultColor;
		minimumAgeUpDown.BackColor = defaultColor;
		thumbWidthUpDown.BackColor = defaultColor;
		thumbHeightUpDown.BackColor = defaultColor;
		maxWidthUpDown.BackColor = defaultColor;
		maxHeightUpDown.BackColor = defaultColor;
		depthUpDown.BackColor = defaultColor;
		weightUpDown.BackColor = defaultColor;
		offsetXUpDown.BackColor = defaultColor;
		offsetYUpDown.BackColor = defaultColor;

		if (ageCheckBox.Checked)
		{
			int screen = (int)minimumAgeUpDown.Value;
			// An index below the first or past the last screen leaves nothing to measure against,
			// so the size fields are marked along with it.
			if (screen < 0 || screen > screenCount - 1)
			{
				minimumAgeUpDown.BackColor = BackColor;
				if (limitsCheckBox.Checked)
				{
					thumbWidthUpDown.BackColor = BackColor;
					thumbHeightUpDown.BackColor = BackColor;
					maxWidthUpDown.BackColor = BackColor;
					maxHeightUpDown.BackColor = BackColor;
				}
			}
			else if (limitsCheckBox.Checked)
			{
				int boundsWidth = Screen.AllScreens[screen].Bounds.Width;
				int boundsHeight = Screen.AllScreens[screen].Bounds.Height;
				int workWidth = Screen.AllScreens[screen].WorkingArea.Width;
				int workHeight = Screen.AllScreens[screen].WorkingArea.Height;

				// Both expressions reduce to the working-area size. Example: bounds 1920x1080 with
				// working area 1920x1040 gives maxX 1920 and maxY 1040.
				int maxX = (int)(boundsWidth - (boundsWidth - workWidth));
				int maxY = (int)(boundsHeight - (boundsHeight - workHeight));

				// Far edge = position + size. Example: x 100 with width 1850 gives right 1950,
				// which exceeds maxX 1920, so the width field turns red.
				int right = (int)(thumbWidthUpDown.Value + maxWidthUpDown.Value);
				int bottom = (int)(thumbHeightUpDown.Value + maxHeightUpDown.Value);
				if (thumbWidthUpDown.Value < 0 || thumbWidthUpDown.Value > maxX) { thumbWidthUpDown.BackColor = BackColor; }
				if (thumbHeightUpDown.Value < 0 || thumbHeightUpDown.Value > maxY) { thumbHeightUpDown.BackColor = BackColor; }
				if (right > maxX) { maxWidthUpDown.BackColor = BackColor; }
				if (bottom > maxY) { maxHeightUpDown.BackColor = BackColor; }
			}
		}
		if (compressedCheckBox.Checked)
		{
			var targetScreen = (int)priorityUpDown.Value;
			// Same scheme for the target screen. Position and offset fields are marked only when
			// their own boxes are checked.
			if (targetScreen < 0 || targetScreen > screenCount - 1)
			{
				priorityUpDown.BackColor = BackColor;
				if (indexedCheckBox.Checked)
				{
					depthUpDown.BackColor = BackColor;
					weightUpDown.BackColor = BackColor;
				}
				if (cacheableCheckBox.Checked)
				{
					offsetXUpDown.BackColor = BackColor;
					offsetYUpDown.BackColor = BackColor;
				}
			}
			else if (indexedCheckBox.Checked)
			{
				int targetBoundsWidth = Screen.AllScreens[targetScreen].Bounds.Width;
				int targetBoundsHeight = Screen.AllScreens[targetScreen].Bounds.Height;
				int targetWorkWidth = Screen.AllScreens[targetScreen].WorkingArea.Width;
				int targetWorkHeight = Screen.AllScreens[targetScreen].WorkingArea.Height;

				int targetMaxX = (int)(targetBoundsWidth - (targetBoundsWidth - targetWorkWidth));
				int targetMaxY = (int)(targetBoundsHeight - (targetBoundsHeight - targetWorkHeight));

				if (depthUpDown.Value < 0 || depthUpDown.Value > targetMaxX) { depthUpDown.BackColor = BackColor; }
				if (weightUpDown.Value < 0 || weightUpDown.Value > targetMaxY) { weightUpDown.BackColor = BackColor; }

				if (cacheableCheckBox.Checked)
				{
					// Example: depth 1800 plus offsetX 200 gives 2000, which exceeds a target
					// working width of 1920, so offsetX turns red.
					int targetRight = (int)(depthUpDown.Value + offsetXUpDown.Value);
					int targetBottom = (int)(weightUpDown.Value + offsetYUpDown.Value);
					if (targetRight > targetMaxX) { offsetXUpDown.BackColor = BackColor; }
					if (targetBottom > targetMaxY) { offsetYUpDown.BackColor = BackColor; }
				}
			}
		}
	}

	private void ClearStatus()
	{
		// Dropping the matches keeps a status click from showing results of an earlier Test.
		matches = null;
		statusLabel.Text = String.Empty;
		statusStrip.BackColor = SystemColors.Control;
	}

	private void OnOkClick(Object sender, EventArgs e)
	{
		ClearStatus();
		// Order: validate, then register the hotkey, then save. Any failure returns before
		// SaveRule, so editedRule keeps its values.
		if (!ValidateInput()) { return; }
		if (!RegisterHotkey()) { return; }
		SaveRule(editedRule);

		DialogResult = DialogResult.OK;
		Close();
	}

	private void OnLoadClick(Object sender, EventArgs e)
	{
		ClearStatus();
		// ShowDialog does not dispose the form when it closes, hence the Dispose call below.
		var dialog = new SelectionDialog(editedRule.Criteria().Windows());
		if (dialog.ShowDialog() == DialogResult.OK)
		{
			if (dialog.SelectedWindow() != null)
			{
				// Overwrites editedRule from the chosen item right away, and the controls are
				// reloaded from it. Cancel leaves the rule unchanged.
				editedRule.Initialize(dialog.SelectedWindow(), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082829)).GetBoolValue(), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082848)).GetBoolValue(), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082927)).GetBoolValue());
				LoadRule(editedRule);
				UpdateControls();
				MarkInvalidValues();
			}
		}
		dialog.Dispose();
	}

	private void OnTestClick(Object sender, EventArgs e)
	{
		ClearStatus();
		if (!ValidateInput()) { return; }
		// Throwaway copy built from the current controls, so testing does not change editedRule.
		var testRule = new CacheRule(editedRule.Criteria());
		SaveRule(testRule);
		testRule.CompileMatchers();

		matches = RuleFinder.FindMatches(testRule, editedRule.Criteria().Windows());
		var count = matches.Count;
		switch (count)
		{
			// No match turns the strip red; one or more turn it green, with the count shown when
			// there are several.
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

	private void OnApplyClick(Object sender, EventArgs e)
	{
		ClearStatus();
		if (!ValidateInput()) { return; }
		var testRule = new CacheRule(editedRule.Criteria());
		SaveRule(testRule);
		testRule.CompileMatchers();

		// A separate result list; matches stays null, so the status label cannot be clicked after
		// Apply.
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

		var comp = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082668)).GetIntValue();
		// A negative setting falls back to 20.
		if (comp < 0) { comp = 20; }
		var countdown = new CountdownDialog(comp);

		if (countdown.ShowDialog(this) == DialogResult.Cancel)
		{
			foreach (PageRule match in found)
			{
				match.Undo();
			}
		}
		countdown.Dispose();
	}

	private void OnStatusClick(Object sender, EventArgs e)
	{
		// Only results of the last Test can be shown.
		if (matches == null || matches.Count == 0) { return; }
		var dialog = new SelectionDialog(matches);
		dialog.ShowDialog();
		dialog.Dispose();
	}

	private void OnValueChanged(Object sender, EventArgs e)
	{
		MarkInvalidValues();
	}

	#endregion

	#region Dispose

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
