using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Lists the saved layouts and the rules of the selected one, shows the two hotkeys, and offers
/// saving, recalling and editing layouts and the options.
/// </summary>
public sealed class MainWindow : Form
{
	private readonly ListBox layoutsListBox = new ListBox();
	private readonly ListView rulesListView = new ListView();
	private readonly Button saveButton = new Button();
	private readonly Button recallButton = new Button();
	private readonly Button editButton = new Button();
	private readonly Button optionsButton = new Button();
	private readonly Label hotKeysLabel = new Label();

	public MainWindow()
	{
		ClientSize = new Size(640, 400);
		layoutsListBox.Location = new Point(12, 12);
		layoutsListBox.Size = new Size(160, 316);
		layoutsListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		layoutsListBox.IntegralHeight = false;
		layoutsListBox.SelectedIndexChanged += OnLayoutSelected;
		rulesListView.Location = new Point(178, 12);
		rulesListView.Size = new Size(450, 316);
		rulesListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		rulesListView.View = View.Details;
		rulesListView.FullRowSelect = true;
		rulesListView.MultiSelect = false;
		rulesListView.HideSelection = false;
		rulesListView.Columns.Add("Label", 140);
		rulesListView.Columns.Add("Rule", 900);
		rulesListView.DoubleClick += OnEditClick;
		AddButton(saveButton, "Save layout...", 12, OnSaveClick);
		AddButton(recallButton, "Recall", 118, OnRecallClick);
		AddButton(editButton, "Edit rule...", 224, OnEditClick);
		AddButton(optionsButton, "Options...", 330, OnOptionsClick);
		hotKeysLabel.Location = new Point(12, 370);
		hotKeysLabel.Size = new Size(616, 20);
		hotKeysLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

		Controls.Add(layoutsListBox);
		Controls.Add(rulesListView);
		Controls.Add(hotKeysLabel);
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Window Layout Manager";
		RefreshLayouts();
		RefreshHotKeys();
	}

	/// <summary>
	/// Shows the save and recall hotkeys as the settings hold them.
	/// </summary>
	public void RefreshHotKeys()
	{
		KeyProfile save = AppHost.GetSaveDockLayoutHotKeyProfile();
		KeyProfile recall = AppHost.GetRecallDockLayoutHotKeyProfile();
		hotKeysLabel.Text = "Save layout: " + (save == null ? "off" : save.ToString()) + "    Recall last layout: " + (recall == null ? "off" : recall.ToString());
	}

	/// <summary>
	/// Captures every live window into a new layout under the name, a rule for each window, and
	/// writes the layouts file. The new layout is the last one.
	/// </summary>
	public void SaveLayout(string name)
	{
		ConfigHandler config = AppHost.GetSettings().GetConfigHandler();
		LayoutItem layout = new LayoutItem(name);
		foreach (PageRule window in layout.Windows())
		{
			CacheRule rule = new CacheRule(window, config.GetConfigItem(StringTable.GetString(1296082829)).GetBoolValue(), config.GetConfigItem(StringTable.GetString(1296082848)).GetBoolValue(), config.GetConfigItem(StringTable.GetString(1296082927)).GetBoolValue());
			rule.Criteria(layout);
			rule.Label(window.Title());
			rule.CompileMatchers();
			layout.Rules().Add(rule);
		}
		AppHost.GetLayoutList().Items().Add(layout);
		AppHost.GetLayoutList().Save();
		RefreshLayouts();
	}

	/// <summary>
	/// Applies each rule of the layout to the windows that it matches.
	/// </summary>
	public void RecallLayout(LayoutItem layout)
	{
		IList<PageRule> windows = layout.Windows();
		foreach (CacheRule rule in layout.Rules())
		{
			foreach (PageRule window in RuleFinder.FindMatches(rule, windows))
			{
				window.Apply(rule);
			}
		}
	}

	public void SaveCurrentDockLayoutHotKeyPressEvent(object sender, HandledEventArgs e)
	{
		int number = AppHost.GetLayoutList().Items().Count + 1;
		while (AppHost.GetLayoutList().Contains("Layout " + number)) { number++; }
		SaveLayout("Layout " + number);
		e.Handled = true;
	}

	public void RecallLastDockedLayoutHotKeyPressEvent(object sender, HandledEventArgs e)
	{
		List<LayoutItem> layouts = AppHost.GetLayoutList().Items();
		if (layouts.Count > 0) { RecallLayout(layouts[layouts.Count - 1]); }
		e.Handled = true;
	}

	private void AddButton(Button button, string text, int x, EventHandler click)
	{
		button.Location = new Point(x, 336);
		button.Size = new Size(100, 26);
		button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		button.Text = text;
		button.Click += click;
		Controls.Add(button);
	}

	/// <summary>
	/// Lists the layouts and selects the last one.
	/// </summary>
	private void RefreshLayouts()
	{
		layoutsListBox.Items.Clear();
		foreach (LayoutItem layout in AppHost.GetLayoutList().Items())
		{
			layoutsListBox.Items.Add(layout.Name());
		}
		layoutsListBox.SelectedIndex = layoutsListBox.Items.Count - 1;
		ShowRules();
	}

	private LayoutItem SelectedLayout()
	{
		return layoutsListBox.SelectedIndex < 0 ? null : AppHost.GetLayoutList().Items()[layoutsListBox.SelectedIndex];
	}

	private void ShowRules()
	{
		rulesListView.Items.Clear();
		LayoutItem layout = SelectedLayout();
		if (layout == null) { return; }
		foreach (CacheRule rule in layout.Rules())
		{
			rulesListView.Items.Add(new ListViewItem(new string[] { rule.Label(), rule.Describe() }));
		}
	}

	private void OnLayoutSelected(object sender, EventArgs e)
	{
		ShowRules();
	}

	private void OnSaveClick(object sender, EventArgs e)
	{
		NameInputDialog dialog = new NameInputDialog(String.Empty);
		if (dialog.ShowDialog(this) == DialogResult.OK)
		{
			SaveLayout(dialog.GetValue());
		}
		dialog.Dispose();
	}

	private void OnRecallClick(object sender, EventArgs e)
	{
		LayoutItem layout = SelectedLayout();
		if (layout != null) { RecallLayout(layout); }
	}

	/// <summary>
	/// Edits a copy of the selected rule, with the original as the reference. OK puts the copy in
	/// its place and writes the layouts file; Cancel changes nothing.
	/// </summary>
	private void OnEditClick(object sender, EventArgs e)
	{
		LayoutItem layout = SelectedLayout();
		if (layout == null || rulesListView.SelectedIndices.Count == 0) { return; }
		int index = rulesListView.SelectedIndices[0];
		CacheRule copy = new CacheRule(layout.Rules()[index], layout);
		PageSettingsForm form = new PageSettingsForm(copy, layout.Rules()[index]);
		if (form.ShowDialog(this) == DialogResult.OK)
		{
			copy.CompileMatchers();
			layout.Rules()[index] = copy;
			AppHost.GetLayoutList().Save();
			ShowRules();
			rulesListView.Items[index].Selected = true;
		}
		form.Dispose();
	}

	private void OnOptionsClick(object sender, EventArgs e)
	{
		OptionsForm form = new OptionsForm();
		form.ShowDialog(this);
		form.Dispose();
	}
}
