using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class NameInputDialog : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.Button okButton;
	private System.Windows.Forms.TextBox nameTextBox;
	/// <summary>
	/// Holds the entered name: the constructor seeds it, and the OK handler overwrites it with the
	/// trimmed text, even when that text is rejected.
	/// </summary>
	private string value;

	public NameInputDialog(string initialValue)
	{
		// Must run first, because the controls that ApplyLocalization and the next lines touch are
		// created here; the captions it sets are then replaced by localized ones.
		InitializeComponent();
		ApplyLocalization();
		SetValue(initialValue);
		nameTextBox.Text = GetValue();
	}

	public string GetValue()
	{
		return value;
	}

	public void SetValue(string newValue)
	{
		value = newValue;
	}

	private void ApplyLocalization()
	{
		this.Text = Localizer.GetString(StringTable.GetString(1296080777));
		okButton.Text = Localizer.GetString(StringTable.GetString(1296087347));
		cancelButton.Text = Localizer.GetString(StringTable.GetString(1296087332));
	}

	private void OkButton_Click(object sender, System.EventArgs e)
	{
		// Trimming means input such as " Main " is stored and checked as "Main".
		SetValue(nameTextBox.Text.Trim());
		if (AppHost.GetLayoutList().Contains(GetValue()))
		{
			System.Windows.Forms.MessageBox.Show(Localizer.GetString(StringTable.GetString(1296082798)), Localizer.GetString(StringTable.GetString(1296082573)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			// Returning without setting DialogResult keeps the dialog open for another try.
			return;
		}
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The OK button gets no DialogResult, so only OkButton_Click closes the dialog with OK; Cancel
	/// and Esc close it with Cancel.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameInputDialog));
		cancelButton = new System.Windows.Forms.Button();
		okButton = new System.Windows.Forms.Button();
		nameTextBox = new System.Windows.Forms.TextBox();
		this.SuspendLayout();
		cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(176, 44);
		cancelButton.Name = StringTable.GetString(1296085416);
		cancelButton.Size = new System.Drawing.Size(85, 24);
		cancelButton.TabIndex = 3;
		cancelButton.Text = StringTable.GetString(1296085461);
		cancelButton.UseVisualStyleBackColor = true;
		okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		okButton.Location = new System.Drawing.Point(85, 44);
		okButton.Name = StringTable.GetString(1296088860);
		okButton.Size = new System.Drawing.Size(85, 24);
		okButton.TabIndex = 2;
		okButton.Text = StringTable.GetString(1296088845);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += new System.EventHandler(OkButton_Click);
		nameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		nameTextBox.Location = new System.Drawing.Point(12, 12);
		nameTextBox.Name = StringTable.GetString(1296080819);
		nameTextBox.Size = new System.Drawing.Size(320, 20);
		nameTextBox.TabIndex = 1;
		AcceptButton = okButton;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(344, 79);
		base.Controls.Add(nameTextBox);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(1296088497));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString(1296080801);
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = StringTable.GetString(1296080801);
		ResumeLayout(false);
		PerformLayout();
	}
}
