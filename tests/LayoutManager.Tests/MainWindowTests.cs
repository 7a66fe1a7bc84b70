/*
 * Drives the main window over a data folder. It covers saving the current windows as a named
 * layout, reading layouts.dat back after a restart, recalling a layout by button and through the
 * hotkey handlers, and editing a rule in the editor. A restart calls Ui.Start with the same
 * folder, so anything expected to survive must have been written to disk.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests
{
	private static MainWindow Window()
	{
		return AppHost.GetMainWindow();
	}

	[Fact]
	public void SaveLayoutRefusesATakenNameThenCapturesEveryWindowUnderTheNewOne()
	{
		string folder = Ui.Start();
		Window().SaveLayout("Desk");
		string[] shown = null;
		bool stillOpen = false;
		Ui.OnNextForm(dialog =>
		{
			// This name differs from Desk only in case and spaces, yet it is refused as taken and
			// the dialog stays open. The trimmed name Evening is then accepted.
			Ui.Get<TextBox>(dialog, "nameTextBox").Text = " desk ";
			shown = Ui.AnswerMessage("OK");
			Ui.Click(dialog, "okButton");
			stillOpen = dialog.DialogResult != DialogResult.OK;
			Ui.Get<TextBox>(dialog, "nameTextBox").Text = " Evening ";
			Ui.Click(dialog, "okButton");
		});
		Ui.Click(Window(), "saveButton");

		Assert.Equal(StringTable.GetString(1296082798), shown[0]);
		Assert.True(stillOpen);
		Assert.Equal(2, AppHost.GetLayoutList().Items().Count);
		LayoutItem saved = AppHost.GetLayoutList().Items()[1];
		Assert.Equal("Evening", saved.Name());
		// The new layout holds one rule per window in window order. Mail Inbox, the third, is
		// captured as Maximized.
		Assert.Equal(5, saved.Rules().Count);
		Assert.Equal("Mail Inbox", saved.Rules()[2].NamePattern());
		Assert.Equal(AnchorMode.Maximized, saved.Rules()[2].Kind());
		Assert.Equal(2, Ui.Get<ListBox>(Window(), "layoutsListBox").Items.Count);
		ListView rules = Ui.Get<ListView>(Window(), "rulesListView");
		Assert.Equal(5, rules.Items.Count);
		// Each row shows the rule's label, by default the title, and its Describe text in the
		// second column.
		Assert.Equal("Terminal", rules.Items[1].Text);
		Assert.Equal(saved.Rules()[1].Describe(), rules.Items[1].SubItems[1].Text);
		Assert.True(File.Exists(Path.Combine(folder, "layouts.dat")));
	}

	[Fact]
	public void TheLayoutsFileReadsBackWithEachRuleTiedToItsLayout()
	{
		string folder = Ui.Start();
		Window().SaveLayout("Desk");
		CacheRule before = AppHost.GetLayoutList().Items()[0].Rules()[3];
		Ui.Start(folder);
		LayoutItem layout = AppHost.GetLayoutList().Items()[0];
		Assert.Equal("Desk", layout.Name());
		Assert.Equal(5, layout.Rules().Count);
		// After reading, each rule's Criteria returns the same layout object that holds it.
		Assert.Same(layout, layout.Rules()[3].Criteria());
		Assert.Equal(before.Describe(), layout.Rules()[3].Describe());
		Assert.Equal(before.TargetX(), layout.Rules()[3].TargetX());
		Assert.Equal(5, Ui.Get<ListView>(Window(), "rulesListView").Items.Count);
	}

	[Fact]
	public void RecallAppliesTheSelectedLayoutsRulesToTheWindowsTheyMatch()
	{
		Ui.Start();
		Window().SaveLayout("Desk");
		CacheRule rule = AppHost.GetLayoutList().Items()[0].Rules()[1];
		// Captured name patterns are plain titles, which match nothing without the regex flag. So
		// Terminal's rule is switched to regex and recompiled before recall can reach that window.
		rule.NameIsRegex(true);
		rule.CompileMatchers();
		rule.Unpinned(true);
		rule.TargetX(7);
		Ui.Click(Window(), "recallButton");
		Assert.False(DesktopWindow.Windows()[1].Topmost());
		Assert.Equal(7, DesktopWindow.Windows()[1].Bounds().X);
		Assert.Equal(100, DesktopWindow.Windows()[0].Bounds().X);
	}

	[Fact]
	public void TheHotKeyHandlersSaveANewLastLayoutAndRecallTheLastOne()
	{
		Ui.Start();
		Window().SaveLayout("Layout 2");
		// The handler is called directly with no sender. With one layout named Layout 2 in the
		// list, it names the new layout Layout 3.
		Window().SaveCurrentDockLayoutHotKeyPressEvent(null, new HandledEventArgs());
		Assert.Equal("Layout 3", AppHost.GetLayoutList().Items()[1].Name());
		CacheRule rule = AppHost.GetLayoutList().Items()[1].Rules()[0];
		// Only the last layout's rule is made able to match Notes and set to hide it, so Notes
		// ending hidden shows which layout was recalled.
		rule.NameIsRegex(true);
		rule.CompileMatchers();
		rule.Hidden(true);
		AppHost.GetLayoutList().Items()[0].Rules()[0].Shown(true);
		Window().RecallLastDockedLayoutHotKeyPressEvent(null, new HandledEventArgs());
		Assert.False(DesktopWindow.Windows()[0].Visible());
	}

	[Fact]
	public void EditRulePutsTheEditedCopyInTheLayoutAndCancelChangesNothing()
	{
		string folder = Ui.Start();
		Window().SaveLayout("Desk");
		ListView rules = Ui.Get<ListView>(Window(), "rulesListView");
		CacheRule original = AppHost.GetLayoutList().Items()[0].Rules()[0];
		rules.Items[0].Selected = true;
		Ui.OnNextForm(editor =>
		{
			Ui.Get<TextBox>(editor, "labelTextBox").Text = "Changed";
			Ui.Click(editor, "cancelButton");
		});
		Ui.Click(Window(), "editButton");
		Assert.Same(original, AppHost.GetLayoutList().Items()[0].Rules()[0]);
		Assert.Equal("Notes - Editor", original.Label());

		Ui.OnNextForm(editor =>
		{
			Ui.Get<CheckBox>(editor, "nameRegexCheckBox").Checked = true;
			Ui.Get<TextBox>(editor, "nameTextBox").Text = "^Notes";
			Ui.Get<TextBox>(editor, "labelTextBox").Text = "Changed";
			Ui.Click(editor, "okButton");
		});
		Ui.Click(Window(), "editButton");
		// OK replaces the layout's rule with the edited copy while the original keeps its label.
		// The new matcher works without a CompileMatchers call here.
		CacheRule edited = AppHost.GetLayoutList().Items()[0].Rules()[0];
		Assert.Equal("Changed", edited.Label());
		Assert.Equal("Notes - Editor", original.Label());
		Assert.Equal("Changed", rules.Items[0].Text);
		Assert.True(edited.MatchesName("Notes - Editor"));

		// The restart shows the edited pattern was also written to disk.
		Ui.Start(folder);
		Assert.Equal("^Notes", AppHost.GetLayoutList().Items()[0].Rules()[0].NamePattern());
	}
}
