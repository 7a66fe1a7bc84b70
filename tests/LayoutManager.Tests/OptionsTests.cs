/*
 * Drives the Options dialog from the main window. It covers saving and cancelling settings,
 * reading them back after a restart, and validating, registering, moving and removing the save and
 * recall hotkeys. The integer constants are the string-table ids by which Ui.Setting looks
 * settings up. Presses go through Ui.Press, which raises the main window's KeyDown, where
 * HotKeyRegistry looks the combination up.
 */
using System.Windows.Forms;
using Xunit;

public class OptionsTests
{
	private const int Delay = 1296082668;
	private const int KeepIdenticalWindows = 1296084891;
	private const int SaveKey = 1296084724;
	private const int SaveEnabled = 1296084688;
	private const int RecallKey = 1296084411;

	/// <summary>
	/// Opens the Options dialog from the main window and runs the action on it while it is shown.
	/// </summary>
	private static void WithOptions(System.Action<OptionsForm> action)
	{
		// Options opens modally, so the action is queued before the click and runs once the dialog
		// shows.
		Ui.OnNextForm(form => action((OptionsForm)form));
		Ui.Click(AppHost.GetMainWindow(), "optionsButton");
	}

	private static void SetSaveHotKey(OptionsForm form, bool enabled, string key)
	{
		Ui.Get<CheckBox>(form, "cbSaveDockLayoutHotKeyEnabled").Checked = enabled;
		Ui.Get<ComboBox>(form, "cmbSaveDockLayoutHotKey").SelectedItem = key;
		Ui.Get<CheckBox>(form, "cbSaveDockLayoutHKCtrl").Checked = true;
		Ui.Get<CheckBox>(form, "cbSaveDockLayoutHKAlt").Checked = true;
	}

	[Fact]
	public void SaveStoresTheSettingsAndTheyReadBackAfterARestart()
	{
		string folder = Ui.Start();
		bool defaultsShown = false;
		WithOptions(form =>
		{
			// The defaults expected here are a delay of 20 with keep identical windows on.
			defaultsShown = Ui.Get<NumericUpDown>(form, "nudOptInitDockRecallDelay").Value == 20 && Ui.Get<CheckBox>(form, "cbKeepIdenticalWindows").Checked;
			Ui.Get<NumericUpDown>(form, "nudOptInitDockRecallDelay").Value = 45;
			Ui.Get<CheckBox>(form, "cbKeepIdenticalWindows").Checked = false;
			// The spaces around the text are trimmed on save, so a=b is what gets stored.
			Ui.Get<TextBox>(form, "tbIgnoredWinTitlesRegEx").Text = " a=b ";
			Ui.Click(form, "btnSave");
		});
		Assert.True(defaultsShown);
		Assert.Equal(45, Ui.Setting(Delay).GetIntValue());

		Ui.Start(folder);
		Assert.Equal(45, Ui.Setting(Delay).GetIntValue());
		Assert.False(Ui.Setting(KeepIdenticalWindows).GetBoolValue());
		Assert.Equal("a=b", Ui.Setting(1296087161).GetStringValue());
	}

	[Fact]
	public void CancelStoresNothing()
	{
		string folder = Ui.Start();
		WithOptions(form =>
		{
			Ui.Get<NumericUpDown>(form, "nudOptInitDockRecallDelay").Value = 45;
			Ui.Click(form, "btnCancel");
		});
		// Cancel leaves the default 20 both in memory and in the folder that the restart reads.
		Assert.Equal(20, Ui.Setting(Delay).GetIntValue());
		Ui.Start(folder);
		Assert.Equal(20, Ui.Setting(Delay).GetIntValue());
	}

