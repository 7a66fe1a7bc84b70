/*
 * Shows a modal countdown whose label is filled once by the constructor and again on each
 * one-second tick. The timer starts only when the form loads. Both buttons close the dialog
 * through their DialogResult values, and the tick handler closes it the same way by setting
 * DialogResult to Cancel once the count reaches zero.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Counts the given seconds down after changes were applied. Keep answers OK; Undo, closing the
/// dialog and the count reaching zero answer Cancel, which tells the caller to undo the changes.
/// </summary>
public sealed class CountdownDialog : Form
{
	private readonly Label countLabel = new Label();
	private readonly Button keepButton = new Button();
	private readonly Button undoButton = new Button();
	private readonly Timer timer = new Timer();
	private int secondsLeft;

	public CountdownDialog(int seconds)
	{
		ClientSize = new Size(344, 96);
		secondsLeft = seconds;
		countLabel.Location = new Point(12, 12);
		countLabel.Size = new Size(320, 40);
		keepButton.Location = new Point(156, 60);
		keepButton.Size = new Size(85, 24);
		keepButton.Text = "Keep";
		keepButton.DialogResult = DialogResult.OK;
		undoButton.Location = new Point(247, 60);
		undoButton.Size = new Size(85, 24);
		undoButton.Text = "Undo";
		undoButton.DialogResult = DialogResult.Cancel;
		timer.Interval = 1000;
		timer.Tick += OnTick;

		AcceptButton = keepButton;
		CancelButton = undoButton;
		Controls.Add(countLabel);
		Controls.Add(keepButton);
		Controls.Add(undoButton);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Keep the changes?";
		ShowCount();
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		// The timer starts here and not in the constructor, so the count begins only when the
		// dialog is being shown.
		timer.Start();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing) { timer.Dispose(); }
		base.Dispose(disposing);
	}

	private void OnTick(object sender, EventArgs e)
	{
		secondsLeft--;
		ShowCount();
		// Starting from 1 second, the first tick shows 0 and closes the dialog. A start value of 0
		// or below also closes it on the first tick, about one second after loading.
		if (secondsLeft <= 0)
		{
			timer.Stop();
			DialogResult = DialogResult.Cancel;
		}
	}

	private void ShowCount()
	{
		countLabel.Text = String.Format(CultureInfo.CurrentCulture, "The changes are undone in {0} s unless you keep them.", secondsLeft);
	}
}
