/*
 * Fills a details list view with one row per window, holding its texts and placement numbers, and
 * keeps each window in its row's Tag. The chosen row therefore maps back to its window after any
 * sorting. A SimpleListViewSorter built over the list, with a case-insensitive text comparer for
 * each column, handles the header clicks. OK, Cancel or a double click on a selected row closes
 * the dialog, and the caller then reads SelectedWindow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Lanvitec.UI.Support;

/// <summary>
/// Lists windows, a row each, to pick one from. Clicking a column header sorts by that column,
/// and a second click reverses the order.
/// </summary>
public sealed class SelectionDialog : Form
{
	private readonly ListView windowsListView = new ListView();
	private readonly Button okButton = new Button();
	private readonly Button cancelButton = new Button();
	private readonly SimpleListViewSorter sorter;

	public SelectionDialog(IList<PageRule> windows)
	{
		ClientSize = new Size(640, 302);
		windowsListView.Location = new Point(12, 12);
		windowsListView.Size = new Size(616, 246);
		windowsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		windowsListView.View = View.Details;
		windowsListView.FullRowSelect = true;
		windowsListView.MultiSelect = false;
		windowsListView.HideSelection = false;
		foreach (string column in new string[] { "Title", "Path", "Author", "Tags", "Screen", "X", "Y", "Width", "Height" })
		{
			windowsListView.Columns.Add(column, 68);
		}
		foreach (PageRule window in windows)
		{
			// Placement is read once per window, so the screen and the four bounds numbers in a
			// row come from the same reading.
			WindowPlacement placement = window.Placement();
			ListViewItem item = new ListViewItem(new string[] { window.Title(), window.ProgramPath(), window.Author(), window.Tags(), Number(placement.Screen()), Number(placement.X()), Number(placement.Y()), Number(placement.Width()), Number(placement.Height()) });
			// The Tag keeps the window itself, so reordering the rows does not break the link that
			// SelectedWindow follows.
			item.Tag = window;
			windowsListView.Items.Add(item);
		}
		// Each column needs a comparer type, so the array is sized from the column count.
		Type[] comparers = new Type[windowsListView.Columns.Count];
		for (int i = 0; i < comparers.Length; i++) { comparers[i] = typeof(SimpleListViewTextCaseInsensitiveSort); }
		sorter = new SimpleListViewSorter(windowsListView, comparers);
		windowsListView.ColumnClick += OnColumnClick;
		windowsListView.DoubleClick += OnDoubleClick;

		okButton.Location = new Point(452, 266);
		okButton.Size = new Size(85, 24);
		okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		okButton.Text = "OK";
		okButton.DialogResult = DialogResult.OK;
		cancelButton.Location = new Point(543, 266);
		cancelButton.Size = new Size(85, 24);
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancelButton.Text = "Cancel";
		cancelButton.DialogResult = DialogResult.Cancel;

		AcceptButton = okButton;
		CancelButton = cancelButton;
		Controls.Add(windowsListView);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Windows";
	}

	/// <summary>
	/// The chosen window; null when none is chosen.
	/// </summary>
	public PageRule SelectedWindow()
	{
		// MultiSelect is off, so at most one row can be selected.
		return windowsListView.SelectedItems.Count == 0 ? null : (PageRule)windowsListView.SelectedItems[0].Tag;
	}

	/// <summary>
	/// Numbers are formatted for the current culture because they are only shown to the user.
	/// </summary>
	private static string Number(int value)
	{
		return value.ToString(CultureInfo.CurrentCulture);
	}

	private void OnColumnClick(object sender, ColumnClickEventArgs e)
	{
		sorter.SortByColumn(e.Column);
	}

	private void OnDoubleClick(object sender, EventArgs e)
	{
		// A double click with no selected row leaves the dialog open. Otherwise the dialog closes
		// with the same result as OK.
		if (SelectedWindow() != null) { DialogResult = DialogResult.OK; }
	}
}