	[Fact]
	public void AnEnabledHotKeyWithoutAKeyWarnsAndADisabledOneIsNotChecked()
	{
		Ui.Start();
		string[] shown = null;
		bool stillOpen = false;
		WithOptions(form =>
		{
			Ui.Get<CheckBox>(form, "cbRecallDockLayoutHotKeyEnabled").Checked = true;
			shown = Ui.AnswerMessage("OK");
			Ui.Click(form, "btnSave");
			stillOpen = form.Visible;
			form.Close();
		});
		Assert.Equal(StringTable.GetString(1296082765), shown[0]);
		Assert.True(stillOpen);
		// This id is one of the two that the restart test sets to true to get Ctrl+R registered,
		// and the refused save leaves it false.
		Assert.False(Ui.Setting(1296084376).GetBoolValue());

		WithOptions(form =>
		{
			// The save hotkey's enable box stays off, so ticking Alt with no key gives no warning.
			// The dialog closes, the delay is saved, and shown[0] stays null.
			Ui.Get<CheckBox>(form, "cbSaveDockLayoutHKAlt").Checked = true;
			Ui.Get<NumericUpDown>(form, "nudOptInitDockRecallDelay").Value = 45;
			shown = Ui.AnswerMessage("OK");
			Ui.Click(form, "btnSave");
			stillOpen = form.Visible;
			if (stillOpen) { form.Close(); }
		});
		Assert.Null(shown[0]);
		Assert.False(stillOpen);
		Assert.Equal(45, Ui.Setting(Delay).GetIntValue());
	}

	[Fact]
	public void EnablingTheSaveHotKeyRegistersItAndAPressSavesALayout()
	{
		Ui.Start();
		WithOptions(form =>
		{
			SetSaveHotKey(form, true, "F5");
			Ui.Click(form, "btnSave");
		});
		Assert.Equal("Ctrl+Alt+F5", AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey().GetProfile().ToString());
		Assert.Contains("Ctrl+Alt+F5", Ui.Get<Label>(AppHost.GetMainWindow(), "hotKeysLabel").Text);

		// The save handler adds one layout to the list, which Ui.Start left empty.
		Ui.Press(AppHost.GetMainWindow(), Keys.F5 | Keys.Control | Keys.Alt);
		Assert.Single(AppHost.GetLayoutList().Items());
	}

	[Fact]
	public void ChangingTheHotKeyMovesItAndDisablingRemovesIt()
	{
		Ui.Start();
		WithOptions(form => { SetSaveHotKey(form, true, "F5"); Ui.Click(form, "btnSave"); });
		WithOptions(form => { SetSaveHotKey(form, true, "F6"); Ui.Click(form, "btnSave"); });
		// Moving the hotkey to F6 removed the F5 registration, so pressing F5 saves nothing.
		Ui.Press(AppHost.GetMainWindow(), Keys.F5 | Keys.Control | Keys.Alt);
		Assert.Empty(AppHost.GetLayoutList().Items());
		Ui.Press(AppHost.GetMainWindow(), Keys.F6 | Keys.Control | Keys.Alt);
		Assert.Single(AppHost.GetLayoutList().Items());

		WithOptions(form => { SetSaveHotKey(form, false, "F6"); Ui.Click(form, "btnSave"); });
		Assert.Null(AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey());
		Ui.Press(AppHost.GetMainWindow(), Keys.F6 | Keys.Control | Keys.Alt);
		Assert.Single(AppHost.GetLayoutList().Items());
		Assert.Contains("Save layout: off", Ui.Get<Label>(AppHost.GetMainWindow(), "hotKeysLabel").Text);
	}

	[Fact]
	public void ACombinationTakenElsewhereIsRefusedAndNothingIsStored()
	{
		Ui.Start();
		KeyProfile taken = new KeyProfile("F7", false, true, false, true);
		// This combination is registered straight in the static registry with no owner, so no key
		// events are hooked and it is simply taken. Ui.Start removes only the handler's own
		// hotkeys, so the finally unregisters this one to keep F7 free for later tests.
		HotKeyRegistry.Register(taken, null, delegate { });
		string[] shown = null;
		try
		{
			WithOptions(form =>
			{
				SetSaveHotKey(form, true, "F7");
				shown = Ui.AnswerMessage("OK");
				Ui.Click(form, "btnSave");
				form.Close();
			});
		}
		finally
		{
			HotKeyRegistry.Unregister(taken);
		}
		// Registration fails, so the warning appears and the save hotkey is neither stored nor
		// registered.
		Assert.Equal(StringTable.GetString(1296078728), shown[0]);
		Assert.False(Ui.Setting(SaveEnabled).GetBoolValue());
		Assert.Null(AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey());
	}

