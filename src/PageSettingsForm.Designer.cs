using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class PageSettingsForm : Form
{
	/// <summary>
	/// Disposed in the Dispose override.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private TextBox labelTextBox;
	private TextBox nameTextBox;
	private TextBox pathTextBox;
	private TextBox authorTextBox;
	private NumericUpDown depthUpDown;
	private NumericUpDown weightUpDown;
	private NumericUpDown offsetXUpDown;
	private NumericUpDown offsetYUpDown;
	private CheckBox nameCheckBox;
	private CheckBox pathCheckBox;
	private CheckBox authorCheckBox;
	private CheckBox nameRegexCheckBox;
	private CheckBox pathRegexCheckBox;
	private CheckBox authorRegexCheckBox;
	/// <summary>
	/// Range -15 to 15; MarkInvalidValues reads this value as a screen index.
	/// </summary>
	private NumericUpDown priorityUpDown;
	private Button cancelButton;
	private Button okButton;
	private Button loadButton;
	private CheckBox mustRevalidateCheckBox;
	private CheckBox privateCheckBox;
	private CheckBox indexedCheckBox;
	private CheckBox cacheableCheckBox;
	private Button applyButton;
	private GroupBox labelGroupBox;
	private GroupBox matchGroupBox;
	private CheckBox noStoreCheckBox;
	private CheckBox noCacheCheckBox;
	private NumericUpDown minimumAgeUpDown;
	private CheckBox ageCheckBox;
	private NumericUpDown maxWidthUpDown;
	private NumericUpDown thumbWidthUpDown;
	private GroupBox cacheGroupBox;
	private NumericUpDown thumbHeightUpDown;
	private NumericUpDown maxHeightUpDown;
	private CheckBox limitsCheckBox;
	private GroupBox kindGroupBox;
	private CheckBox compressedCheckBox;
	private GroupBox placementGroupBox;
	private NumericUpDown retainCountUpDown;
	private NumericUpDown retainDaysUpDown;
	private CheckBox sharedCheckBox;
	private Label placementScreenLabel;
	private Label cacheScreenLabel;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel statusLabel;
	private Button testButton;
	private RadioButton noneRadioButton;
	private RadioButton maximizedRadioButton;
	private RadioButton minimizedRadioButton;
	private RadioButton normalRadioButton;
	private GroupBox hotkeyGroupBox;
	private CheckBox sealedCheckBox;
	/// <summary>
	/// DropDownList stops free typing, so only names loaded from AppHost.GetSupportedKeys() can be chosen.
	/// </summary>
	private ComboBox keyComboBox;
	private CheckBox frozenCheckBox;
	private CheckBox snapshotCheckBox;
	private CheckBox trackedCheckBox;
	private CheckBox verifiedCheckBox;
	private CheckBox tagsCheckBox;
	private CheckBox tagsRegexCheckBox;
	private TextBox tagsTextBox;
	private GroupBox flagsGroupBox;
	private CheckBox pinnedCheckBox;
	private CheckBox lockedCheckBox;
	private CheckBox hiddenCheckBox;
	private CheckBox archivedCheckBox;

	/// <summary>
	/// The designer ranges here limit what LoadRule may assign. Only boxes wired to OnOptionChanged
	/// trigger UpdateControls. The regex boxes, the hotkey modifiers, must-revalidate and private
	/// are not wired.
	/// </summary>
	private void InitializeComponent()
	{
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSettingsForm));
		labelTextBox = new System.Windows.Forms.TextBox();
		nameTextBox = new System.Windows.Forms.TextBox();
		pathTextBox = new System.Windows.Forms.TextBox();
		authorTextBox = new System.Windows.Forms.TextBox();
		depthUpDown = new System.Windows.Forms.NumericUpDown();
		weightUpDown = new System.Windows.Forms.NumericUpDown();
		offsetXUpDown = new System.Windows.Forms.NumericUpDown();
		offsetYUpDown = new System.Windows.Forms.NumericUpDown();
		nameCheckBox = new System.Windows.Forms.CheckBox();
		pathCheckBox = new System.Windows.Forms.CheckBox();
		authorCheckBox = new System.Windows.Forms.CheckBox();
		nameRegexCheckBox = new System.Windows.Forms.CheckBox();
		pathRegexCheckBox = new System.Windows.Forms.CheckBox();
		authorRegexCheckBox = new System.Windows.Forms.CheckBox();
		priorityUpDown = new System.Windows.Forms.NumericUpDown();
		cancelButton = new System.Windows.Forms.Button();
		okButton = new System.Windows.Forms.Button();
		mustRevalidateCheckBox = new System.Windows.Forms.CheckBox();
		privateCheckBox = new System.Windows.Forms.CheckBox();
		indexedCheckBox = new System.Windows.Forms.CheckBox();
		cacheableCheckBox = new System.Windows.Forms.CheckBox();
		applyButton = new System.Windows.Forms.Button();
		labelGroupBox = new System.Windows.Forms.GroupBox();
		matchGroupBox = new System.Windows.Forms.GroupBox();
		tagsCheckBox = new System.Windows.Forms.CheckBox();
		tagsRegexCheckBox = new System.Windows.Forms.CheckBox();
		tagsTextBox = new System.Windows.Forms.TextBox();
		minimumAgeUpDown = new System.Windows.Forms.NumericUpDown();
		ageCheckBox = new System.Windows.Forms.CheckBox();
		noStoreCheckBox = new System.Windows.Forms.CheckBox();
		noCacheCheckBox = new System.Windows.Forms.CheckBox();
		maxWidthUpDown = new System.Windows.Forms.NumericUpDown();
		thumbWidthUpDown = new System.Windows.Forms.NumericUpDown();
		cacheScreenLabel = new System.Windows.Forms.Label();
		thumbHeightUpDown = new System.Windows.Forms.NumericUpDown();
		maxHeightUpDown = new System.Windows.Forms.NumericUpDown();
		limitsCheckBox = new System.Windows.Forms.CheckBox();
		cacheGroupBox = new System.Windows.Forms.GroupBox();
		kindGroupBox = new System.Windows.Forms.GroupBox();
		noneRadioButton = new System.Windows.Forms.RadioButton();
		normalRadioButton = new System.Windows.Forms.RadioButton();
		maximizedRadioButton = new System.Windows.Forms.RadioButton();
		minimizedRadioButton = new System.Windows.Forms.RadioButton();
		compressedCheckBox = new System.Windows.Forms.CheckBox();
		placementGroupBox = new System.Windows.Forms.GroupBox();
		placementScreenLabel = new System.Windows.Forms.Label();
		retainCountUpDown = new System.Windows.Forms.NumericUpDown();
		retainDaysUpDown = new System.Windows.Forms.NumericUpDown();
		sharedCheckBox = new System.Windows.Forms.CheckBox();
		loadButton = new System.Windows.Forms.Button();
		statusStrip = new System.Windows.Forms.StatusStrip();
		statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		testButton = new System.Windows.Forms.Button();
		hotkeyGroupBox = new System.Windows.Forms.GroupBox();
		sealedCheckBox = new System.Windows.Forms.CheckBox();
		keyComboBox = new System.Windows.Forms.ComboBox();
		frozenCheckBox = new System.Windows.Forms.CheckBox();
		snapshotCheckBox = new System.Windows.Forms.CheckBox();
		trackedCheckBox = new System.Windows.Forms.CheckBox();
		verifiedCheckBox = new System.Windows.Forms.CheckBox();
		flagsGroupBox = new System.Windows.Forms.GroupBox();
		hiddenCheckBox = new System.Windows.Forms.CheckBox();
		archivedCheckBox = new System.Windows.Forms.CheckBox();
		pinnedCheckBox = new System.Windows.Forms.CheckBox();
		lockedCheckBox = new System.Windows.Forms.CheckBox();
		((System.ComponentModel.ISupportInitialize)(depthUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(weightUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(offsetXUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(offsetYUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(priorityUpDown)).BeginInit();
		labelGroupBox.SuspendLayout();
		matchGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(minimumAgeUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(maxWidthUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(thumbWidthUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(thumbHeightUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(maxHeightUpDown)).BeginInit();
		cacheGroupBox.SuspendLayout();
		kindGroupBox.SuspendLayout();
		placementGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(retainCountUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(retainDaysUpDown)).BeginInit();
		statusStrip.SuspendLayout();
		hotkeyGroupBox.SuspendLayout();
		flagsGroupBox.SuspendLayout();
		SuspendLayout();
		// 
		// labelTextBox
		// 
		labelTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		labelTextBox.BackColor = System.Drawing.SystemColors.Info;
		labelTextBox.ForeColor = System.Drawing.SystemColors.InfoText;
		labelTextBox.Location = new System.Drawing.Point(9, 21);
		labelTextBox.MaxLength = 1024;
		labelTextBox.Multiline = true;
		labelTextBox.Name = StringTable.GetString(1296087011);
		labelTextBox.Size = new System.Drawing.Size(344, 42);
		labelTextBox.TabIndex = 0;
		// 
		// nameTextBox
		// 
		nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		    | System.Windows.Forms.AnchorStyles.Right));
		nameTextBox.Location = new System.Drawing.Point(125, 19);
		nameTextBox.MaxLength = 80;
		nameTextBox.Name = StringTable.GetString(1296076003);
		nameTextBox.Size = new System.Drawing.Size(399, 20);
		nameTextBox.TabIndex = 1;
		// 
		// pathTextBox
		// 
		pathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		    | System.Windows.Forms.AnchorStyles.Right));
		pathTextBox.Location = new System.Drawing.Point(125, 45);
		pathTextBox.MaxLength = 80;
		pathTextBox.Name = StringTable.GetString(1296075786);
		pathTextBox.Size = new System.Drawing.Size(399, 20);
		pathTextBox.TabIndex = 4;
		// 
		// authorTextBox
		// 
		authorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		    | System.Windows.Forms.AnchorStyles.Right));
		authorTextBox.Location = new System.Drawing.Point(125, 71);
		authorTextBox.MaxLength = 80;
		authorTextBox.Name = StringTable.GetString(1296075825);
		authorTextBox.Size = new System.Drawing.Size(399, 20);
		authorTextBox.TabIndex = 7;
		// 
		// depthUpDown
		// 
		depthUpDown.Location = new System.Drawing.Point(154, 45);
		depthUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		depthUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		depthUpDown.Name = StringTable.GetString(1296075860);
		depthUpDown.Size = new System.Drawing.Size(60, 20);
		depthUpDown.TabIndex = 7;
		depthUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// weightUpDown
		// 
		weightUpDown.Location = new System.Drawing.Point(220, 45);
		weightUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		weightUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		weightUpDown.Name = StringTable.GetString(1296075895);
		weightUpDown.Size = new System.Drawing.Size(60, 20);
		weightUpDown.TabIndex = 8;
		weightUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// offsetXUpDown
		// 
		offsetXUpDown.Location = new System.Drawing.Point(154, 71);
		offsetXUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		offsetXUpDown.Name = StringTable.GetString(1296075674);
		offsetXUpDown.Size = new System.Drawing.Size(60, 20);
		offsetXUpDown.TabIndex = 10;
		offsetXUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// offsetYUpDown
		// 
		offsetYUpDown.Location = new System.Drawing.Point(220, 71);
		offsetYUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		offsetYUpDown.Name = StringTable.GetString(1296075649);
		offsetYUpDown.Size = new System.Drawing.Size(60, 20);
		offsetYUpDown.TabIndex = 11;
		offsetYUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// nameCheckBox
		// 
		nameCheckBox.AutoSize = true;
		nameCheckBox.Location = new System.Drawing.Point(8, 21);
		nameCheckBox.Name = StringTable.GetString(1296075687);
		nameCheckBox.Size = new System.Drawing.Size(100, 17);
		nameCheckBox.TabIndex = 0;
		nameCheckBox.Text = StringTable.GetString(1296075725);
		nameCheckBox.UseVisualStyleBackColor = true;
		nameCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// pathCheckBox
		// 
		pathCheckBox.AutoSize = true;
		pathCheckBox.Location = new System.Drawing.Point(8, 47);
		pathCheckBox.Name = StringTable.GetString(1296075764);
		pathCheckBox.Size = new System.Drawing.Size(111, 17);
		pathCheckBox.TabIndex = 3;
		pathCheckBox.Text = StringTable.GetString(1296075546);
		pathCheckBox.UseVisualStyleBackColor = true;
		pathCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// authorCheckBox
		// 
		authorCheckBox.AutoSize = true;
		authorCheckBox.Location = new System.Drawing.Point(8, 73);
		authorCheckBox.Name = StringTable.GetString(1296075521);
		authorCheckBox.Size = new System.Drawing.Size(98, 17);
		authorCheckBox.TabIndex = 6;
		authorCheckBox.Text = StringTable.GetString(1296075555);
		authorCheckBox.UseVisualStyleBackColor = true;
		authorCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// nameRegexCheckBox
		// 
		nameRegexCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		nameRegexCheckBox.AutoSize = true;
		nameRegexCheckBox.Location = new System.Drawing.Point(530, 21);
		nameRegexCheckBox.Name = StringTable.GetString(1296075594);
		nameRegexCheckBox.Size = new System.Drawing.Size(57, 17);
		nameRegexCheckBox.TabIndex = 2;
		nameRegexCheckBox.Text = StringTable.GetString(1296075625);
		nameRegexCheckBox.UseVisualStyleBackColor = true;
		// 
		// pathRegexCheckBox
		// 
		pathRegexCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		pathRegexCheckBox.AutoSize = true;
		pathRegexCheckBox.Location = new System.Drawing.Point(530, 47);
		pathRegexCheckBox.Name = StringTable.GetString(1296075421);
		pathRegexCheckBox.Size = new System.Drawing.Size(57, 17);
		pathRegexCheckBox.TabIndex = 5;
		pathRegexCheckBox.Text = StringTable.GetString(1296075625);
		pathRegexCheckBox.UseVisualStyleBackColor = true;
		// 
		// authorRegexCheckBox
		// 
		authorRegexCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		authorRegexCheckBox.AutoSize = true;
		authorRegexCheckBox.Location = new System.Drawing.Point(530, 73);
		authorRegexCheckBox.Name = StringTable.GetString(1296075452);
		authorRegexCheckBox.Size = new System.Drawing.Size(57, 17);
		authorRegexCheckBox.TabIndex = 8;
		authorRegexCheckBox.Text = StringTable.GetString(1296075625);
		authorRegexCheckBox.UseVisualStyleBackColor = true;
		// 
		// priorityUpDown
		// 
		priorityUpDown.Location = new System.Drawing.Point(154, 19);
		priorityUpDown.Maximum = new decimal(new int[] {
								15,
								0,
								0,
								0});
		priorityUpDown.Minimum = new decimal(new int[] {
								15,
								0,
								0,
								-2147483648});
		priorityUpDown.Name = StringTable.GetString(1296075479);
		priorityUpDown.Size = new System.Drawing.Size(60, 20);
		priorityUpDown.TabIndex = 1;
		priorityUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// cancelButton
		// 
		cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(520, 480);
		cancelButton.Name = StringTable.GetString(1296085416);
		cancelButton.Size = new System.Drawing.Size(85, 24);
		cancelButton.TabIndex = 12;
		cancelButton.Text = StringTable.GetString(1296085461);
		cancelButton.UseVisualStyleBackColor = true;
		// 
		// okButton
		// 
		okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		okButton.Location = new System.Drawing.Point(429, 480);
		okButton.Name = StringTable.GetString(1296088860);
		okButton.Size = new System.Drawing.Size(85, 24);
		okButton.TabIndex = 11;
		okButton.Text = StringTable.GetString(1296088845);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += new System.EventHandler(OnOkClick);
		// 
		// mustRevalidateCheckBox
		// 
		mustRevalidateCheckBox.AutoSize = true;
		mustRevalidateCheckBox.Location = new System.Drawing.Point(9, 73);
		mustRevalidateCheckBox.Name = StringTable.GetString(1296075515);
		mustRevalidateCheckBox.Size = new System.Drawing.Size(72, 17);
		mustRevalidateCheckBox.TabIndex = 2;
		mustRevalidateCheckBox.Text = StringTable.GetString(1296075295);
		mustRevalidateCheckBox.UseVisualStyleBackColor = true;
		// 
		// privateCheckBox
		// 
		privateCheckBox.AutoSize = true;
		privateCheckBox.Location = new System.Drawing.Point(9, 99);
		privateCheckBox.Name = StringTable.GetString(1296075276);
		privateCheckBox.Size = new System.Drawing.Size(123, 17);
		privateCheckBox.TabIndex = 3;
		privateCheckBox.Text = StringTable.GetString(1296075308);
		privateCheckBox.UseVisualStyleBackColor = true;
		// 
		// indexedCheckBox
		// 
		indexedCheckBox.AutoSize = true;
		indexedCheckBox.Location = new System.Drawing.Point(8, 46);
		indexedCheckBox.Name = StringTable.GetString(1296075345);
		indexedCheckBox.Size = new System.Drawing.Size(85, 17);
		indexedCheckBox.TabIndex = 6;
		indexedCheckBox.Text = StringTable.GetString(1296075380);
		indexedCheckBox.UseVisualStyleBackColor = true;
		indexedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// cacheableCheckBox
		// 
		cacheableCheckBox.AutoSize = true;
		cacheableCheckBox.Location = new System.Drawing.Point(8, 72);
		cacheableCheckBox.Name = StringTable.GetString(1296075361);
		cacheableCheckBox.Size = new System.Drawing.Size(113, 17);
		cacheableCheckBox.TabIndex = 9;
		cacheableCheckBox.Text = StringTable.GetString(1296075144);
		cacheableCheckBox.UseVisualStyleBackColor = true;
		cacheableCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// applyButton
		// 
		applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		applyButton.Image = Resources2.GetBitmap14();
		applyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		applyButton.Location = new System.Drawing.Point(173, 480);
		applyButton.Name = StringTable.GetString(1296088923);
		applyButton.Size = new System.Drawing.Size(75, 24);
		applyButton.TabIndex = 10;
		applyButton.Text = StringTable.GetString(1296088906);
		applyButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		applyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		applyButton.UseVisualStyleBackColor = true;
		applyButton.Click += new System.EventHandler(OnApplyClick);
		// 
		// labelGroupBox
		// 
		labelGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		labelGroupBox.Controls.Add(labelTextBox);
		labelGroupBox.Location = new System.Drawing.Point(246, 12);
		labelGroupBox.Name = StringTable.GetString(1296075184);
		labelGroupBox.Size = new System.Drawing.Size(359, 70);
		labelGroupBox.TabIndex = 0;
		labelGroupBox.TabStop = false;
		labelGroupBox.Text = StringTable.GetString(1296075222);
		// 
		// matchGroupBox
		// 
		matchGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		matchGroupBox.Controls.Add(tagsCheckBox);
		matchGroupBox.Controls.Add(tagsRegexCheckBox);
		matchGroupBox.Controls.Add(tagsTextBox);
		matchGroupBox.Controls.Add(nameTextBox);
		matchGroupBox.Controls.Add(pathTextBox);
		matchGroupBox.Controls.Add(authorTextBox);
		matchGroupBox.Controls.Add(nameCheckBox);
		matchGroupBox.Controls.Add(pathCheckBox);
		matchGroupBox.Controls.Add(authorCheckBox);
		matchGroupBox.Controls.Add(nameRegexCheckBox);
		matchGroupBox.Controls.Add(pathRegexCheckBox);
		matchGroupBox.Controls.Add(authorRegexCheckBox);
		matchGroupBox.Location = new System.Drawing.Point(12, 88);
		matchGroupBox.Name = StringTable.GetString(1296075257);
		matchGroupBox.Size = new System.Drawing.Size(593, 124);
		matchGroupBox.TabIndex = 2;
		matchGroupBox.TabStop = false;
		matchGroupBox.Text = StringTable.GetString(1296075031);
		// 
		// tagsCheckBox
		// 
		tagsCheckBox.AutoSize = true;
		tagsCheckBox.Location = new System.Drawing.Point(8, 99);
		tagsCheckBox.Name = StringTable.GetString(1296075067);
		tagsCheckBox.Size = new System.Drawing.Size(98, 17);
		tagsCheckBox.TabIndex = 9;
		tagsCheckBox.Text = StringTable.GetString(1296075043);
		tagsCheckBox.UseVisualStyleBackColor = true;
		tagsCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// tagsRegexCheckBox
		// 
		tagsRegexCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		tagsRegexCheckBox.AutoSize = true;
		tagsRegexCheckBox.Location = new System.Drawing.Point(530, 99);
		tagsRegexCheckBox.Name = StringTable.GetString(1296075084);
		tagsRegexCheckBox.Size = new System.Drawing.Size(57, 17);
		tagsRegexCheckBox.TabIndex = 11;
		tagsRegexCheckBox.Text = StringTable.GetString(1296075625);
		tagsRegexCheckBox.UseVisualStyleBackColor = true;
		// 
		// tagsTextBox
		// 
		tagsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		    | System.Windows.Forms.AnchorStyles.Right));
		tagsTextBox.Location = new System.Drawing.Point(125, 97);
		tagsTextBox.MaxLength = 80;
		tagsTextBox.Name = StringTable.GetString(1296075117);
		tagsTextBox.Size = new System.Drawing.Size(399, 20);
		tagsTextBox.TabIndex = 10;
		// 
		// minimumAgeUpDown
		// 
		minimumAgeUpDown.BackColor = SystemColors.Window;
		minimumAgeUpDown.Location = new System.Drawing.Point(302, 19);
		minimumAgeUpDown.Maximum = new decimal(new int[] {
								15,
								0,
								0,
								0});
		minimumAgeUpDown.Minimum = new decimal(new int[] {
								15,
								0,
								0,
								-2147483648});
		minimumAgeUpDown.Name = StringTable.GetString(1296074902);
		minimumAgeUpDown.Size = new System.Drawing.Size(60, 20);
		minimumAgeUpDown.TabIndex = 1;
		minimumAgeUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// ageCheckBox
		// 
		ageCheckBox.AutoSize = true;
		ageCheckBox.Location = new System.Drawing.Point(156, 21);
		ageCheckBox.Name = StringTable.GetString(1296074938);
		ageCheckBox.Size = new System.Drawing.Size(82, 17);
		ageCheckBox.TabIndex = 0;
		ageCheckBox.Text = StringTable.GetString(1296074915);
		ageCheckBox.UseVisualStyleBackColor = true;
		ageCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// noStoreCheckBox
		// 
		noStoreCheckBox.AutoSize = true;
		noStoreCheckBox.Location = new System.Drawing.Point(9, 47);
		noStoreCheckBox.Name = StringTable.GetString(1296074960);
		noStoreCheckBox.Size = new System.Drawing.Size(80, 17);
		noStoreCheckBox.TabIndex = 1;
		noStoreCheckBox.Text = StringTable.GetString(1296074996);
		noStoreCheckBox.UseVisualStyleBackColor = true;
		noStoreCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// noCacheCheckBox
		// 
		noCacheCheckBox.AutoSize = true;
		noCacheCheckBox.Location = new System.Drawing.Point(9, 21);
		noCacheCheckBox.Name = StringTable.GetString(1296074977);
		noCacheCheckBox.Size = new System.Drawing.Size(83, 17);
		noCacheCheckBox.TabIndex = 0;
		noCacheCheckBox.Text = StringTable.GetString(1296074757);
		noCacheCheckBox.UseVisualStyleBackColor = true;
		noCacheCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// maxWidthUpDown
		// 
		maxWidthUpDown.Location = new System.Drawing.Point(434, 45);
		maxWidthUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		maxWidthUpDown.Name = StringTable.GetString(1296074802);
		maxWidthUpDown.Size = new System.Drawing.Size(60, 20);
		maxWidthUpDown.TabIndex = 7;
		maxWidthUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// thumbWidthUpDown
		// 
		thumbWidthUpDown.Location = new System.Drawing.Point(302, 45);
		thumbWidthUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		thumbWidthUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		thumbWidthUpDown.Name = StringTable.GetString(1296074835);
		thumbWidthUpDown.Size = new System.Drawing.Size(60, 20);
		thumbWidthUpDown.TabIndex = 4;
		thumbWidthUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// cacheScreenLabel
		// 
		cacheScreenLabel.AutoSize = true;
		cacheScreenLabel.Location = new System.Drawing.Point(368, 22);
		cacheScreenLabel.Name = StringTable.GetString(1296074872);
		cacheScreenLabel.Size = new System.Drawing.Size(53, 13);
		cacheScreenLabel.TabIndex = 2;
		cacheScreenLabel.Text = StringTable.GetString(1296103326);
		// 
		// thumbHeightUpDown
		// 
		thumbHeightUpDown.Location = new System.Drawing.Point(368, 45);
		thumbHeightUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		thumbHeightUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		thumbHeightUpDown.Name = StringTable.GetString(1296103309);
		thumbHeightUpDown.Size = new System.Drawing.Size(60, 20);
		thumbHeightUpDown.TabIndex = 5;
		thumbHeightUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// maxHeightUpDown
		// 
		maxHeightUpDown.Location = new System.Drawing.Point(500, 45);
		maxHeightUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		maxHeightUpDown.Name = StringTable.GetString(1296103346);
		maxHeightUpDown.Size = new System.Drawing.Size(60, 20);
		maxHeightUpDown.TabIndex = 8;
		maxHeightUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// limitsCheckBox
		// 
		limitsCheckBox.AutoSize = true;
		limitsCheckBox.Location = new System.Drawing.Point(156, 47);
		limitsCheckBox.Name = StringTable.GetString(1296103378);
		limitsCheckBox.Size = new System.Drawing.Size(111, 17);
		limitsCheckBox.TabIndex = 3;
		limitsCheckBox.Text = StringTable.GetString(1296103415);
		limitsCheckBox.UseVisualStyleBackColor = true;
		limitsCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// cacheGroupBox
		// 
		cacheGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		cacheGroupBox.Controls.Add(cacheScreenLabel);
		cacheGroupBox.Controls.Add(noCacheCheckBox);
		cacheGroupBox.Controls.Add(noStoreCheckBox);
		cacheGroupBox.Controls.Add(thumbHeightUpDown);
		cacheGroupBox.Controls.Add(privateCheckBox);
		cacheGroupBox.Controls.Add(mustRevalidateCheckBox);
		cacheGroupBox.Controls.Add(maxHeightUpDown);
		cacheGroupBox.Controls.Add(minimumAgeUpDown);
		cacheGroupBox.Controls.Add(ageCheckBox);
		cacheGroupBox.Controls.Add(limitsCheckBox);
		cacheGroupBox.Controls.Add(maxWidthUpDown);
		cacheGroupBox.Controls.Add(thumbWidthUpDown);
		cacheGroupBox.Location = new System.Drawing.Point(12, 218);
		cacheGroupBox.Name = StringTable.GetString(1296103199);
		cacheGroupBox.Size = new System.Drawing.Size(593, 124);
		cacheGroupBox.TabIndex = 3;
		cacheGroupBox.TabStop = false;
		cacheGroupBox.Text = StringTable.GetString(1296103168);
		// 
		// kindGroupBox
		// 
		kindGroupBox.Controls.Add(noneRadioButton);
		kindGroupBox.Controls.Add(normalRadioButton);
		kindGroupBox.Controls.Add(maximizedRadioButton);
		kindGroupBox.Controls.Add(minimizedRadioButton);
		kindGroupBox.Location = new System.Drawing.Point(12, 348);
		kindGroupBox.Name = StringTable.GetString(1296103208);
		kindGroupBox.Size = new System.Drawing.Size(142, 124);
		kindGroupBox.TabIndex = 5;
		kindGroupBox.TabStop = false;
		kindGroupBox.Text = StringTable.GetString(1296103244);
		// 
		// noneRadioButton
		// 
		noneRadioButton.AutoSize = true;
		noneRadioButton.Checked = true;
		noneRadioButton.Location = new System.Drawing.Point(8, 97);
		noneRadioButton.Name = StringTable.GetString(1296103287);
		noneRadioButton.Size = new System.Drawing.Size(114, 17);
		noneRadioButton.TabIndex = 3;
		noneRadioButton.TabStop = true;
		noneRadioButton.Text = StringTable.GetString(1296103061);
		noneRadioButton.UseVisualStyleBackColor = true;
		noneRadioButton.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// normalRadioButton
		// 
		normalRadioButton.AutoSize = true;
		normalRadioButton.Location = new System.Drawing.Point(9, 19);
		normalRadioButton.Name = StringTable.GetString(1296103101);
		normalRadioButton.Size = new System.Drawing.Size(62, 17);
		normalRadioButton.TabIndex = 0;
		normalRadioButton.Text = StringTable.GetString(1296103128);
		normalRadioButton.UseVisualStyleBackColor = true;
		normalRadioButton.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// maximizedRadioButton
		// 
		maximizedRadioButton.AutoSize = true;
		maximizedRadioButton.Location = new System.Drawing.Point(9, 71);
		maximizedRadioButton.Name = StringTable.GetString(1296103114);
		maximizedRadioButton.Size = new System.Drawing.Size(68, 17);
		maximizedRadioButton.TabIndex = 2;
		maximizedRadioButton.Text = StringTable.GetString(1296103140);
		maximizedRadioButton.UseVisualStyleBackColor = true;
		maximizedRadioButton.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// minimizedRadioButton
		// 
		minimizedRadioButton.AutoSize = true;
		minimizedRadioButton.Location = new System.Drawing.Point(9, 45);
		minimizedRadioButton.Name = StringTable.GetString(1296102933);
		minimizedRadioButton.Size = new System.Drawing.Size(65, 17);
		minimizedRadioButton.TabIndex = 1;
		minimizedRadioButton.Text = StringTable.GetString(1296102959);
		minimizedRadioButton.UseVisualStyleBackColor = true;
		minimizedRadioButton.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// compressedCheckBox
		// 
		compressedCheckBox.AutoSize = true;
		compressedCheckBox.Location = new System.Drawing.Point(8, 20);
		compressedCheckBox.Name = StringTable.GetString(1296102944);
		compressedCheckBox.Size = new System.Drawing.Size(116, 17);
		compressedCheckBox.TabIndex = 0;
		compressedCheckBox.Text = StringTable.GetString(1296102979);
		compressedCheckBox.UseVisualStyleBackColor = true;
		compressedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// placementGroupBox
		// 
		placementGroupBox.Controls.Add(placementScreenLabel);
		placementGroupBox.Controls.Add(indexedCheckBox);
		placementGroupBox.Controls.Add(compressedCheckBox);
		placementGroupBox.Controls.Add(retainCountUpDown);
		placementGroupBox.Controls.Add(weightUpDown);
		placementGroupBox.Controls.Add(priorityUpDown);
		placementGroupBox.Controls.Add(depthUpDown);
		placementGroupBox.Controls.Add(offsetYUpDown);
		placementGroupBox.Controls.Add(retainDaysUpDown);
		placementGroupBox.Controls.Add(sharedCheckBox);
		placementGroupBox.Controls.Add(offsetXUpDown);
		placementGroupBox.Controls.Add(cacheableCheckBox);
		placementGroupBox.Location = new System.Drawing.Point(160, 348);
		placementGroupBox.Name = StringTable.GetString(1296103018);
		placementGroupBox.Size = new System.Drawing.Size(294, 125);
		placementGroupBox.TabIndex = 7;
		placementGroupBox.TabStop = false;
		placementGroupBox.Text = StringTable.GetString(1296102784);
		// 
		// placementScreenLabel
		// 
		placementScreenLabel.AutoSize = true;
		placementScreenLabel.Location = new System.Drawing.Point(220, 23);
		placementScreenLabel.Name = StringTable.GetString(1296102875);
		placementScreenLabel.Size = new System.Drawing.Size(53, 13);
		placementScreenLabel.TabIndex = 2;
		placementScreenLabel.Text = StringTable.GetString(1296103326);
		// 
		// retainCountUpDown
		// 
		retainCountUpDown.Location = new System.Drawing.Point(220, 97);
		retainCountUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		retainCountUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		retainCountUpDown.Name = StringTable.GetString(1296086084);
		retainCountUpDown.Size = new System.Drawing.Size(60, 20);
		retainCountUpDown.TabIndex = 5;
		// 
		// retainDaysUpDown
		// 
		retainDaysUpDown.Location = new System.Drawing.Point(154, 97);
		retainDaysUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		retainDaysUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		retainDaysUpDown.Name = StringTable.GetString(1296086111);
		retainDaysUpDown.Size = new System.Drawing.Size(60, 20);
		retainDaysUpDown.TabIndex = 4;
		// 
		// sharedCheckBox
		// 
		sharedCheckBox.AutoSize = true;
		sharedCheckBox.Location = new System.Drawing.Point(8, 98);
		sharedCheckBox.Name = StringTable.GetString(1296102849);
		sharedCheckBox.Size = new System.Drawing.Size(76, 17);
		sharedCheckBox.TabIndex = 3;
		sharedCheckBox.Text = StringTable.GetString(1296102886);
		sharedCheckBox.UseVisualStyleBackColor = true;
		sharedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// loadButton
		// 
		loadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		loadButton.Image = Resources2.GetBitmap7();
		loadButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		loadButton.Location = new System.Drawing.Point(11, 480);
		loadButton.Name = StringTable.GetString(1296102677);
		loadButton.Size = new System.Drawing.Size(75, 24);
		loadButton.TabIndex = 8;
		loadButton.Text = StringTable.GetString(1296102660);
		loadButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		loadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		loadButton.UseVisualStyleBackColor = true;
		loadButton.Click += new System.EventHandler(OnLoadClick);
		// 
		// statusStrip
		// 
		statusStrip.BackColor = System.Drawing.SystemColors.Control;
		statusStrip.Font = new System.Drawing.Font(StringTable.GetString(1296088959), 8.25F);
		statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
								statusLabel});
		statusStrip.Location = new System.Drawing.Point(0, 513);
		statusStrip.Name = StringTable.GetString(1296088932);
		statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
		statusStrip.Size = new System.Drawing.Size(617, 22);
		statusStrip.SizingGrip = false;
		statusStrip.TabIndex = 13;
		// 
		// statusLabel
		// 
		statusLabel.Name = StringTable.GetString(1296088718);
		statusLabel.Size = new System.Drawing.Size(602, 17);
		statusLabel.Spring = true;
		statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		statusLabel.Click += new System.EventHandler(OnStatusClick);
		// 
		// testButton
		// 
		testButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		testButton.Image = Resources2.GetBitmap10();
		testButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		testButton.Location = new System.Drawing.Point(92, 480);
		testButton.Name = StringTable.GetString(1296102710);
		testButton.Size = new System.Drawing.Size(75, 24);
		testButton.TabIndex = 9;
		testButton.Text = StringTable.GetString(1296102692);
		testButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		testButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		testButton.UseVisualStyleBackColor = true;
		testButton.Click += new System.EventHandler(OnTestClick);
		// 
		// hotkeyGroupBox
		// 
		hotkeyGroupBox.Controls.Add(sealedCheckBox);
		hotkeyGroupBox.Controls.Add(keyComboBox);
		hotkeyGroupBox.Controls.Add(frozenCheckBox);
		hotkeyGroupBox.Controls.Add(snapshotCheckBox);
		hotkeyGroupBox.Controls.Add(trackedCheckBox);
		hotkeyGroupBox.Controls.Add(verifiedCheckBox);
		hotkeyGroupBox.Location = new System.Drawing.Point(12, 12);
		hotkeyGroupBox.Name = StringTable.GetString(1296088751);
		hotkeyGroupBox.Size = new System.Drawing.Size(228, 70);
		hotkeyGroupBox.TabIndex = 1;
		hotkeyGroupBox.TabStop = false;
		hotkeyGroupBox.Text = StringTable.GetString(1296088794);
		// 
		// sealedCheckBox
		// 
		sealedCheckBox.AutoSize = true;
		sealedCheckBox.Location = new System.Drawing.Point(60, 46);
		sealedCheckBox.Name = StringTable.GetString(1296088770);
		sealedCheckBox.Size = new System.Drawing.Size(47, 17);
		sealedCheckBox.TabIndex = 3;
		sealedCheckBox.Text = StringTable.GetString(1296088808);
		sealedCheckBox.UseVisualStyleBackColor = true;
		// 
		// keyComboBox
		// 
		keyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		keyComboBox.FormattingEnabled = true;
		keyComboBox.Location = new System.Drawing.Point(88, 19);
		keyComboBox.Name = StringTable.GetString(1296088604);
		keyComboBox.Size = new System.Drawing.Size(121, 21);
		keyComboBox.TabIndex = 1;
		// 
		// frozenCheckBox
		// 
		frozenCheckBox.AutoSize = true;
		frozenCheckBox.Location = new System.Drawing.Point(9, 46);
		frozenCheckBox.Name = StringTable.GetString(1296088583);
		frozenCheckBox.Size = new System.Drawing.Size(45, 17);
		frozenCheckBox.TabIndex = 2;
		frozenCheckBox.Text = StringTable.GetString(1296088623);
		frozenCheckBox.UseVisualStyleBackColor = true;
		// 
		// snapshotCheckBox
		// 
		snapshotCheckBox.AutoSize = true;
		snapshotCheckBox.Location = new System.Drawing.Point(9, 21);
		snapshotCheckBox.Name = StringTable.GetString(1296088613);
		snapshotCheckBox.Size = new System.Drawing.Size(59, 17);
		snapshotCheckBox.TabIndex = 0;
		snapshotCheckBox.Text = StringTable.GetString(1296088650);
		snapshotCheckBox.UseVisualStyleBackColor = true;
		snapshotCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// trackedCheckBox
		// 
		trackedCheckBox.AutoSize = true;
		trackedCheckBox.Location = new System.Drawing.Point(113, 46);
		trackedCheckBox.Name = StringTable.GetString(1296088701);
		trackedCheckBox.Size = new System.Drawing.Size(59, 17);
		trackedCheckBox.TabIndex = 4;
		trackedCheckBox.Text = StringTable.GetString(1296088673);
		trackedCheckBox.UseVisualStyleBackColor = true;
		// 
		// verifiedCheckBox
		// 
		verifiedCheckBox.AutoSize = true;
		verifiedCheckBox.Location = new System.Drawing.Point(178, 46);
		verifiedCheckBox.Name = StringTable.GetString(1296088467);
		verifiedCheckBox.Size = new System.Drawing.Size(38, 17);
		verifiedCheckBox.TabIndex = 5;
		verifiedCheckBox.Text = StringTable.GetString(1296088507);
		verifiedCheckBox.UseVisualStyleBackColor = true;
		// 
		// flagsGroupBox
		// 
		flagsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		flagsGroupBox.Controls.Add(hiddenCheckBox);
		flagsGroupBox.Controls.Add(archivedCheckBox);
		flagsGroupBox.Controls.Add(pinnedCheckBox);
		flagsGroupBox.Controls.Add(lockedCheckBox);
		flagsGroupBox.Location = new System.Drawing.Point(460, 348);
		flagsGroupBox.Name = StringTable.GetString(1296102744);
		flagsGroupBox.Size = new System.Drawing.Size(145, 124);
		flagsGroupBox.TabIndex = 6;
		flagsGroupBox.TabStop = false;
		flagsGroupBox.Text = StringTable.GetString(1296102781);
		// 
		// hiddenCheckBox
		// 
		hiddenCheckBox.AutoSize = true;
		hiddenCheckBox.Location = new System.Drawing.Point(9, 71);
		hiddenCheckBox.Name = StringTable.GetString(1296102761);
		hiddenCheckBox.Size = new System.Drawing.Size(116, 17);
		hiddenCheckBox.TabIndex = 2;
		hiddenCheckBox.Text = StringTable.GetString(1296102531);
		hiddenCheckBox.UseVisualStyleBackColor = true;
		hiddenCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// archivedCheckBox
		// 
		archivedCheckBox.AutoSize = true;
		archivedCheckBox.Location = new System.Drawing.Point(9, 97);
		archivedCheckBox.Name = StringTable.GetString(1296102569);
		archivedCheckBox.Size = new System.Drawing.Size(123, 17);
		archivedCheckBox.TabIndex = 3;
		archivedCheckBox.Text = StringTable.GetString(1296102596);
		archivedCheckBox.UseVisualStyleBackColor = true;
		archivedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// pinnedCheckBox
		// 
		pinnedCheckBox.AutoSize = true;
		pinnedCheckBox.Location = new System.Drawing.Point(9, 19);
		pinnedCheckBox.Name = StringTable.GetString(1296102635);
		pinnedCheckBox.Size = new System.Drawing.Size(92, 17);
		pinnedCheckBox.TabIndex = 0;
		pinnedCheckBox.Text = StringTable.GetString(1296102411);
		pinnedCheckBox.UseVisualStyleBackColor = true;
		pinnedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// lockedCheckBox
		// 
		lockedCheckBox.AutoSize = true;
		lockedCheckBox.Location = new System.Drawing.Point(9, 45);
		lockedCheckBox.Name = StringTable.GetString(1296102455);
		lockedCheckBox.Size = new System.Drawing.Size(76, 17);
		lockedCheckBox.TabIndex = 1;
		lockedCheckBox.Text = StringTable.GetString(1296102490);
		lockedCheckBox.UseVisualStyleBackColor = true;
		lockedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// PageSettingsForm
		// 
		AcceptButton = okButton;
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(617, 535);
		Controls.Add(flagsGroupBox);
		Controls.Add(hotkeyGroupBox);
		Controls.Add(testButton);
		Controls.Add(statusStrip);
		Controls.Add(applyButton);
		Controls.Add(loadButton);
		Controls.Add(placementGroupBox);
		Controls.Add(kindGroupBox);
		Controls.Add(cacheGroupBox);
		Controls.Add(matchGroupBox);
		Controls.Add(labelGroupBox);
		Controls.Add(cancelButton);
		Controls.Add(okButton);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(1296088497))));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString(1296102473);
		ShowInTaskbar = false;
		SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = StringTable.GetString(1296102473);
		((System.ComponentModel.ISupportInitialize)(depthUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(weightUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(offsetXUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(offsetYUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(priorityUpDown)).EndInit();
		labelGroupBox.ResumeLayout(false);
		labelGroupBox.PerformLayout();
		matchGroupBox.ResumeLayout(false);
		matchGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(minimumAgeUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(maxWidthUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(thumbWidthUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(thumbHeightUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(maxHeightUpDown)).EndInit();
		cacheGroupBox.ResumeLayout(false);
		cacheGroupBox.PerformLayout();
		kindGroupBox.ResumeLayout(false);
		kindGroupBox.PerformLayout();
		placementGroupBox.ResumeLayout(false);
		placementGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(retainCountUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(retainDaysUpDown)).EndInit();
		statusStrip.ResumeLayout(false);
		statusStrip.PerformLayout();
		hotkeyGroupBox.ResumeLayout(false);
		hotkeyGroupBox.PerformLayout();
		flagsGroupBox.ResumeLayout(false);
		flagsGroupBox.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
