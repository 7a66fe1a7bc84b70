/*
 * Drives the rule editor and the rule machinery behind it over the windows read from desktop.txt.
 * It covers loading a rule from a chosen window, testing and applying a rule with its countdown,
 * matching windows by each condition, applying and undoing each action, sorting list columns and
 * refusing invalid rules. Every test except the sorter test first starts the program on a fresh
 * folder through Ui.Start. Dialogs and message boxes are modal, so their steps are queued with
 * Ui.OnNextForm or Ui.AnswerMessage before the click that opens them, and they run from a timer
 * inside the dialog's loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Lanvitec.UI.Support;
using Xunit;

public class EditorTests
{
	/// <summary>
	/// Shows the rule editor on a new rule of a new layout, as the main window opens it.
	/// </summary>
	private static PageSettingsForm Editor(CacheRule rule)
	{
		// The rule goes in first and a copy of it second. The tests read the outcome from the
		// first: Load writes into it at once, a refused OK leaves it unchanged, and an accepted OK
		// leaves the edited hotkey in it.
		PageSettingsForm editor = new PageSettingsForm(rule, new CacheRule(rule));
		editor.Show();
		return editor;
	}

	private static PageSettingsForm EditorWithRegexName(string pattern)
	{
		PageSettingsForm editor = Editor(new CacheRule(new LayoutItem("test")));
		Ui.Get<CheckBox>(editor, "nameCheckBox").Checked = true;
		Ui.Get<CheckBox>(editor, "nameRegexCheckBox").Checked = true;
		Ui.Get<TextBox>(editor, "nameTextBox").Text = pattern;
		return editor;
	}

	/// <summary>
	/// OnColumnClick is protected, so it is called by reflection to raise ColumnClick as a header
	/// click would, and the dialog's sorter reacts to it.
	/// </summary>
	private static void ClickColumn(ListView list, int column)
	{
		typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(column) });
	}

	[Fact]
	public void LoadFillsTheRuleFromTheChosenWindow()
	{
		Ui.Start();
		CacheRule rule = new CacheRule(new LayoutItem("test"));
		PageSettingsForm editor = Editor(rule);
		string firstAfterOneClick = null;
		string firstAfterTwoClicks = null;
		// The window chooser opens modally from loadButton, so its steps are queued here and run
		// once it shows.
		Ui.OnNextForm(dialog =>
		{
			ListView list = Ui.Get<ListView>(dialog, "windowsListView");
			// The first click sorts the titles ascending, which puts Calculator first. The second
			// click on the same column reverses the order, which puts Terminal first, and Terminal
			// becomes the chosen row.
			ClickColumn(list, 0);
			firstAfterOneClick = list.Items[0].Text;
			ClickColumn(list, 0);
			firstAfterTwoClicks = list.Items[0].Text;
			list.Items[0].Selected = true;
			Ui.Click(dialog, "okButton");
		});
		Ui.Click(editor, "loadButton");

		Assert.Equal("Calculator", firstAfterOneClick);
		Assert.Equal("Terminal", firstAfterTwoClicks);
		// The rule takes Terminal's title and its bounds, X 40 and width 640, before any OK on the
		// editor, and the editor's fields show the same values.
		Assert.Equal("Terminal", rule.NamePattern());
		Assert.Equal("Terminal", Ui.Get<TextBox>(editor, "nameTextBox").Text);
		Assert.Equal(40, Ui.Get<NumericUpDown>(editor, "targetXUpDown").Value);
		Assert.Equal(640, Ui.Get<NumericUpDown>(editor, "targetWidthUpDown").Value);
		editor.Close();
	}

	[Fact]
	public void LoadWithNoWindowChosenLeavesTheRuleAlone()
	{
		Ui.Start();
		CacheRule rule = new CacheRule(new LayoutItem("test"));
		PageSettingsForm editor = Editor(rule);
		Ui.OnNextForm(dialog => Ui.Click(dialog, "okButton"));
		Ui.Click(editor, "loadButton");
		Assert.Null(rule.NamePattern());
		editor.Close();
	}

	[Fact]
	public void TestShowsTheMatchCountAndTheStatusListsTheMatches()
	{
		Ui.Start();
		// Notes - Editor and Terminal both start with these words, so two windows match, and
		// clicking the label must open a list with exactly those two rows.
		PageSettingsForm editor = EditorWithRegexName("^(Notes|Terminal)");
		Ui.Click(editor, "testButton");
		Assert.Equal(StringTable.GetString(1296075979), Ui.Get<ToolStripStatusLabel>(editor, "statusLabel").Text);
		Assert.Equal(Color.LightGreen, Ui.Get<StatusStrip>(editor, "statusStrip").BackColor);
		int rows = 0;
		Ui.OnNextForm(dialog => { rows = Ui.Get<ListView>(dialog, "windowsListView").Items.Count; dialog.Close(); });
		Ui.Get<ToolStripStatusLabel>(editor, "statusLabel").PerformClick();
		Assert.Equal(2, rows);

		Ui.Get<TextBox>(editor, "nameTextBox").Text = "^Mail";
		Ui.Click(editor, "testButton");
		Assert.Equal(StringTable.GetString(1296075954), Ui.Get<ToolStripStatusLabel>(editor, "statusLabel").Text);

		// No title starts with Nothing, so the status switches to the no-match text and turns
		// light coral.
		Ui.Get<TextBox>(editor, "nameTextBox").Text = "^Nothing";
		Ui.Click(editor, "testButton");
		Assert.Equal(StringTable.GetString(1296082650), Ui.Get<ToolStripStatusLabel>(editor, "statusLabel").Text);
		Assert.Equal(Color.LightCoral, Ui.Get<StatusStrip>(editor, "statusStrip").BackColor);
		editor.Close();
	}

	[Fact]
	public void ApplyChangesTheMatchedWindowsAndKeepLeavesThemChanged()
	{
		Ui.Start();
		PageSettingsForm editor = EditorWithRegexName("^Notes");
		Ui.Get<RadioButton>(editor, "maximizedRadioButton").Checked = true;
		Ui.Get<CheckBox>(editor, "hiddenCheckBox").Checked = true;
		bool changedDuringCountdown = false;
		// The countdown opens only after Apply has changed the windows, so the check made inside
		// it already sees Notes maximized before Keep is clicked.
		Ui.OnNextForm(countdown =>
		{
			changedDuringCountdown = DesktopWindow.Windows()[0].State() == FormWindowState.Maximized;
			Ui.Click(countdown, "keepButton");
		});
		Ui.Click(editor, "applyButton");
		Assert.True(changedDuringCountdown);
		Assert.Equal(FormWindowState.Maximized, DesktopWindow.Windows()[0].State());
		Assert.False(DesktopWindow.Windows()[0].Visible());
		editor.Close();
	}

	[Fact]
	public void UndoAndTheCountReachingZeroPutTheWindowsBack()
	{
		Ui.Start();
		PageSettingsForm editor = EditorWithRegexName("^Notes");
		Ui.Get<RadioButton>(editor, "minimizedRadioButton").Checked = true;
		Ui.OnNextForm(countdown => Ui.Click(countdown, "undoButton"));
		Ui.Click(editor, "applyButton");
		Assert.Equal(FormWindowState.Normal, DesktopWindow.Windows()[0].State());

		// This is the setting OptionsTests names Delay, here set to 1. No step is queued for this
		// countdown, so neither button is clicked, and Notes is back in Normal only because the
		// countdown ends on its own.
		Ui.Setting(1296082668).SetValue(1);
		Ui.Click(editor, "applyButton");
		Assert.Equal(FormWindowState.Normal, DesktopWindow.Windows()[0].State());
		editor.Close();
	}

	[Fact]
	public void RuleFinderKeepsTheWindowsThatMeetEveryEnabledCondition()
	{
		Ui.Start();
		IList<PageRule> windows = new LayoutItem("test").Windows();
		// Patterns and regex flags are set by the setup before CompileMatchers runs. The found
		// titles are then joined with commas in the order FindMatches yields them.
		Func<Action<CacheRule>, string> found = setup =>
		{
			CacheRule rule = new CacheRule();
			setup(rule);
			rule.CompileMatchers();
			List<string> titles = new List<string>();
			foreach (PageRule window in RuleFinder.FindMatches(rule, windows)) { titles.Add(window.Title()); }
			return string.Join(",", titles);
		};
		Assert.Equal("Mail Inbox,Music Player", found(r => { r.NameEnabled(true); r.NameIsRegex(true); r.NamePattern("^M"); }));
		Assert.Equal("Calculator", found(r => { r.PathEnabled(true); r.PathIsRegex(true); r.PathPattern("calc$"); }));
		Assert.Equal("Mail Inbox", found(r => { r.AuthorEnabled(true); r.AuthorIsRegex(true); r.AuthorPattern("TEAM"); }));
		Assert.Equal("Terminal", found(r => { r.TagsEnabled(true); r.TagsIsRegex(true); r.TagsPattern("^shell$"); }));
		Assert.Equal("Music Player,Calculator", found(r => { r.ScreenEnabled(true); r.Screen(1); }));
		// Bounds must match exactly: 40, 40, 640 by 400 finds Terminal, while the same rule with
		// height 401 finds nothing.
		Assert.Equal("Terminal", found(r => { r.BoundsEnabled(true); r.X(40); r.Y(40); r.Width(640); r.Height(400); }));
		Assert.Equal(string.Empty, found(r => { r.BoundsEnabled(true); r.X(40); r.Y(40); r.Width(640); r.Height(401); }));
		Assert.Equal("Music Player", found(r => r.IsMinimized(true)));
		Assert.Equal("Mail Inbox", found(r => r.IsMaximized(true)));
		// MustRevalidate and IsPrivate each select the same four windows, all of them except
		// Calculator.
		Assert.Equal("Notes - Editor,Terminal,Mail Inbox,Music Player", found(r => r.MustRevalidate(true)));
		Assert.Equal("Notes - Editor,Terminal,Mail Inbox,Music Player", found(r => r.IsPrivate(true)));
		Assert.Equal("Mail Inbox", found(r => { r.NameEnabled(true); r.NameIsRegex(true); r.NamePattern("^M"); r.IsMaximized(true); }));
		// With the regex flag off, the pattern Terminal finds no window, even though one window
		// has exactly that title.
		Assert.Equal(string.Empty, found(r => { r.NameEnabled(true); r.NamePattern("Terminal"); }));
	}

	[Fact]
	public void EachActionChangesTheWindowAndUndoRestoresIt()
	{
		Ui.Start();
		IList<PageRule> windows = new LayoutItem("test").Windows();
		// This one rule turns every action on and is applied to Notes - Editor. The Undo
		// assertions show that Notes starts Normal on screen 0 at 100, 80, 800 by 600, visible and
		// not topmost.
		CacheRule rule = new CacheRule();
		rule.Kind(AnchorMode.Maximized);
		rule.MoveToScreen(true);
		rule.TargetScreen(1);
		rule.SetPosition(true);
		rule.TargetX(10);
		rule.TargetY(20);
		rule.SetSize(true);
		rule.TargetWidth(300);
		rule.TargetHeight(200);
		rule.MoveBy(true);
		rule.OffsetX(5);
		rule.OffsetY(-5);
		rule.Pinned(true);
		rule.Hidden(true);
		DesktopWindow notes = DesktopWindow.Windows()[0];
		windows[0].Apply(rule);
		Assert.Equal(FormWindowState.Maximized, notes.State());
		Assert.Equal(1, notes.Screen());
		// Position and offset both apply: X 10 plus 5 gives 15 and Y 20 minus 5 gives 15, while
		// the size is taken as set, 300 by 200.
		Assert.Equal(new Rectangle(15, 15, 300, 200), notes.Bounds());
		Assert.True(notes.Topmost());
		Assert.False(notes.Visible());
		windows[0].Undo();
		Assert.Equal(FormWindowState.Normal, notes.State());
		Assert.Equal(0, notes.Screen());
		Assert.Equal(new Rectangle(100, 80, 800, 600), notes.Bounds());
		Assert.False(notes.Topmost());
		Assert.True(notes.Visible());

		// A second rule with the opposite choices is applied to three other windows. Each
		// assertion reads the one field that this rule sets on that window.
		CacheRule other = new CacheRule();
		other.Kind(AnchorMode.Normal);
		other.Unpinned(true);
		other.Shown(true);
		windows[4].Apply(other);
		windows[2].Apply(other);
		windows[1].Apply(other);
		Assert.True(DesktopWindow.Windows()[4].Visible());
		Assert.Equal(FormWindowState.Normal, DesktopWindow.Windows()[2].State());
		Assert.False(DesktopWindow.Windows()[1].Topmost());
	}

	[Fact]
	public void TheSorterOrdersReversesAndRefusesAColumnWithoutAComparer()
	{
		Form form = new Form();
		ListView list = new ListView();
		form.Controls.Add(list);
		form.Show();
		list.Items.Add(new ListViewItem(new string[] { "b", "2" }));
		list.Items.Add(new ListViewItem(new string[] { "A", string.Empty }));
		list.Items.Add(new ListViewItem(new string[] { "c", "1" }));
		// The sorter takes one comparer type per column by index: column 0 ignores case, column 1
		// compares text as it is, and column 2 has no comparer.
		SimpleListViewSorter sorter = new SimpleListViewSorter(list, new Type[] { typeof(SimpleListViewTextCaseInsensitiveSort), typeof(SimpleListViewTextSort) });
		sorter.SortByColumn(0);
		Assert.Equal("A", list.Items[0].Text);
		sorter.SortByColumn(0);
		Assert.Equal("c", list.Items[0].Text);
		// Column 0 gave A, b, c, and its repeat gave c, b, A. The new column starts ascending: the
		// empty text comes first, then 1, then 2, so the rows read A, c, b.
		sorter.SortByColumn(1);
		Assert.Equal("A", list.Items[0].Text);
		Assert.Equal("c", list.Items[1].Text);
		Assert.Throws<ColumnOutOfRangeException>(() => sorter.SortByColumn(2));
		form.Close();
	}

	[Fact]
	public void AScreenBelowTheFirstMarksItsFieldsRed()
	{
		Ui.Start();
		PageSettingsForm editor = Editor(new CacheRule(new LayoutItem("test")));
		Ui.Get<CheckBox>(editor, "screenCheckBox").Checked = true;
		Ui.Get<CheckBox>(editor, "boundsCheckBox").Checked = true;
		Ui.Get<CheckBox>(editor, "moveToScreenCheckBox").Checked = true;
		Ui.Get<CheckBox>(editor, "setPositionCheckBox").Checked = true;
		// Only the two screen boxes get -1, yet the X boxes of both the condition group and the
		// target group are expected to turn light coral with them.
		Ui.Get<NumericUpDown>(editor, "screenUpDown").Value = -1;
		Ui.Get<NumericUpDown>(editor, "targetScreenUpDown").Value = -1;
		foreach (string field in new[] { "screenUpDown", "xUpDown", "targetScreenUpDown", "targetXUpDown" })
		{
			Assert.Equal(Color.LightCoral, Ui.Get<NumericUpDown>(editor, field).BackColor);
		}
		editor.Close();
	}

	[Fact]
	public void OkRefusesAnInvalidRuleWithItsWarningAndSavesNothing()
	{
		Ui.Start();
		// This helper answers the warning with OK, clicks the editor's OK, checks that the editor
		// stayed open, then closes it and returns the warning text.
		Func<PageSettingsForm, string> ok = editor =>
		{
			string[] shown = Ui.AnswerMessage("OK");
			Ui.Click(editor, "okButton");
			Assert.True(editor.Visible);
			editor.Close();
			return shown[0];
		};
		CacheRule rule = new CacheRule(new LayoutItem("test"));
		Assert.Equal(StringTable.GetString(1296087247), ok(Editor(rule)));
		// A pattern of only spaces counts as blank and gets a different warning from the pattern
		// (, which does not compile as a regular expression.
		Assert.Equal(StringTable.GetString(1296076321), ok(EditorWithRegexName("  ")));
		Assert.Equal(StringTable.GetString(1296075917), ok(EditorWithRegexName("(")));
		PageSettingsForm noKey = EditorWithRegexName("^Notes");
		Ui.Get<CheckBox>(noKey, "hotkeyCheckBox").Checked = true;
		Assert.Equal(StringTable.GetString(1296082765), ok(noKey));
		Assert.Null(rule.NamePattern());
	}

	[Fact]
	public void ARuleHotKeyThatTheSaveHotKeyHoldsIsRefused()
	{
		Ui.Start();
		// KeyProfile takes the key, then Win, Ctrl, Shift and Alt, so this sets Ctrl+Alt+F5 as the
		// save hotkey, with the main window as owner.
		AppHost.GetHotKeysHandler().SetSaveDockLayoutHotKey(new KeyProfile("F5", false, true, false, true), AppHost.GetMainWindow());
		CacheRule rule = new CacheRule(new LayoutItem("test"));
		PageSettingsForm editor = Editor(rule);
		Ui.Get<CheckBox>(editor, "nameCheckBox").Checked = true;
		Ui.Get<CheckBox>(editor, "nameRegexCheckBox").Checked = true;
		Ui.Get<TextBox>(editor, "nameTextBox").Text = "^Notes";
		Ui.Get<CheckBox>(editor, "hotkeyCheckBox").Checked = true;
		Ui.Get<ComboBox>(editor, "keyComboBox").SelectedItem = "F5";
		Ui.Get<CheckBox>(editor, "ctrlCheckBox").Checked = true;
		Ui.Get<CheckBox>(editor, "altCheckBox").Checked = true;
		string[] shown = Ui.AnswerMessage("OK");
		Ui.Click(editor, "okButton");
		// Ctrl+Alt+F5 is the save hotkey's combination, so OK is refused and the rule gets no
		// hotkey.
		Assert.Equal(StringTable.GetString(1296082614), shown[0]);
		Assert.False(rule.HotkeyEnabled());

		Ui.Get<ComboBox>(editor, "keyComboBox").SelectedItem = "F6";
		Ui.Click(editor, "okButton");
		Assert.True(editor.IsCommitted());
		Assert.Equal("Ctrl+Alt+F6", rule.CreateHotkey().ToString());
	}
}