	[Fact]
	public void TheRecallHotKeyCannotTakeTheSaveHotKeysCombination()
	{
		Ui.Start();
		WithOptions(form => { SetSaveHotKey(form, true, "F5"); Ui.Click(form, "btnSave"); });
		string[] shown = null;
		WithOptions(form =>
		{
			Ui.Get<CheckBox>(form, "cbRecallDockLayoutHotKeyEnabled").Checked = true;
			Ui.Get<ComboBox>(form, "cmbRecallDockLayoutHotKey").SelectedItem = "F5";
			Ui.Get<CheckBox>(form, "cbRecallDockLayoutHKCtrl").Checked = true;
			Ui.Get<CheckBox>(form, "cbRecallDockLayoutHKAlt").Checked = true;
			shown = Ui.AnswerMessage("OK");
			Ui.Click(form, "btnSave");
			form.Close();
		});
		// This is the same warning id the rule editor gives for a clash with the save hotkey, and
		// the recall key stays empty.
		Assert.Equal(StringTable.GetString(1296082614), shown[0]);
		Assert.Equal(string.Empty, Ui.Setting(RecallKey).GetStringValue());
	}

	[Fact]
	public void TheStartRegistersTheHotKeysThatTheSettingsEnable()
	{
		string folder = Ui.Start();
		Ui.Setting(RecallKey).SetValue("R");
		Ui.Setting(1296084376).SetValue(true);
		Ui.Setting(1296084250).SetValue(true);
		// SaveConfig writes the settings into the folder that the next Ui.Start reads.
		AppHost.GetSettings().SaveConfig();
		Ui.Start(folder);
		Assert.Null(AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey());
		Assert.Equal("Ctrl+R", AppHost.GetHotKeysHandler().GetRecallDockLayoutHotKey().GetProfile().ToString());

		AppHost.GetMainWindow().SaveLayout("one");
		CacheRule rule = AppHost.GetLayoutList().Items()[0].Rules()[1];
		// The captured plain-title pattern matches nothing, so rule 1, Terminal's, is switched to
		// regex and recompiled before Ctrl+R recalls the layout.
		rule.NameIsRegex(true);
		rule.CompileMatchers();
		rule.Pinned(false);
		rule.Unpinned(true);
		Ui.Press(AppHost.GetMainWindow(), Keys.R | Keys.Control);
		Assert.False(DesktopWindow.Windows()[1].Topmost());
	}

	[Fact]
	public void ARulesOwnHotKeyMustUseASupportedKeyThatNoGlobalHotKeyHolds()
	{
		Ui.Start();
		WithOptions(form => { SetSaveHotKey(form, true, "F5"); Ui.Click(form, "btnSave"); });
		HotKeysHandler handler = AppHost.GetHotKeysHandler();
		// Lowercase f5, Space and an empty key are refused. Ctrl+Shift+Alt+F5 is accepted because
		// Shift sets it apart from the save hotkey Ctrl+Alt+F5.
		Assert.False(handler.IsRuleHotKeyValid(new KeyProfile("f5", false, true, false, true)));
		Assert.False(handler.IsRuleHotKeyValid(new KeyProfile("Space", false, true, false, true)));
		Assert.False(handler.IsRuleHotKeyValid(new KeyProfile(string.Empty, false, true, false, true)));
		Assert.True(handler.IsRuleHotKeyValid(new KeyProfile("F5", false, true, true, true)));
	}
}
