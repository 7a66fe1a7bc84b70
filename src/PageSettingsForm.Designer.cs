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
	private NumericUpDown targetXUpDown;
	private NumericUpDown targetYUpDown;
	private NumericUpDown targetWidthUpDown;
	private NumericUpDown targetHeightUpDown;
	private CheckBox nameCheckBox;
	private CheckBox pathCheckBox;
	private CheckBox authorCheckBox;
	private CheckBox nameRegexCheckBox;
	private CheckBox pathRegexCheckBox;
	private CheckBox authorRegexCheckBox;
	/// <summary>
	/// Range -15 to 15; MarkInvalidValues reads this value as a screen index.
	/// </summary>
	private NumericUpDown targetScreenUpDown;
	private Button cancelButton;
	private Button okButton;
	private Button loadButton;
	private CheckBox mustRevalidateCheckBox;
	private CheckBox privateCheckBox;
	private CheckBox setPositionCheckBox;
	private CheckBox setSizeCheckBox;
	private Button applyButton;
	private GroupBox labelGroupBox;
	private GroupBox matchGroupBox;
	private CheckBox isMinimizedCheckBox;
	private CheckBox isMaximizedCheckBox;
	private NumericUpDown screenUpDown;
	private CheckBox screenCheckBox;
	private NumericUpDown widthUpDown;
	private NumericUpDown xUpDown;
	private GroupBox windowGroupBox;
	private NumericUpDown yUpDown;
	private NumericUpDown heightUpDown;
	private CheckBox boundsCheckBox;
	private GroupBox kindGroupBox;
	private CheckBox moveToScreenCheckBox;
	private GroupBox placementGroupBox;
	private NumericUpDown offsetYUpDown;
	private NumericUpDown offsetXUpDown;
	private CheckBox moveByCheckBox;
	private Label placementScreenLabel;
	private Label windowScreenLabel;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel statusLabel;
	private Button testButton;
	private RadioButton noneRadioButton;
	private RadioButton maximizedRadioButton;
	private RadioButton minimizedRadioButton;
	private RadioButton normalRadioButton;
	private GroupBox hotkeyGroupBox;
	private CheckBox winCheckBox;
	/// <summary>
	/// DropDownList stops free typing, so only names loaded from AppHost.GetSupportedKeys() can be chosen.
	/// </summary>
	private ComboBox keyComboBox;
	private CheckBox altCheckBox;
	private CheckBox hotkeyCheckBox;
	private CheckBox ctrlCheckBox;
	private CheckBox shiftCheckBox;
	private CheckBox tagsCheckBox;
	private CheckBox tagsRegexCheckBox;
	private TextBox tagsTextBox;
	private GroupBox flagsGroupBox;
	private CheckBox pinnedCheckBox;
	private CheckBox unpinnedCheckBox;
	private CheckBox hiddenCheckBox;
	private CheckBox shownCheckBox;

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
		targetXUpDown = new System.Windows.Forms.NumericUpDown();
		targetYUpDown = new System.Windows.Forms.NumericUpDown();
		targetWidthUpDown = new System.Windows.Forms.NumericUpDown();
		targetHeightUpDown = new System.Windows.Forms.NumericUpDown();
		nameCheckBox = new System.Windows.Forms.CheckBox();
		pathCheckBox = new System.Windows.Forms.CheckBox();
		authorCheckBox = new System.Windows.Forms.CheckBox();
		nameRegexCheckBox = new System.Windows.Forms.CheckBox();
		pathRegexCheckBox = new System.Windows.Forms.CheckBox();
		authorRegexCheckBox = new System.Windows.Forms.CheckBox();
		targetScreenUpDown = new System.Windows.Forms.NumericUpDown();
		cancelButton = new System.Windows.Forms.Button();
		okButton = new System.Windows.Forms.Button();
		mustRevalidateCheckBox = new System.Windows.Forms.CheckBox();
		privateCheckBox = new System.Windows.Forms.CheckBox();
		setPositionCheckBox = new System.Windows.Forms.CheckBox();
		setSizeCheckBox = new System.Windows.Forms.CheckBox();
		applyButton = new System.Windows.Forms.Button();
		labelGroupBox = new System.Windows.Forms.GroupBox();
		matchGroupBox = new System.Windows.Forms.GroupBox();
		tagsCheckBox = new System.Windows.Forms.CheckBox();
		tagsRegexCheckBox = new System.Windows.Forms.CheckBox();
		tagsTextBox = new System.Windows.Forms.TextBox();
		screenUpDown = new System.Windows.Forms.NumericUpDown();
		screenCheckBox = new System.Windows.Forms.CheckBox();
		isMinimizedCheckBox = new System.Windows.Forms.CheckBox();
		isMaximizedCheckBox = new System.Windows.Forms.CheckBox();
		widthUpDown = new System.Windows.Forms.NumericUpDown();
		xUpDown = new System.Windows.Forms.NumericUpDown();
		windowScreenLabel = new System.Windows.Forms.Label();
		yUpDown = new System.Windows.Forms.NumericUpDown();
		heightUpDown = new System.Windows.Forms.NumericUpDown();
		boundsCheckBox = new System.Windows.Forms.CheckBox();
		windowGroupBox = new System.Windows.Forms.GroupBox();
		kindGroupBox = new System.Windows.Forms.GroupBox();
		noneRadioButton = new System.Windows.Forms.RadioButton();
		normalRadioButton = new System.Windows.Forms.RadioButton();
		maximizedRadioButton = new System.Windows.Forms.RadioButton();
		minimizedRadioButton = new System.Windows.Forms.RadioButton();
		moveToScreenCheckBox = new System.Windows.Forms.CheckBox();
		placementGroupBox = new System.Windows.Forms.GroupBox();
		placementScreenLabel = new System.Windows.Forms.Label();
		offsetYUpDown = new System.Windows.Forms.NumericUpDown();
		offsetXUpDown = new System.Windows.Forms.NumericUpDown();
		moveByCheckBox = new System.Windows.Forms.CheckBox();
		loadButton = new System.Windows.Forms.Button();
		statusStrip = new System.Windows.Forms.StatusStrip();
		statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		testButton = new System.Windows.Forms.Button();
		hotkeyGroupBox = new System.Windows.Forms.GroupBox();
		winCheckBox = new System.Windows.Forms.CheckBox();
		keyComboBox = new System.Windows.Forms.ComboBox();
		altCheckBox = new System.Windows.Forms.CheckBox();
		hotkeyCheckBox = new System.Windows.Forms.CheckBox();
		ctrlCheckBox = new System.Windows.Forms.CheckBox();
		shiftCheckBox = new System.Windows.Forms.CheckBox();
		flagsGroupBox = new System.Windows.Forms.GroupBox();
		hiddenCheckBox = new System.Windows.Forms.CheckBox();
		shownCheckBox = new System.Windows.Forms.CheckBox();
		pinnedCheckBox = new System.Windows.Forms.CheckBox();
		unpinnedCheckBox = new System.Windows.Forms.CheckBox();
		((System.ComponentModel.ISupportInitialize)(targetXUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(targetYUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(targetWidthUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(targetHeightUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(targetScreenUpDown)).BeginInit();
		labelGroupBox.SuspendLayout();
		matchGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(screenUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(widthUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(xUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(yUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(heightUpDown)).BeginInit();
		windowGroupBox.SuspendLayout();
		kindGroupBox.SuspendLayout();
		placementGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(offsetYUpDown)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(offsetXUpDown)).BeginInit();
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
		// targetXUpDown
		// 
		targetXUpDown.Location = new System.Drawing.Point(154, 45);
		targetXUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		targetXUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		targetXUpDown.Name = StringTable.GetString(1296075860);
		targetXUpDown.Size = new System.Drawing.Size(60, 20);
		targetXUpDown.TabIndex = 7;
		targetXUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// targetYUpDown
		// 
		targetYUpDown.Location = new System.Drawing.Point(220, 45);
		targetYUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		targetYUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		targetYUpDown.Name = StringTable.GetString(1296075895);
		targetYUpDown.Size = new System.Drawing.Size(60, 20);
		targetYUpDown.TabIndex = 8;
		targetYUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// targetWidthUpDown
		// 
		targetWidthUpDown.Location = new System.Drawing.Point(154, 71);
		targetWidthUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		targetWidthUpDown.Name = StringTable.GetString(1296075674);
		targetWidthUpDown.Size = new System.Drawing.Size(60, 20);
		targetWidthUpDown.TabIndex = 10;
		targetWidthUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// targetHeightUpDown
		// 
		targetHeightUpDown.Location = new System.Drawing.Point(220, 71);
		targetHeightUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		targetHeightUpDown.Name = StringTable.GetString(1296075649);
		targetHeightUpDown.Size = new System.Drawing.Size(60, 20);
		targetHeightUpDown.TabIndex = 11;
		targetHeightUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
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
		// targetScreenUpDown
		// 
		targetScreenUpDown.Location = new System.Drawing.Point(154, 19);
		targetScreenUpDown.Maximum = new decimal(new int[] {
								15,
								0,
								0,
								0});
		targetScreenUpDown.Minimum = new decimal(new int[] {
								15,
								0,
								0,
								-2147483648});
		targetScreenUpDown.Name = StringTable.GetString(1296075479);
		targetScreenUpDown.Size = new System.Drawing.Size(60, 20);
		targetScreenUpDown.TabIndex = 1;
		targetScreenUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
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
		// setPositionCheckBox
		// 
		setPositionCheckBox.AutoSize = true;
		setPositionCheckBox.Location = new System.Drawing.Point(8, 46);
		setPositionCheckBox.Name = StringTable.GetString(1296075345);
		setPositionCheckBox.Size = new System.Drawing.Size(85, 17);
		setPositionCheckBox.TabIndex = 6;
		setPositionCheckBox.Text = StringTable.GetString(1296075380);
		setPositionCheckBox.UseVisualStyleBackColor = true;
		setPositionCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// setSizeCheckBox
		// 
		setSizeCheckBox.AutoSize = true;
		setSizeCheckBox.Location = new System.Drawing.Point(8, 72);
		setSizeCheckBox.Name = StringTable.GetString(1296075361);
		setSizeCheckBox.Size = new System.Drawing.Size(113, 17);
		setSizeCheckBox.TabIndex = 9;
		setSizeCheckBox.Text = StringTable.GetString(1296075144);
		setSizeCheckBox.UseVisualStyleBackColor = true;
		setSizeCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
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
		// screenUpDown
		// 
		screenUpDown.BackColor = SystemColors.Window;
		screenUpDown.Location = new System.Drawing.Point(302, 19);
		screenUpDown.Maximum = new decimal(new int[] {
								15,
								0,
								0,
								0});
		screenUpDown.Minimum = new decimal(new int[] {
								15,
								0,
								0,
								-2147483648});
		screenUpDown.Name = StringTable.GetString(1296074902);
		screenUpDown.Size = new System.Drawing.Size(60, 20);
		screenUpDown.TabIndex = 1;
		screenUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// screenCheckBox
		// 
		screenCheckBox.AutoSize = true;
		screenCheckBox.Location = new System.Drawing.Point(156, 21);
		screenCheckBox.Name = StringTable.GetString(1296074938);
		screenCheckBox.Size = new System.Drawing.Size(82, 17);
		screenCheckBox.TabIndex = 0;
		screenCheckBox.Text = StringTable.GetString(1296074915);
		screenCheckBox.UseVisualStyleBackColor = true;
		screenCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// isMinimizedCheckBox
		// 
		isMinimizedCheckBox.AutoSize = true;
		isMinimizedCheckBox.Location = new System.Drawing.Point(9, 47);
		isMinimizedCheckBox.Name = StringTable.GetString(1296074960);
		isMinimizedCheckBox.Size = new System.Drawing.Size(80, 17);
		isMinimizedCheckBox.TabIndex = 1;
		isMinimizedCheckBox.Text = StringTable.GetString(1296074996);
		isMinimizedCheckBox.UseVisualStyleBackColor = true;
		isMinimizedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// isMaximizedCheckBox
		// 
		isMaximizedCheckBox.AutoSize = true;
		isMaximizedCheckBox.Location = new System.Drawing.Point(9, 21);
		isMaximizedCheckBox.Name = StringTable.GetString(1296074977);
		isMaximizedCheckBox.Size = new System.Drawing.Size(83, 17);
		isMaximizedCheckBox.TabIndex = 0;
		isMaximizedCheckBox.Text = StringTable.GetString(1296074757);
		isMaximizedCheckBox.UseVisualStyleBackColor = true;
		isMaximizedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// widthUpDown
		// 
		widthUpDown.Location = new System.Drawing.Point(434, 45);
		widthUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		widthUpDown.Name = StringTable.GetString(1296074802);
		widthUpDown.Size = new System.Drawing.Size(60, 20);
		widthUpDown.TabIndex = 7;
		widthUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// xUpDown
		// 
		xUpDown.Location = new System.Drawing.Point(302, 45);
		xUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		xUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		xUpDown.Name = StringTable.GetString(1296074835);
		xUpDown.Size = new System.Drawing.Size(60, 20);
		xUpDown.TabIndex = 4;
		xUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// windowScreenLabel
		// 
		windowScreenLabel.AutoSize = true;
		windowScreenLabel.Location = new System.Drawing.Point(368, 22);
		windowScreenLabel.Name = StringTable.GetString(1296074872);
		windowScreenLabel.Size = new System.Drawing.Size(53, 13);
		windowScreenLabel.TabIndex = 2;
		windowScreenLabel.Text = StringTable.GetString(1296103326);
		// 
		// yUpDown
		// 
		yUpDown.Location = new System.Drawing.Point(368, 45);
		yUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		yUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		yUpDown.Name = StringTable.GetString(1296103309);
		yUpDown.Size = new System.Drawing.Size(60, 20);
		yUpDown.TabIndex = 5;
		yUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// heightUpDown
		// 
		heightUpDown.Location = new System.Drawing.Point(500, 45);
		heightUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		heightUpDown.Name = StringTable.GetString(1296103346);
		heightUpDown.Size = new System.Drawing.Size(60, 20);
		heightUpDown.TabIndex = 8;
		heightUpDown.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// boundsCheckBox
		// 
		boundsCheckBox.AutoSize = true;
		boundsCheckBox.Location = new System.Drawing.Point(156, 47);
		boundsCheckBox.Name = StringTable.GetString(1296103378);
		boundsCheckBox.Size = new System.Drawing.Size(111, 17);
		boundsCheckBox.TabIndex = 3;
		boundsCheckBox.Text = StringTable.GetString(1296103415);
		boundsCheckBox.UseVisualStyleBackColor = true;
		boundsCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// windowGroupBox
		// 
		windowGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		windowGroupBox.Controls.Add(windowScreenLabel);
		windowGroupBox.Controls.Add(isMaximizedCheckBox);
		windowGroupBox.Controls.Add(isMinimizedCheckBox);
		windowGroupBox.Controls.Add(yUpDown);
		windowGroupBox.Controls.Add(privateCheckBox);
		windowGroupBox.Controls.Add(mustRevalidateCheckBox);
		windowGroupBox.Controls.Add(heightUpDown);
		windowGroupBox.Controls.Add(screenUpDown);
		windowGroupBox.Controls.Add(screenCheckBox);
		windowGroupBox.Controls.Add(boundsCheckBox);
		windowGroupBox.Controls.Add(widthUpDown);
		windowGroupBox.Controls.Add(xUpDown);
		windowGroupBox.Location = new System.Drawing.Point(12, 218);
		windowGroupBox.Name = StringTable.GetString(1296103199);
		windowGroupBox.Size = new System.Drawing.Size(593, 124);
		windowGroupBox.TabIndex = 3;
		windowGroupBox.TabStop = false;
		windowGroupBox.Text = StringTable.GetString(1296103168);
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
		// moveToScreenCheckBox
		// 
		moveToScreenCheckBox.AutoSize = true;
		moveToScreenCheckBox.Location = new System.Drawing.Point(8, 20);
		moveToScreenCheckBox.Name = StringTable.GetString(1296102944);
		moveToScreenCheckBox.Size = new System.Drawing.Size(116, 17);
		moveToScreenCheckBox.TabIndex = 0;
		moveToScreenCheckBox.Text = StringTable.GetString(1296102979);
		moveToScreenCheckBox.UseVisualStyleBackColor = true;
		moveToScreenCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// placementGroupBox
		// 
		placementGroupBox.Controls.Add(placementScreenLabel);
		placementGroupBox.Controls.Add(setPositionCheckBox);
		placementGroupBox.Controls.Add(moveToScreenCheckBox);
		placementGroupBox.Controls.Add(offsetYUpDown);
		placementGroupBox.Controls.Add(targetYUpDown);
		placementGroupBox.Controls.Add(targetScreenUpDown);
		placementGroupBox.Controls.Add(targetXUpDown);
		placementGroupBox.Controls.Add(targetHeightUpDown);
		placementGroupBox.Controls.Add(offsetXUpDown);
		placementGroupBox.Controls.Add(moveByCheckBox);
		placementGroupBox.Controls.Add(targetWidthUpDown);
		placementGroupBox.Controls.Add(setSizeCheckBox);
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
		// offsetYUpDown
		// 
		offsetYUpDown.Location = new System.Drawing.Point(220, 97);
		offsetYUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		offsetYUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		offsetYUpDown.Name = StringTable.GetString(1296086084);
		offsetYUpDown.Size = new System.Drawing.Size(60, 20);
		offsetYUpDown.TabIndex = 5;
		// 
		// offsetXUpDown
		// 
		offsetXUpDown.Location = new System.Drawing.Point(154, 97);
		offsetXUpDown.Maximum = new decimal(new int[] {
								100000,
								0,
								0,
								0});
		offsetXUpDown.Minimum = new decimal(new int[] {
								100000,
								0,
								0,
								-2147483648});
		offsetXUpDown.Name = StringTable.GetString(1296086111);
		offsetXUpDown.Size = new System.Drawing.Size(60, 20);
		offsetXUpDown.TabIndex = 4;
		// 
		// moveByCheckBox
		// 
		moveByCheckBox.AutoSize = true;
		moveByCheckBox.Location = new System.Drawing.Point(8, 98);
		moveByCheckBox.Name = StringTable.GetString(1296102849);
		moveByCheckBox.Size = new System.Drawing.Size(76, 17);
		moveByCheckBox.TabIndex = 3;
		moveByCheckBox.Text = StringTable.GetString(1296102886);
		moveByCheckBox.UseVisualStyleBackColor = true;
		moveByCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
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
		hotkeyGroupBox.Controls.Add(winCheckBox);
		hotkeyGroupBox.Controls.Add(keyComboBox);
		hotkeyGroupBox.Controls.Add(altCheckBox);
		hotkeyGroupBox.Controls.Add(hotkeyCheckBox);
		hotkeyGroupBox.Controls.Add(ctrlCheckBox);
		hotkeyGroupBox.Controls.Add(shiftCheckBox);
		hotkeyGroupBox.Location = new System.Drawing.Point(12, 12);
		hotkeyGroupBox.Name = StringTable.GetString(1296088751);
		hotkeyGroupBox.Size = new System.Drawing.Size(228, 70);
		hotkeyGroupBox.TabIndex = 1;
		hotkeyGroupBox.TabStop = false;
		hotkeyGroupBox.Text = StringTable.GetString(1296088794);
		// 
		// winCheckBox
		// 
		winCheckBox.AutoSize = true;
		winCheckBox.Location = new System.Drawing.Point(60, 46);
		winCheckBox.Name = StringTable.GetString(1296088770);
		winCheckBox.Size = new System.Drawing.Size(47, 17);
		winCheckBox.TabIndex = 3;
		winCheckBox.Text = StringTable.GetString(1296088808);
		winCheckBox.UseVisualStyleBackColor = true;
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
		// altCheckBox
		// 
		altCheckBox.AutoSize = true;
		altCheckBox.Location = new System.Drawing.Point(9, 46);
		altCheckBox.Name = StringTable.GetString(1296088583);
		altCheckBox.Size = new System.Drawing.Size(45, 17);
		altCheckBox.TabIndex = 2;
		altCheckBox.Text = StringTable.GetString(1296088623);
		altCheckBox.UseVisualStyleBackColor = true;
		// 
		// hotkeyCheckBox
		// 
		hotkeyCheckBox.AutoSize = true;
		hotkeyCheckBox.Location = new System.Drawing.Point(9, 21);
		hotkeyCheckBox.Name = StringTable.GetString(1296088613);
		hotkeyCheckBox.Size = new System.Drawing.Size(59, 17);
		hotkeyCheckBox.TabIndex = 0;
		hotkeyCheckBox.Text = StringTable.GetString(1296088650);
		hotkeyCheckBox.UseVisualStyleBackColor = true;
		hotkeyCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
		// 
		// ctrlCheckBox
		// 
		ctrlCheckBox.AutoSize = true;
		ctrlCheckBox.Location = new System.Drawing.Point(113, 46);
		ctrlCheckBox.Name = StringTable.GetString(1296088701);
		ctrlCheckBox.Size = new System.Drawing.Size(59, 17);
		ctrlCheckBox.TabIndex = 4;
		ctrlCheckBox.Text = StringTable.GetString(1296088673);
		ctrlCheckBox.UseVisualStyleBackColor = true;
		// 
		// shiftCheckBox
		// 
		shiftCheckBox.AutoSize = true;
		shiftCheckBox.Location = new System.Drawing.Point(178, 46);
		shiftCheckBox.Name = StringTable.GetString(1296088467);
		shiftCheckBox.Size = new System.Drawing.Size(38, 17);
		shiftCheckBox.TabIndex = 5;
		shiftCheckBox.Text = StringTable.GetString(1296088507);
		shiftCheckBox.UseVisualStyleBackColor = true;
		// 
		// flagsGroupBox
		// 
		flagsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
		flagsGroupBox.Controls.Add(hiddenCheckBox);
		flagsGroupBox.Controls.Add(shownCheckBox);
		flagsGroupBox.Controls.Add(pinnedCheckBox);
		flagsGroupBox.Controls.Add(unpinnedCheckBox);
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
		// shownCheckBox
		// 
		shownCheckBox.AutoSize = true;
		shownCheckBox.Location = new System.Drawing.Point(9, 97);
		shownCheckBox.Name = StringTable.GetString(1296102569);
		shownCheckBox.Size = new System.Drawing.Size(123, 17);
		shownCheckBox.TabIndex = 3;
		shownCheckBox.Text = StringTable.GetString(1296102596);
		shownCheckBox.UseVisualStyleBackColor = true;
		shownCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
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
		// unpinnedCheckBox
		// 
		unpinnedCheckBox.AutoSize = true;
		unpinnedCheckBox.Location = new System.Drawing.Point(9, 45);
		unpinnedCheckBox.Name = StringTable.GetString(1296102455);
		unpinnedCheckBox.Size = new System.Drawing.Size(76, 17);
		unpinnedCheckBox.TabIndex = 1;
		unpinnedCheckBox.Text = StringTable.GetString(1296102490);
		unpinnedCheckBox.UseVisualStyleBackColor = true;
		unpinnedCheckBox.CheckedChanged += new System.EventHandler(OnOptionChanged);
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
		Controls.Add(windowGroupBox);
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
		((System.ComponentModel.ISupportInitialize)(targetXUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(targetYUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(targetWidthUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(targetHeightUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(targetScreenUpDown)).EndInit();
		labelGroupBox.ResumeLayout(false);
		labelGroupBox.PerformLayout();
		matchGroupBox.ResumeLayout(false);
		matchGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(screenUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(widthUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(xUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(yUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(heightUpDown)).EndInit();
		windowGroupBox.ResumeLayout(false);
		windowGroupBox.PerformLayout();
		kindGroupBox.ResumeLayout(false);
		kindGroupBox.PerformLayout();
		placementGroupBox.ResumeLayout(false);
		placementGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(offsetYUpDown)).EndInit();
		((System.ComponentModel.ISupportInitialize)(offsetXUpDown)).EndInit();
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
