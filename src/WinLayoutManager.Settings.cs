/*
 * Shows a settings dialog for a window layout tool. It copies stored options from the
 * application's config handler into check boxes, a text box, a numeric field and two hot key rows,
 * and writes them back when the user saves. The constructor builds the controls, fills both key
 * lists from AppHost.GetSupportedKeys, loads the stored values, then replaces the built-in
 * captions with localized text. Save first checks both hot key rows and registers, updates or
 * removes them through the hot keys handler, and only if both pass does it write the config, save
 * the file, reload settings and close. Every config key and caption is fetched from StringTable by
 * number, and each control uses the same key on load, compare and save.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

/// <summary>
/// Holds the edited values in its controls between LoadValues and SaveValues. The config handler's
/// values are only written by SaveValues, which runs after every hot key check in SaveData has
/// passed, so closing with Cancel leaves the stored options as they were.
/// </summary>
public sealed class OptionsForm : Form
{
    /// <summary>
    /// Container for components that need disposal; Dispose releases it only when it is not null,
    /// and nothing shown here adds to it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.GroupBox gbAppSettings;
    private System.Windows.Forms.CheckBox cbStartWinWithCollectionLoaded;
    private System.Windows.Forms.CheckBox cbLogToFile;
    private System.Windows.Forms.CheckBox cbLogToEventViewer;
    private System.Windows.Forms.CheckBox cbLogToChat;
    private System.Windows.Forms.CheckBox cbLogToLocalWindow;
    private System.Windows.Forms.GroupBox gbLogging;
    private System.Windows.Forms.CheckBox cbLogInfo;
    private System.Windows.Forms.CheckBox cbLogWarning;
    private System.Windows.Forms.CheckBox cbLogError;
    private System.Windows.Forms.GroupBox gbDockRecall;
    private System.Windows.Forms.CheckBox cbPeriodicDockRecall;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.CheckBox cbLogDebug;
    private System.Windows.Forms.CheckBox cbKeepIdenticalWindows;
    private System.Windows.Forms.GroupBox gbWindowFilters;
    /// <summary>
    /// Free text stored as a plain string; LoadValues puts the stored string in unchanged and
    /// SaveValues trims leading and trailing spaces before writing it back.
    /// </summary>
    private System.Windows.Forms.TextBox tbIgnoredWinTitlesRegEx;
    private System.Windows.Forms.CheckBox cbIgnoreWindowlessProcesses;
    private System.Windows.Forms.CheckBox cbIngoreGhostWindows;
    private System.Windows.Forms.CheckBox cbVerifyWindowDistanceFromMonitor;
    private System.Windows.Forms.GroupBox gbWindowsToIngore;
    private System.Windows.Forms.GroupBox gbInitDockRecall;
    private System.Windows.Forms.CheckBox cbEnableInitDockRecall;
    /// <summary>
    /// Delay field that InitializeComponents limits to 5 through 120 and starts at 20; LoadValues
    /// then overwrites it with the stored integer, and SaveValues stores it back as an int.
    /// </summary>
    private System.Windows.Forms.NumericUpDown nudOptInitDockRecallDelay;
    private System.Windows.Forms.Label lblOptInitDockRecallDelay;
    private System.Windows.Forms.CheckBox cbSaveDockLayoutHKAlt;
    private System.Windows.Forms.CheckBox cbSaveDockLayoutHKWin;
    private System.Windows.Forms.CheckBox cbSaveDockLayoutHKCtrl;
    private System.Windows.Forms.CheckBox cbSaveDockLayoutHKShift;
    /// <summary>
    /// Master switch for the save hot key row: its CheckedChanged enables or greys out the Alt,
    /// Win, Ctrl and Shift boxes and the key list, and while it is checked a key must be chosen
    /// before Save goes through.
    /// </summary>
    private System.Windows.Forms.CheckBox cbSaveDockLayoutHotKeyEnabled;
    /// <summary>
    /// Drop-down list of key names taken from AppHost.GetSupportedKeys; as a DropDownList its Text
    /// stays empty until an item is selected, which HotKeyKeySelectedCheck relies on.
    /// </summary>
    private System.Windows.Forms.ComboBox cmbSaveDockLayoutHotKey;
    /// <summary>
    /// Frame around the save hot key row; its caption is replaced by localized text after
    /// construction.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// Frame around the recall hot key row, laid out to the right of groupBox1 with the same
    /// height.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox cbRecallDockLayoutHKWin;
    private System.Windows.Forms.ComboBox cmbRecallDockLayoutHotKey;
    private System.Windows.Forms.CheckBox cbRecallDockLayoutHKAlt;
    /// <summary>
    /// Master switch for the recall row, wired to the same CheckedChanged handler as the save row's
    /// switch.
    /// </summary>
    private System.Windows.Forms.CheckBox cbRecallDockLayoutHotKeyEnabled;
    private System.Windows.Forms.CheckBox cbRecallDockLayoutHKCtrl;
    private System.Windows.Forms.CheckBox cbRecallDockLayoutHKShift;
    private System.Windows.Forms.CheckBox cbMinimalInitDockRecall;
    private System.Windows.Forms.GroupBox gbMisc;
    /// <summary>
    /// A check box loaded and saved like the other options, kept under its name as it stands.
    /// </summary>
    private System.Windows.Forms.CheckBox getDockRecallFailureDiagnostics;
    private System.Windows.Forms.CheckBox cbDockLoadingErrorReport;
    private System.Windows.Forms.CheckBox cbAutoIgnoreSystemWindows;

    /// <summary>
    /// Constructor.
    /// </summary>
    public OptionsForm()
    {
        // Load the GUI Form Components
        InitializeComponents();

        // Both key lists get identical items in the order GetSupportedKeys returns them. This has
        // to run after InitializeComponents, which creates the combo boxes, and before LoadValues,
        // whose SelectedItem assignments can only select names already in the list.
        foreach (Keys enumValue in AppHost.GetSupportedKeys())
        {
            // Enum.GetName turns the value into its member name, the same form LoadValues produces
            // after parsing a stored key, so items and loaded selections compare as equal strings.
            string strEnumValue = Enum.GetName(typeof(Keys), enumValue);
            // Added to the save row's list.
            this.cmbSaveDockLayoutHotKey.Items.Add(strEnumValue);
            // The same name added to the recall row's list, so both rows offer the same choices.
            this.cmbRecallDockLayoutHotKey.Items.Add(strEnumValue);
        }

        // Load the values from the configuration file
        LoadValues();

        // Load the components text values
        InitializeComponentsText();

        // Enable or disable hot keys on Init events
        AppSettingsValueChangedEvent(null, null);
    }

    /// <summary>
    /// Returns true when any part of the save hot key row differs from what the config handler
    /// holds. It checks the key name without regard to case, then the enabled switch and the Alt,
    /// Win, Ctrl and Shift boxes, and the || chain stops at the first difference. The config is
    /// only written by SaveValues after the hot key checks, so within this dialog the comparison is
    /// against the stored state and not against earlier edits. Example: stored F5, enabled, Ctrl
    /// only; the user also ticks Shift, so the Shift compare differs and the result is true.
    /// </summary>
    private bool isSaveDockLayoutHotKeyChanged()
    {
        // The ordinal case-insensitive compare treats a typed "f5" and a stored "F5" as equal,
        // while an empty combo against a stored key counts as changed.
        if ((string.Compare(cmbSaveDockLayoutHotKey.Text, AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084724)).GetStringValue(), StringComparison.OrdinalIgnoreCase) != 0) ||
        (cbSaveDockLayoutHotKeyEnabled.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084688)).GetBoolValue()) ||
        (cbSaveDockLayoutHKAlt.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084497)).GetBoolValue()) ||
        (cbSaveDockLayoutHKWin.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084530)).GetBoolValue()) ||
        (cbSaveDockLayoutHKCtrl.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084565)).GetBoolValue()) ||
        (cbSaveDockLayoutHKShift.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084598)).GetBoolValue()))
        {
            // At least one of the six fields differs, so hkSaveDockLayoutValueCheck goes on to
            // touch the hot keys handler.
            return true;
        }
        else
        {
            // All six fields match the stored values, so the handler is left alone.
            return false;
        }
    }

    /// <summary>
    /// Works like isSaveDockLayoutHotKeyChanged for the recall row and reads that row's own six
    /// config keys. It returns true at the first field that differs from the stored value and false
    /// when all six match, and in the false case hkRecallDockLayoutValueCheck makes no handler
    /// calls.
    /// </summary>
    private bool isRecallDockLayoutHotKeyChanged()
    {
        // Same case-insensitive key name comparison as the save row, followed by the enabled
        // switch and the four modifier boxes.
        if ((string.Compare(cmbRecallDockLayoutHotKey.Text, AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084411)).GetStringValue(), StringComparison.OrdinalIgnoreCase) != 0) ||
        (cbRecallDockLayoutHotKeyEnabled.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084376)).GetBoolValue()) ||
        (cbRecallDockLayoutHKAlt.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084440)).GetBoolValue()) ||
        (cbRecallDockLayoutHKWin.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084472)).GetBoolValue()) ||
        (cbRecallDockLayoutHKCtrl.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084250)).GetBoolValue()) ||
        (cbRecallDockLayoutHKShift.Checked != AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084282)).GetBoolValue()))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Replaces each caption set in InitializeComponents with the localized string for its key, so
    /// it must run after the controls exist; any field still null would throw here. It changes
    /// captions only, not values or enabled states. The text box and the numeric field get no
    /// caption, while the label beside the delay field does.
    /// </summary>
    private void InitializeComponentsText()
    {
        // The window title set when the form was built is replaced here as well.
        this.Text = Localizer.GetString(StringTable.GetString(1296083813));
        this.gbAppSettings.Text = Localizer.GetString(StringTable.GetString(1296083596));
        // From here on each group box caption is set before the captions of the boxes it holds.
        this.cbStartWinWithCollectionLoaded.Text = Localizer.GetString(StringTable.GetString(1296087810));
        this.cbLogToLocalWindow.Text = Localizer.GetString(StringTable.GetString(1296087901));
        this.cbLogToEventViewer.Text = Localizer.GetString(StringTable.GetString(1296087927));
        this.cbLogToFile.Text = Localizer.GetString(StringTable.GetString(1296087697));
        this.cbLogToChat.Text = Localizer.GetString(StringTable.GetString(1296087723));
        this.gbLogging.Text = Localizer.GetString(StringTable.GetString(1296083619));
        this.cbLogInfo.Text = Localizer.GetString(StringTable.GetString(1296083652));
        this.cbLogError.Text = Localizer.GetString(StringTable.GetString(1296083690));
        this.cbLogWarning.Text = Localizer.GetString(StringTable.GetString(1296083463));
        this.cbLogDebug.Text = Localizer.GetString(StringTable.GetString(1296083492));
        this.gbDockRecall.Text = Localizer.GetString(StringTable.GetString(1296083578));
        this.cbPeriodicDockRecall.Text = Localizer.GetString(StringTable.GetString(1296083555));
        this.cbKeepIdenticalWindows.Text = Localizer.GetString(StringTable.GetString(1296083328));
        this.cbMinimalInitDockRecall.Text = Localizer.GetString(StringTable.GetString(1296083362));
        this.gbWindowsToIngore.Text = Localizer.GetString(StringTable.GetString(1296083454));
        this.gbWindowFilters.Text = Localizer.GetString(StringTable.GetString(1296083226));
        this.cbIgnoreWindowlessProcesses.Text = Localizer.GetString(StringTable.GetString(1296083200));
        this.cbVerifyWindowDistanceFromMonitor.Text = Localizer.GetString(StringTable.GetString(1296083291));
        this.cbIngoreGhostWindows.Text = Localizer.GetString(StringTable.GetString(1296083314));
        this.cbAutoIgnoreSystemWindows.Text = Localizer.GetString(StringTable.GetString(1296083077));
        this.gbInitDockRecall.Text = Localizer.GetString(StringTable.GetString(1296083166));
        this.cbEnableInitDockRecall.Text = Localizer.GetString(StringTable.GetString(1296083199));
        this.lblOptInitDockRecallDelay.Text = Localizer.GetString(StringTable.GetString(1296082975));
        this.gbMisc.Text = Localizer.GetString(StringTable.GetString(1296082956));
        this.cbDockLoadingErrorReport.Text = Localizer.GetString(StringTable.GetString(1296083001));
        this.getDockRecallFailureDiagnostics.Text = Localizer.GetString(StringTable.GetString(1296083031));
        this.groupBox1.Text = Localizer.GetString(StringTable.GetString(1296083061));
        // The save and recall rows use the same keys for their Enabled, Alt, Win, Ctrl and Shift
        // captions, so both rows show identical labels; only the two frame captions use different
        // keys.
        this.cbSaveDockLayoutHotKeyEnabled.Text = Localizer.GetString(StringTable.GetString(1296087443));
        this.cbSaveDockLayoutHKAlt.Text = Localizer.GetString(StringTable.GetString(1296087486));
        this.cbSaveDockLayoutHKWin.Text = Localizer.GetString(StringTable.GetString(1296087462));
        this.cbSaveDockLayoutHKCtrl.Text = Localizer.GetString(StringTable.GetString(1296087500));
        this.cbSaveDockLayoutHKShift.Text = Localizer.GetString(StringTable.GetString(1296087536));
        this.groupBox2.Text = Localizer.GetString(StringTable.GetString(1296078751));
        // The recall row reuses the save row's five caption keys.
        this.cbRecallDockLayoutHotKeyEnabled.Text = Localizer.GetString(StringTable.GetString(1296087443));
        this.cbRecallDockLayoutHKAlt.Text = Localizer.GetString(StringTable.GetString(1296087486));
        this.cbRecallDockLayoutHKWin.Text = Localizer.GetString(StringTable.GetString(1296087462));
        this.cbRecallDockLayoutHKCtrl.Text = Localizer.GetString(StringTable.GetString(1296087500));
        this.cbRecallDockLayoutHKShift.Text = Localizer.GetString(StringTable.GetString(1296087536));
        // Button captions only; the buttons' behaviour comes from AcceptButton, CancelButton,
        // DialogResult and the Click wiring set up in InitializeComponents.
        this.btnSave.Text = Localizer.GetString(StringTable.GetString(1296087347));
        this.btnCancel.Text = Localizer.GetString(StringTable.GetString(1296087332));
    }

    /// <summary>
    /// Copies each stored value into its control, with one config lookup per line through
    /// AppHost.GetSettings().GetConfigHandler(). The keys match SaveValues line for line, so a new
    /// option needs a line in both methods and a caption in InitializeComponentsText. Setting a hot
    /// key Enabled box here raises CheckedChanged only if the value moves away from the unchecked
    /// start state, which is why the constructor calls AppSettingsValueChangedEvent afterwards.
    /// </summary>
    private void LoadValues()
    {
        // Boolean options; every box starts unchecked from InitializeComponents, so only a stored
        // true changes what the user sees.
        cbStartWinWithCollectionLoaded.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081170)).GetBoolValue();
        cbLogToLocalWindow.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081353)).GetBoolValue();
        cbLogToEventViewer.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081244)).GetBoolValue();
        cbLogToFile.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081253)).GetBoolValue();
        cbLogToChat.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081070)).GetBoolValue();
        cbLogInfo.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081140)).GetBoolValue();
        cbLogError.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080918)).GetBoolValue();
        cbLogWarning.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296087377)).GetBoolValue();
        cbLogDebug.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080944)).GetBoolValue();
        // Dock recall options read with the same pattern as the logging options above.
        cbPeriodicDockRecall.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080962)).GetBoolValue();
        cbKeepIdenticalWindows.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084891)).GetBoolValue();
        cbEnableInitDockRecall.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084921)).GetBoolValue();
        cbMinimalInitDockRecall.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084943)).GetBoolValue();
        // Window filter options, each a stored boolean.
        cbIgnoreWindowlessProcesses.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296087074)).GetBoolValue();
        cbVerifyWindowDistanceFromMonitor.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082829)).GetBoolValue();
        cbIngoreGhostWindows.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082848)).GetBoolValue();
        cbAutoIgnoreSystemWindows.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082927)).GetBoolValue();
        // The stored string goes in as it is; trimming happens only on save.
        tbIgnoredWinTitlesRegEx.Text = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296087161)).GetStringValue();
        // The stored int becomes the NumericUpDown's decimal Value; a value below 5 or above 120
        // throws ArgumentOutOfRangeException, because the control rejects values outside its
        // Minimum and Maximum.
        nudOptInitDockRecallDelay.Value = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082668)).GetIntValue();
        cbDockLoadingErrorReport.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084622)).GetBoolValue();
        getDockRecallFailureDiagnostics.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084655)).GetBoolValue();

        // A null or empty stored key is skipped and the list keeps no selection, so its Text stays
        // empty. Enum.Parse would throw on an empty string, so this guard is needed.
        if (!string.IsNullOrEmpty(AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084724)).GetStringValue()))
        {
            // Parses the name case-insensitively and turns it back into its member name, so a
            // stored "f5" becomes Keys.F5 and then "F5", matching the item text added in the
            // constructor. A stored string that is not a Keys name makes Enum.Parse throw
            // ArgumentException, and the constructor fails with it.
            cmbSaveDockLayoutHotKey.SelectedItem = Enum.GetName(typeof(Keys), (Keys)Enum.Parse(typeof(Keys), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084724)).GetStringValue(), true));
        }
        // Loaded after the key; if this changes the box to checked, CheckedChanged enables the
        // row's controls at once.
        cbSaveDockLayoutHotKeyEnabled.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084688)).GetBoolValue();
        // Modifier boxes are loaded whether or not the row is enabled, so their stored state shows
        // even while greyed out.
        cbSaveDockLayoutHKAlt.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084497)).GetBoolValue();
        cbSaveDockLayoutHKWin.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084530)).GetBoolValue();
        cbSaveDockLayoutHKCtrl.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084565)).GetBoolValue();
        cbSaveDockLayoutHKShift.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084598)).GetBoolValue();

        // The same empty-value guard for the recall key.
        if (!string.IsNullOrEmpty(AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084411)).GetStringValue()))
        {
            // The same parse-and-normalise step for the recall row, with the same exception on an
            // unknown name.
            cmbRecallDockLayoutHotKey.SelectedItem = Enum.GetName(typeof(Keys), (Keys)Enum.Parse(typeof(Keys), AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084411)).GetStringValue(), true));
        }
        // The recall switch, loaded after its key like the save row's.
        cbRecallDockLayoutHotKeyEnabled.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084376)).GetBoolValue();
        cbRecallDockLayoutHKAlt.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084440)).GetBoolValue();
        cbRecallDockLayoutHKWin.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084472)).GetBoolValue();
        cbRecallDockLayoutHKCtrl.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084250)).GetBoolValue();
        cbRecallDockLayoutHKShift.Checked = AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084282)).GetBoolValue();
    }

    /// <summary>
    /// Writes each control back through SetValue under the same keys LoadValues reads. Only the
    /// config handler's in-memory items change here; SaveData then calls SaveConfig to write the
    /// file. It runs only after all three checks in SaveData have passed, so the hot key state in
    /// the handler already matches what is written.
    /// </summary>
    private void SaveValues()
    {
        // Boolean options written in the same order as LoadValues reads them.
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081170)).SetValue(cbStartWinWithCollectionLoaded.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081353)).SetValue(cbLogToLocalWindow.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081244)).SetValue(cbLogToEventViewer.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081253)).SetValue(cbLogToFile.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081070)).SetValue(cbLogToChat.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296081140)).SetValue(cbLogInfo.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080918)).SetValue(cbLogError.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296087377)).SetValue(cbLogWarning.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080944)).SetValue(cbLogDebug.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296080962)).SetValue(cbPeriodicDockRecall.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084891)).SetValue(cbKeepIdenticalWindows.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084921)).SetValue(cbEnableInitDockRecall.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084943)).SetValue(cbMinimalInitDockRecall.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296087074)).SetValue(cbIgnoreWindowlessProcesses.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082829)).SetValue(cbVerifyWindowDistanceFromMonitor.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082848)).SetValue(cbIngoreGhostWindows.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082927)).SetValue(cbAutoIgnoreSystemWindows.Checked);
        // Trimmed before storing: a value typed with surrounding spaces is stored without them.
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296087161)).SetValue(tbIgnoredWinTitlesRegEx.Text.Trim());
        // decimal.ToInt32 drops any fraction toward zero, so 20 is stored as 20, and the control's
        // 5 to 120 range carries over to the stored int.
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296082668)).SetValue(decimal.ToInt32(nudOptInitDockRecallDelay.Value));
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084622)).SetValue(cbDockLoadingErrorReport.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084655)).SetValue(getDockRecallFailureDiagnostics.Checked);

        // The key name is stored even while the row is disabled. With nothing selected it is an
        // empty string, which LoadValues skips on the next open.
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084724)).SetValue(cmbSaveDockLayoutHotKey.Text);
        // Stored after the key, together with the four modifiers, using the keys
        // isSaveDockLayoutHotKeyChanged compares against.
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084688)).SetValue(cbSaveDockLayoutHotKeyEnabled.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084497)).SetValue(cbSaveDockLayoutHKAlt.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084530)).SetValue(cbSaveDockLayoutHKWin.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084565)).SetValue(cbSaveDockLayoutHKCtrl.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084598)).SetValue(cbSaveDockLayoutHKShift.Checked);

        // The recall key name, stored by the same rule, and empty if no item is selected.
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084411)).SetValue(cmbRecallDockLayoutHotKey.Text);
        // The recall switch and modifiers, matching the keys read by
        // isRecallDockLayoutHotKeyChanged.
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084376)).SetValue(cbRecallDockLayoutHotKeyEnabled.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084440)).SetValue(cbRecallDockLayoutHKAlt.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084472)).SetValue(cbRecallDockLayoutHKWin.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084250)).SetValue(cbRecallDockLayoutHKCtrl.Checked);
        AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(1296084282)).SetValue(cbRecallDockLayoutHKShift.Checked);
    }

    /// <summary>
    /// Handles CheckedChanged for both Enabled boxes and is also called directly by the constructor
    /// with null arguments. It ignores sender and e and resyncs both rows from their switches, so
    /// toggling one row also re-applies the other with no change. The direct call is needed because
    /// LoadValues raises no CheckedChanged when a stored false leaves a box unchecked, and without
    /// it that row's modifiers and key list would stay enabled.
    /// </summary>
    private void AppSettingsValueChangedEvent(object sender, System.EventArgs e)
    {
        // Enable or disable hot keys on value changed events
        hkSaveDockLayoutHotKeySet(cbSaveDockLayoutHotKeyEnabled.Checked);
        // The recall row follows its own switch, independent of the save row.
        hkRecallDockLayoutHotKeySet(cbRecallDockLayoutHotKeyEnabled.Checked);
    }

    /// <summary>
    /// Enables or greys out the save row's four modifier boxes and key list together. The Enabled
    /// switch itself is left usable so the row can be turned back on. Disabled controls keep their
    /// values, and SaveValues still stores them.
    /// </summary>
    private void hkSaveDockLayoutHotKeySet(bool enable)
    {
        // All five controls take the same state.
        cbSaveDockLayoutHKWin.Enabled = enable;
        cbSaveDockLayoutHKShift.Enabled = enable;
        cbSaveDockLayoutHKCtrl.Enabled = enable;
        cbSaveDockLayoutHKAlt.Enabled = enable;
        cmbSaveDockLayoutHotKey.Enabled = enable;
    }

    /// <summary>
    /// The recall-row version of hkSaveDockLayoutHotKeySet: it sets the recall modifiers and key
    /// list to the state of the recall switch.
    /// </summary>
    private void hkRecallDockLayoutHotKeySet(bool enable)
    {
        // All five recall controls take the same state.
        cbRecallDockLayoutHKWin.Enabled = enable;
        cbRecallDockLayoutHKShift.Enabled = enable;
        cbRecallDockLayoutHKCtrl.Enabled = enable;
        cbRecallDockLayoutHKAlt.Enabled = enable;
        cmbRecallDockLayoutHotKey.Enabled = enable;
    }

    /// <summary>
    /// First gate in SaveData: a row that is switched on must have a key chosen. It checks the save
    /// row, then the recall row, shows a warning for the first that fails and returns false, so one
    /// click gives at most one message. The modifier boxes play no part here, so Enabled with no
    /// key but with Ctrl ticked still fails.
    /// </summary>
    private bool HotKeyKeySelectedCheck()
    {
        if (cbSaveDockLayoutHotKeyEnabled.Checked && string.IsNullOrEmpty(cmbSaveDockLayoutHotKey.Text))
        {
            // The warning is owned by this form so it stays in front of the dialog; both rows
            // share the same message and title keys.
            MessageBox.Show(this,
            Localizer.GetString(StringTable.GetString(1296082765)),
            Localizer.GetString(StringTable.GetString(1296082729)),
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
            // Stops SaveData before any handler call or config write.
            return false;
        }
        // The recall row, reached only when the save row passed.
        if (cbRecallDockLayoutHotKeyEnabled.Checked && string.IsNullOrEmpty(cmbRecallDockLayoutHotKey.Text))
        {
            MessageBox.Show(this,
            Localizer.GetString(StringTable.GetString(1296082765)),
            Localizer.GetString(StringTable.GetString(1296082729)),
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
            // The recall row fails in the same way, with the same message.
            return false;
        }
        // Each row is either switched off or has a key selected.
        return true;
    }

    /// <summary>
    /// Applies the save row to the live hot keys handler, but only when
    /// isSaveDockLayoutHotKeyChanged reports a difference; an unchanged row returns true with no
    /// handler calls. An enabled row builds a KeyProfile, validates it, then updates the existing
    /// hot key or registers a new one against the main window and attaches its press handler. A
    /// disabled row removes any registered hot key. It returns false, after a warning, only when
    /// validation or registration fails, which stops SaveData before the config is written.
    /// </summary>
    private bool hkSaveDockLayoutValueCheck()
    {
        // With no difference from the stored row, every branch below is skipped.
        if (isSaveDockLayoutHotKeyChanged())
        {
            if (cbSaveDockLayoutHotKeyEnabled.Checked)
            {
                // KeyProfile takes the key name and then Win, Ctrl, Shift and Alt, an order that
                // differs from the on-screen Alt, Win, Ctrl, Shift. Example: Ctrl+Shift with F5
                // gives ("F5", false, true, true, false).
                KeyProfile hk = new KeyProfile(this.cmbSaveDockLayoutHotKey.Text, this.cbSaveDockLayoutHKWin.Checked, this.cbSaveDockLayoutHKCtrl.Checked, this.cbSaveDockLayoutHKShift.Checked, this.cbSaveDockLayoutHKAlt.Checked);

                //Hot key is invalid, notify user
                if (!AppHost.GetHotKeysHandler().IsSaveDockLayoutHotKeyValid(hk))
                {
                    // The handler rejected the combination: the user is warned with the
                    // invalid-key message, and no hot key has been registered or changed yet.
                    MessageBox.Show(this,
                    Localizer.GetString(StringTable.GetString(1296082614)),
                    Localizer.GetString(StringTable.GetString(1296082729)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    // Returning false keeps the dialog open for another try.
                    return false;
                }

                // If we already had a hotkey, simply update it
                if (AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey() != null)
                {
                    // An existing hot key is updated in place, and this path adds no new press
                    // handler.
                    AppHost.GetHotKeysHandler().UpdateSaveDockLayoutHotKey(hk);
                }
                // Otherwise we have to set a new one
                else
                {
                    // With no hot key yet, a new one is registered with the main window as its
                    // target. A failure shows a different message from the invalid-key case and
                    // stops SaveData.
                    if (!AppHost.GetHotKeysHandler().SetSaveDockLayoutHotKey(hk, AppHost.GetMainWindow()))
                    {
                        MessageBox.Show(this,
                        Localizer.GetString(StringTable.GetString(1296078728)),
                        Localizer.GetString(StringTable.GetString(1296082729)),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                        // Registration failed, so SaveData returns before the config is written.
                        return false;
                    }
                    else
                    {
                        // The getter is checked again after a successful set before the main
                        // window's SaveCurrentDockLayoutHotKeyPressEvent is attached to the new
                        // hot key.
                        if (AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey() != null)
                        {
                            AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey().AddKeyPressedHandler(new HandledEventHandler(AppHost.GetMainWindow().SaveCurrentDockLayoutHotKeyPressEvent));
                        }
                    }
                }
            }
            else
            {
                // Switched off: a registered hot key is removed; with none registered nothing
                // happens and the method still returns true.
                if (AppHost.GetHotKeysHandler().GetSaveDockLayoutHotKey() != null)
                {
                    AppHost.GetHotKeysHandler().RemoveSaveDockLayoutHotKey();
                }
            }
        }
        // Reached when the row was unchanged, updated, newly registered or removed.
        return true;
    }

    /// <summary>
    /// Follows the same flow as hkSaveDockLayoutValueCheck for the recall row, using the recall
    /// getters, setters and validity test, and attaches RecallLastDockedLayoutHotKeyPressEvent when
    /// a new hot key is registered. SaveData runs it after the save row, so by then any change to
    /// the save hot key has already been applied to the handler.
    /// </summary>
    private bool hkRecallDockLayoutValueCheck()
    {
        // An unchanged recall row returns true without any handler call.
        if (isRecallDockLayoutHotKeyChanged())
        {
            if (cbRecallDockLayoutHotKeyEnabled.Checked)
            {
                // The same argument order as the save row: key name, then Win, Ctrl, Shift and
                // Alt.
                KeyProfile hk = new KeyProfile(this.cmbRecallDockLayoutHotKey.Text, this.cbRecallDockLayoutHKWin.Checked, this.cbRecallDockLayoutHKCtrl.Checked, this.cbRecallDockLayoutHKShift.Checked, this.cbRecallDockLayoutHKAlt.Checked);

                //Hot key is invalid, notify user
                if (!AppHost.GetHotKeysHandler().IsRecallDockLayoutHotKeyValid(hk))
                {
                    // The invalid-key message and title are shared with the save row.
                    MessageBox.Show(this,
                    Localizer.GetString(StringTable.GetString(1296082614)),
                    Localizer.GetString(StringTable.GetString(1296082729)),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    // A rejected recall combination keeps the dialog open.
                    return false;
                }

                // If we already had a hotkey, simply update it
                if (AppHost.GetHotKeysHandler().GetRecallDockLayoutHotKey() != null)
                {
                    // An existing recall hot key is updated in place without adding another press
                    // handler.
                    AppHost.GetHotKeysHandler().UpdateRecallDockLayoutHotKey(hk);
                }
                // Otherwise we have to set a new one
                else
                {
                    // A new recall hot key is registered against the main window; on failure the
                    // registration message is shown.
                    if (!AppHost.GetHotKeysHandler().SetRecallDockLayoutHotKey(hk, AppHost.GetMainWindow()))
                    {
                        MessageBox.Show(this,
                        Localizer.GetString(StringTable.GetString(1296078728)),
                        Localizer.GetString(StringTable.GetString(1296082729)),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                        // Registration failed; SaveData stops before SaveValues.
                        return false;
                    }
                    else
                    {
                        // The newly registered hot key is fetched again before its press handler
                        // is attached.
                        if (AppHost.GetHotKeysHandler().GetRecallDockLayoutHotKey() != null)
                        {
                            // Presses are routed to the main window's
                            // RecallLastDockedLayoutHotKeyPressEvent.
                            AppHost.GetHotKeysHandler().GetRecallDockLayoutHotKey().AddKeyPressedHandler(new HandledEventHandler(AppHost.GetMainWindow().RecallLastDockedLayoutHotKeyPressEvent));
                        }
                    }
                }
            }
            else
            {
                // A switched-off row removes a registered recall hot key, and does nothing if none
                // exists.
                if (AppHost.GetHotKeysHandler().GetRecallDockLayoutHotKey() != null)
                {
                    AppHost.GetHotKeysHandler().RemoveRecallDockLayoutHotKey();
                }
            }
        }
        // The recall row is in a consistent state with the handler.
        return true;
    }

    /// <summary>
    /// Click handler of btnSave, also reached with Enter through AcceptButton. It runs three gates
    /// in order (a key chosen, save hot key applied, recall hot key applied) and returns at the
    /// first false, leaving the dialog open and the config unwritten. Only when all three pass does
    /// it copy the controls into config, save the file, reload settings, refresh dynamic elements
    /// and close.
    /// </summary>
    private void SaveData(object sender, System.EventArgs e)
    {
        // The check that needs no handler call runs first, so a missing key is reported before any
        // hot key is touched.
        if (!HotKeyKeySelectedCheck())
        {
            return;
        }
        // The save row is applied to the hot keys handler next.
        if (!hkSaveDockLayoutValueCheck())
        {
            // Stops here after the save row's warning.
            return;
        }
        // The recall row is applied only after the save row succeeded.
        if (!hkRecallDockLayoutValueCheck())
        {
            // Stops here after the recall row's warning.
            return;
        }

        //save config values
        SaveValues();

        //save configuration file
        AppHost.GetSettings().SaveConfig();

        // Runs only after SaveValues and SaveConfig, so it comes after a complete save.
        AppHost.ReloadSettings();
        // Also runs only after a complete save.
        AppHost.RefreshDynamicElements();

        // btnSave has no DialogResult, so this Close is the only way Save ends the dialog, and it
        // happens only on success.
        this.Close();
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // When disposing from code, the components container is released first; base.Dispose then
        // disposes the form and the controls in its Controls collection.
        if (disposing)
        {
            if (components != null)
            {
                // Runs only when the container exists.
                components.Dispose();
            }
        }
        // The base class is always called, whatever disposing is.
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Creates every control, places it in its group box, and wires three events: btnSave.Click to
    /// SaveData and both Enabled boxes' CheckedChanged to AppSettingsValueChangedEvent. Captions
    /// set here are overwritten later by InitializeComponentsText, and Name values come from
    /// StringTable. Layout is suspended while properties are set and resumed at the end, so
    /// positions are worked out once and not after each assignment.
    /// </summary>
    private void InitializeComponents()
    {
        // The resource manager for this form's type; it is used only to load the window icon near
        // the end.
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
        // Every control is created before any is configured, so the Controls.Add calls below never
        // see a null field.
        this.gbAppSettings = new System.Windows.Forms.GroupBox();
        this.cbStartWinWithCollectionLoaded = new System.Windows.Forms.CheckBox();
        this.cbLogToFile = new System.Windows.Forms.CheckBox();
        this.cbLogToEventViewer = new System.Windows.Forms.CheckBox();
        this.cbLogToChat = new System.Windows.Forms.CheckBox();
        this.cbLogToLocalWindow = new System.Windows.Forms.CheckBox();
        this.gbLogging = new System.Windows.Forms.GroupBox();
        this.cbLogDebug = new System.Windows.Forms.CheckBox();
        this.cbLogInfo = new System.Windows.Forms.CheckBox();
        this.cbLogWarning = new System.Windows.Forms.CheckBox();
        this.cbLogError = new System.Windows.Forms.CheckBox();
        this.gbDockRecall = new System.Windows.Forms.GroupBox();
        this.cbMinimalInitDockRecall = new System.Windows.Forms.CheckBox();
        this.cbKeepIdenticalWindows = new System.Windows.Forms.CheckBox();
        this.cbPeriodicDockRecall = new System.Windows.Forms.CheckBox();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.gbWindowFilters = new System.Windows.Forms.GroupBox();
        this.cbAutoIgnoreSystemWindows = new System.Windows.Forms.CheckBox();
        this.cbIngoreGhostWindows = new System.Windows.Forms.CheckBox();
        this.cbVerifyWindowDistanceFromMonitor = new System.Windows.Forms.CheckBox();
        this.cbIgnoreWindowlessProcesses = new System.Windows.Forms.CheckBox();
        this.tbIgnoredWinTitlesRegEx = new System.Windows.Forms.TextBox();
        this.gbWindowsToIngore = new System.Windows.Forms.GroupBox();
        this.gbInitDockRecall = new System.Windows.Forms.GroupBox();
        this.lblOptInitDockRecallDelay = new System.Windows.Forms.Label();
        this.nudOptInitDockRecallDelay = new System.Windows.Forms.NumericUpDown();
        this.cbEnableInitDockRecall = new System.Windows.Forms.CheckBox();
        this.cbSaveDockLayoutHKAlt = new System.Windows.Forms.CheckBox();
        this.cbSaveDockLayoutHKWin = new System.Windows.Forms.CheckBox();
        this.cbSaveDockLayoutHKCtrl = new System.Windows.Forms.CheckBox();
        this.cbSaveDockLayoutHKShift = new System.Windows.Forms.CheckBox();
        this.cbSaveDockLayoutHotKeyEnabled = new System.Windows.Forms.CheckBox();
        this.cmbSaveDockLayoutHotKey = new System.Windows.Forms.ComboBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.cbRecallDockLayoutHKWin = new System.Windows.Forms.CheckBox();
        this.cmbRecallDockLayoutHotKey = new System.Windows.Forms.ComboBox();
        this.cbRecallDockLayoutHKAlt = new System.Windows.Forms.CheckBox();
        this.cbRecallDockLayoutHotKeyEnabled = new System.Windows.Forms.CheckBox();
        this.cbRecallDockLayoutHKCtrl = new System.Windows.Forms.CheckBox();
        this.cbRecallDockLayoutHKShift = new System.Windows.Forms.CheckBox();
        this.gbMisc = new System.Windows.Forms.GroupBox();
        this.getDockRecallFailureDiagnostics = new System.Windows.Forms.CheckBox();
        this.cbDockLoadingErrorReport = new System.Windows.Forms.CheckBox();
        // SuspendLayout on each container and on the form holds back layout until the matching
        // ResumeLayout at the end.
        this.gbAppSettings.SuspendLayout();
        this.gbLogging.SuspendLayout();
        this.gbDockRecall.SuspendLayout();
        this.gbWindowFilters.SuspendLayout();
        this.gbWindowsToIngore.SuspendLayout();
        this.gbInitDockRecall.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudOptInitDockRecallDelay)).BeginInit();
        // The hot key frames and the misc frame are suspended as well.
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.gbMisc.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbAppSettings
        // 
        this.gbAppSettings.Controls.Add(this.cbStartWinWithCollectionLoaded);
        this.gbAppSettings.Controls.Add(this.cbLogToFile);
        this.gbAppSettings.Controls.Add(this.cbLogToEventViewer);
        this.gbAppSettings.Controls.Add(this.cbLogToChat);
        this.gbAppSettings.Controls.Add(this.cbLogToLocalWindow);
        // The left column starts at x 12 and is 250 wide. The right column starts at 268, 6 px
        // past the left column's edge at 262, and is 239 wide, so it ends at 507, 12 px from the
        // 519 client width.
        this.gbAppSettings.Location = new System.Drawing.Point(12, 237);
        this.gbAppSettings.Name = StringTable.GetString(1296085939);
        this.gbAppSettings.Size = new System.Drawing.Size(250, 136);
        this.gbAppSettings.TabIndex = 5;
        this.gbAppSettings.TabStop = false;
        this.gbAppSettings.Text = StringTable.GetString(1296078759);
        // 
        // cbStartWinWithCollectionLoaded
        // 
        this.cbStartWinWithCollectionLoaded.AutoSize = true;
        // Check boxes inside a group step 23 px apart, at y 19, 42, 65, 88 and 111, each 17 high.
        this.cbStartWinWithCollectionLoaded.Location = new System.Drawing.Point(9, 19);
        this.cbStartWinWithCollectionLoaded.Name = StringTable.GetString(1296085794);
        this.cbStartWinWithCollectionLoaded.Size = new System.Drawing.Size(152, 17);
        this.cbStartWinWithCollectionLoaded.TabIndex = 0;
        this.cbStartWinWithCollectionLoaded.Text = StringTable.GetString(1296085885);
        this.cbStartWinWithCollectionLoaded.UseVisualStyleBackColor = true;
        // 
        // cbLogToFile
        // 
        this.cbLogToFile.AutoSize = true;
        this.cbLogToFile.Location = new System.Drawing.Point(9, 65);
        this.cbLogToFile.Name = StringTable.GetString(1296085582);
        this.cbLogToFile.Size = new System.Drawing.Size(156, 17);
        this.cbLogToFile.TabIndex = 2;
        this.cbLogToFile.Text = StringTable.GetString(1296085608);
        this.cbLogToFile.UseVisualStyleBackColor = true;
        // 
        // cbLogToEventViewer
        // 
        this.cbLogToEventViewer.AutoSize = true;
        this.cbLogToEventViewer.Location = new System.Drawing.Point(9, 42);
        this.cbLogToEventViewer.Name = StringTable.GetString(1296085524);
        this.cbLogToEventViewer.Size = new System.Drawing.Size(153, 17);
        this.cbLogToEventViewer.TabIndex = 1;
        this.cbLogToEventViewer.Text = StringTable.GetString(1296085550);
        this.cbLogToEventViewer.UseVisualStyleBackColor = true;
        // 
        // cbLogToChat
        // 
        this.cbLogToChat.AutoSize = true;
        this.cbLogToChat.Location = new System.Drawing.Point(9, 111);
        this.cbLogToChat.Name = StringTable.GetString(1296085999);
        this.cbLogToChat.Size = new System.Drawing.Size(161, 17);
        this.cbLogToChat.TabIndex = 4;
        this.cbLogToChat.Text = StringTable.GetString(1296085766);
        this.cbLogToChat.UseVisualStyleBackColor = true;
        // 
        // cbLogToLocalWindow
        // 
        this.cbLogToLocalWindow.AutoSize = true;
        this.cbLogToLocalWindow.Location = new System.Drawing.Point(9, 88);
        this.cbLogToLocalWindow.Name = StringTable.GetString(1296085661);
        this.cbLogToLocalWindow.Size = new System.Drawing.Size(145, 17);
        this.cbLogToLocalWindow.TabIndex = 3;
        this.cbLogToLocalWindow.Text = StringTable.GetString(1296085687);
        this.cbLogToLocalWindow.UseVisualStyleBackColor = true;
        // 
        // gbLogging
        // 
        this.gbLogging.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        // Anchored Top, Left and Right, so this group would widen with the form if the form were
        // resized.
        this.gbLogging.Controls.Add(this.cbLogDebug);
        this.gbLogging.Controls.Add(this.cbLogInfo);
        this.gbLogging.Controls.Add(this.cbLogWarning);
        this.gbLogging.Controls.Add(this.cbLogError);
        this.gbLogging.Location = new System.Drawing.Point(268, 237);
        this.gbLogging.Name = StringTable.GetString(1296078784);
        this.gbLogging.Size = new System.Drawing.Size(239, 136);
        this.gbLogging.TabIndex = 6;
        this.gbLogging.TabStop = false;
        this.gbLogging.Text = StringTable.GetString(1296078622);
        // 
        // cbLogDebug
        // 
        this.cbLogDebug.AutoSize = true;
        this.cbLogDebug.Location = new System.Drawing.Point(9, 88);
        this.cbLogDebug.Name = StringTable.GetString(1296078602);
        this.cbLogDebug.Size = new System.Drawing.Size(207, 17);
        this.cbLogDebug.TabIndex = 3;
        this.cbLogDebug.Text = StringTable.GetString(1296078624);
        this.cbLogDebug.UseVisualStyleBackColor = true;
        // 
        // cbLogInfo
        // 
        this.cbLogInfo.AutoSize = true;
        this.cbLogInfo.Location = new System.Drawing.Point(9, 19);
        this.cbLogInfo.Name = StringTable.GetString(1296078707);
        this.cbLogInfo.Size = new System.Drawing.Size(199, 17);
        this.cbLogInfo.TabIndex = 0;
        this.cbLogInfo.Text = StringTable.GetString(1296078489);
        this.cbLogInfo.UseVisualStyleBackColor = true;
        // 
        // cbLogWarning
        // 
        this.cbLogWarning.AutoSize = true;
        this.cbLogWarning.Location = new System.Drawing.Point(9, 65);
        this.cbLogWarning.Name = StringTable.GetString(1296078509);
        this.cbLogWarning.Size = new System.Drawing.Size(157, 17);
        this.cbLogWarning.TabIndex = 2;
        this.cbLogWarning.Text = StringTable.GetString(1296078538);
        this.cbLogWarning.UseVisualStyleBackColor = true;
        // 
        // cbLogError
        // 
        this.cbLogError.AutoSize = true;
        this.cbLogError.Location = new System.Drawing.Point(9, 42);
        this.cbLogError.Name = StringTable.GetString(1296078569);
        this.cbLogError.Size = new System.Drawing.Size(149, 17);
        this.cbLogError.TabIndex = 1;
        this.cbLogError.Text = StringTable.GetString(1296078342);
        this.cbLogError.UseVisualStyleBackColor = true;
        // 
        // gbDockRecall
        // 
        this.gbDockRecall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbDockRecall.Controls.Add(this.cbMinimalInitDockRecall);
        this.gbDockRecall.Controls.Add(this.cbKeepIdenticalWindows);
        this.gbDockRecall.Controls.Add(this.cbPeriodicDockRecall);
        // Rows down the form: 12 (45 high, ending at 57), 63 (50, ending 113), 119 (112, ending
        // 231), 237 (136, ending 373), 379 (69, ending 448), 454 (69, ending 523), and buttons at
        // 534 (24, ending 558). That leaves a 6 px gap between rows and 11 px below the buttons in
        // the 569 client height.
        this.gbDockRecall.Location = new System.Drawing.Point(268, 119);
        this.gbDockRecall.Name = StringTable.GetString(1296078373);
        this.gbDockRecall.Size = new System.Drawing.Size(239, 112);
        this.gbDockRecall.TabIndex = 3;
        this.gbDockRecall.TabStop = false;
        this.gbDockRecall.Text = StringTable.GetString(1296078411);
        // 
        // cbMinimalInitDockRecall
        // 
        this.cbMinimalInitDockRecall.AutoSize = true;
        this.cbMinimalInitDockRecall.Location = new System.Drawing.Point(9, 65);
        this.cbMinimalInitDockRecall.Name = StringTable.GetString(1296078447);
        this.cbMinimalInitDockRecall.Size = new System.Drawing.Size(191, 17);
        this.cbMinimalInitDockRecall.TabIndex = 2;
        this.cbMinimalInitDockRecall.Text = StringTable.GetString(1296078228);
        this.cbMinimalInitDockRecall.UseVisualStyleBackColor = true;
        // 
        // cbKeepIdenticalWindows
        // 
        this.cbKeepIdenticalWindows.AutoSize = true;
        this.cbKeepIdenticalWindows.Location = new System.Drawing.Point(9, 42);
        this.cbKeepIdenticalWindows.Name = StringTable.GetString(1296078251);
        this.cbKeepIdenticalWindows.Size = new System.Drawing.Size(173, 17);
        this.cbKeepIdenticalWindows.TabIndex = 1;
        this.cbKeepIdenticalWindows.Text = StringTable.GetString(1296078285);
        this.cbKeepIdenticalWindows.UseVisualStyleBackColor = true;
        // 
        // cbPeriodicDockRecall
        // 
        this.cbPeriodicDockRecall.AutoSize = true;
        this.cbPeriodicDockRecall.Location = new System.Drawing.Point(9, 19);
        this.cbPeriodicDockRecall.Name = StringTable.GetString(1296078311);
        this.cbPeriodicDockRecall.Size = new System.Drawing.Size(189, 17);
        this.cbPeriodicDockRecall.TabIndex = 0;
        this.cbPeriodicDockRecall.Text = StringTable.GetString(1296078084);
        this.cbPeriodicDockRecall.UseVisualStyleBackColor = true;
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        // DialogResult Cancel: when the form is shown with ShowDialog, clicking this or pressing
        // Esc through CancelButton closes the form without calling SaveData, so config and hot
        // keys stay as they were.
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(263, 534);
        this.btnCancel.Name = StringTable.GetString(1296085416);
        this.btnCancel.Size = new System.Drawing.Size(85, 24);
        this.btnCancel.TabIndex = 0;
        this.btnCancel.Text = StringTable.GetString(1296085461);
        this.btnCancel.UseVisualStyleBackColor = true;
        // 
        // btnSave
        // 
        this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        // Save at 172 and Cancel at 263 are each 85 wide with a 6 px gap between them; together
        // they span 172 to 348, centred near x 260 of the 519-wide client.
        this.btnSave.Location = new System.Drawing.Point(172, 534);
        this.btnSave.Name = StringTable.GetString(1296088860);
        this.btnSave.Size = new System.Drawing.Size(85, 24);
        this.btnSave.TabIndex = 10;
        this.btnSave.Text = StringTable.GetString(1296088845);
        this.btnSave.UseVisualStyleBackColor = true;
        // The only Click handler wired in this class; Cancel relies on its DialogResult instead.
        this.btnSave.Click += new System.EventHandler(this.SaveData);
        // 
        // gbWindowFilters
        // 
        this.gbWindowFilters.Controls.Add(this.cbAutoIgnoreSystemWindows);
        this.gbWindowFilters.Controls.Add(this.cbIngoreGhostWindows);
        this.gbWindowFilters.Controls.Add(this.cbVerifyWindowDistanceFromMonitor);
        this.gbWindowFilters.Controls.Add(this.cbIgnoreWindowlessProcesses);
        // Left column, in the same row as the dock recall group on the right.
        this.gbWindowFilters.Location = new System.Drawing.Point(12, 119);
        this.gbWindowFilters.Name = StringTable.GetString(1296078170);
        this.gbWindowFilters.Size = new System.Drawing.Size(250, 112);
        this.gbWindowFilters.TabIndex = 2;
        this.gbWindowFilters.TabStop = false;
        this.gbWindowFilters.Text = StringTable.GetString(1296078205);
        // 
        // cbAutoIgnoreSystemWindows
        // 
        this.cbAutoIgnoreSystemWindows.AutoSize = true;
        this.cbAutoIgnoreSystemWindows.Location = new System.Drawing.Point(9, 65);
        this.cbAutoIgnoreSystemWindows.Name = StringTable.GetString(1296077981);
        this.cbAutoIgnoreSystemWindows.Size = new System.Drawing.Size(179, 17);
        this.cbAutoIgnoreSystemWindows.TabIndex = 3;
        this.cbAutoIgnoreSystemWindows.Text = StringTable.GetString(1296078006);
        this.cbAutoIgnoreSystemWindows.UseVisualStyleBackColor = true;
        // 
        // cbIngoreGhostWindows
        // 
        this.cbIngoreGhostWindows.AutoSize = true;
        this.cbIngoreGhostWindows.Location = new System.Drawing.Point(9, 42);
        this.cbIngoreGhostWindows.Name = StringTable.GetString(1296078032);
        this.cbIngoreGhostWindows.Size = new System.Drawing.Size(208, 17);
        this.cbIngoreGhostWindows.TabIndex = 1;
        this.cbIngoreGhostWindows.Text = StringTable.GetString(1296078051);
        this.cbIngoreGhostWindows.UseVisualStyleBackColor = true;
        // 
        // cbVerifyWindowDistanceFromMonitor
        // 
        this.cbVerifyWindowDistanceFromMonitor.AutoSize = true;
        this.cbVerifyWindowDistanceFromMonitor.Location = new System.Drawing.Point(9, 19);
        this.cbVerifyWindowDistanceFromMonitor.Name = StringTable.GetString(1296077878);
        this.cbVerifyWindowDistanceFromMonitor.Size = new System.Drawing.Size(192, 17);
        this.cbVerifyWindowDistanceFromMonitor.TabIndex = 0;
        this.cbVerifyWindowDistanceFromMonitor.Text = StringTable.GetString(1296077901);
        this.cbVerifyWindowDistanceFromMonitor.UseVisualStyleBackColor = true;
        // 
        // cbIgnoreWindowlessProcesses
        // 
        this.cbIgnoreWindowlessProcesses.AutoSize = true;
        this.cbIgnoreWindowlessProcesses.Location = new System.Drawing.Point(9, 88);
        this.cbIgnoreWindowlessProcesses.Name = StringTable.GetString(1296077925);
        this.cbIgnoreWindowlessProcesses.Size = new System.Drawing.Size(154, 17);
        this.cbIgnoreWindowlessProcesses.TabIndex = 2;
        this.cbIgnoreWindowlessProcesses.Text = StringTable.GetString(1296077696);
        this.cbIgnoreWindowlessProcesses.UseVisualStyleBackColor = true;
        // 
        // tbIgnoredWinTitlesRegEx
        // 
        this.tbIgnoredWinTitlesRegEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        // Spans x 6 to 489 inside its 495-wide frame, 6 px in from each side.
        this.tbIgnoredWinTitlesRegEx.Location = new System.Drawing.Point(6, 19);
        this.tbIgnoredWinTitlesRegEx.Name = StringTable.GetString(1296077728);
        this.tbIgnoredWinTitlesRegEx.Size = new System.Drawing.Size(483, 20);
        // No Text is set here or in InitializeComponentsText; the content comes from LoadValues
        // only.
        this.tbIgnoredWinTitlesRegEx.TabIndex = 0;
        // 
        // gbWindowsToIngore
        // 
        this.gbWindowsToIngore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbWindowsToIngore.Controls.Add(this.tbIgnoredWinTitlesRegEx);
        this.gbWindowsToIngore.Location = new System.Drawing.Point(12, 63);
        this.gbWindowsToIngore.Name = StringTable.GetString(1296077815);
        this.gbWindowsToIngore.Size = new System.Drawing.Size(495, 50);
        this.gbWindowsToIngore.TabIndex = 1;
        this.gbWindowsToIngore.TabStop = false;
        this.gbWindowsToIngore.Text = StringTable.GetString(1296077584);
        // 
        // gbInitDockRecall
        // 
        this.gbInitDockRecall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gbInitDockRecall.Controls.Add(this.lblOptInitDockRecallDelay);
        this.gbInitDockRecall.Controls.Add(this.nudOptInitDockRecallDelay);
        this.gbInitDockRecall.Controls.Add(this.cbEnableInitDockRecall);
        this.gbInitDockRecall.Location = new System.Drawing.Point(12, 12);
        this.gbInitDockRecall.Name = StringTable.GetString(1296077613);
        this.gbInitDockRecall.Size = new System.Drawing.Size(495, 45);
        this.gbInitDockRecall.TabIndex = 0;
        this.gbInitDockRecall.TabStop = false;
        this.gbInitDockRecall.Text = StringTable.GetString(1296077649);
        // 
        // lblOptInitDockRecallDelay
        // 
        this.lblOptInitDockRecallDelay.AutoSize = true;
        this.lblOptInitDockRecallDelay.Location = new System.Drawing.Point(425, 20);
        this.lblOptInitDockRecallDelay.Name = StringTable.GetString(1296077685);
        this.lblOptInitDockRecallDelay.Size = new System.Drawing.Size(47, 13);
        this.lblOptInitDockRecallDelay.TabIndex = 2;
        this.lblOptInitDockRecallDelay.Text = StringTable.GetString(1296077666);
        // 
        // nudOptInitDockRecallDelay
        // 
        this.nudOptInitDockRecallDelay.Location = new System.Drawing.Point(356, 16);
        // decimal(int[]) takes the low, middle and high words followed by a flags word;
        // {120,0,0,0} is 120 with scale 0, and the arrays below give 5 and 20 the same way.
        this.nudOptInitDockRecallDelay.Maximum = new decimal(new int[] {
        120,
        0,
        0,
        0});
        this.nudOptInitDockRecallDelay.Minimum = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.nudOptInitDockRecallDelay.Name = StringTable.GetString(1296077460);
        this.nudOptInitDockRecallDelay.Size = new System.Drawing.Size(52, 20);
        this.nudOptInitDockRecallDelay.TabIndex = 1;
        // The start value 20 lies inside 5 to 120. BeginInit and EndInit around this control stop
        // Minimum, Maximum and Value from being checked against each other until all three are
        // set.
        this.nudOptInitDockRecallDelay.Value = new decimal(new int[] {
        20,
        0,
        0,
        0});
        // 
        // cbEnableInitDockRecall
        // 
        this.cbEnableInitDockRecall.AutoSize = true;
        // This switch sits at the left of the top row, with the delay field at x 356 and its label
        // at 425 to its right.
        this.cbEnableInitDockRecall.Location = new System.Drawing.Point(9, 19);
        this.cbEnableInitDockRecall.Name = StringTable.GetString(1296077490);
        this.cbEnableInitDockRecall.Size = new System.Drawing.Size(323, 17);
        this.cbEnableInitDockRecall.TabIndex = 0;
        this.cbEnableInitDockRecall.Text = StringTable.GetString(1296077522);
        this.cbEnableInitDockRecall.UseVisualStyleBackColor = true;
        // 
        // cbSaveDockLayoutHKAlt
        // 
        this.cbSaveDockLayoutHKAlt.AutoSize = true;
        this.cbSaveDockLayoutHKAlt.Location = new System.Drawing.Point(9, 46);
        this.cbSaveDockLayoutHKAlt.Name = StringTable.GetString(1296077322);
        this.cbSaveDockLayoutHKAlt.Size = new System.Drawing.Size(45, 17);
        this.cbSaveDockLayoutHKAlt.TabIndex = 2;
        this.cbSaveDockLayoutHKAlt.Text = StringTable.GetString(1296088623);
        this.cbSaveDockLayoutHKAlt.UseVisualStyleBackColor = true;
        // 
        // cbSaveDockLayoutHKWin
        // 
        this.cbSaveDockLayoutHKWin.AutoSize = true;
        this.cbSaveDockLayoutHKWin.Location = new System.Drawing.Point(65, 46);
        this.cbSaveDockLayoutHKWin.Name = StringTable.GetString(1296077358);
        this.cbSaveDockLayoutHKWin.Size = new System.Drawing.Size(47, 17);
        this.cbSaveDockLayoutHKWin.TabIndex = 3;
        this.cbSaveDockLayoutHKWin.Text = StringTable.GetString(1296088808);
        this.cbSaveDockLayoutHKWin.UseVisualStyleBackColor = true;
        // 
        // cbSaveDockLayoutHKCtrl
        // 
        this.cbSaveDockLayoutHKCtrl.AutoSize = true;
        this.cbSaveDockLayoutHKCtrl.Location = new System.Drawing.Point(123, 46);
        this.cbSaveDockLayoutHKCtrl.Name = StringTable.GetString(1296077392);
        this.cbSaveDockLayoutHKCtrl.Size = new System.Drawing.Size(59, 17);
        this.cbSaveDockLayoutHKCtrl.TabIndex = 4;
        this.cbSaveDockLayoutHKCtrl.Text = StringTable.GetString(1296088673);
        this.cbSaveDockLayoutHKCtrl.UseVisualStyleBackColor = true;
        // 
        // cbSaveDockLayoutHKShift
        // 
        this.cbSaveDockLayoutHKShift.AutoSize = true;
        this.cbSaveDockLayoutHKShift.Location = new System.Drawing.Point(193, 46);
        this.cbSaveDockLayoutHKShift.Name = StringTable.GetString(1296077424);
        this.cbSaveDockLayoutHKShift.Size = new System.Drawing.Size(38, 17);
        this.cbSaveDockLayoutHKShift.TabIndex = 5;
        this.cbSaveDockLayoutHKShift.Text = StringTable.GetString(1296088507);
        this.cbSaveDockLayoutHKShift.UseVisualStyleBackColor = true;
        // 
        // cbSaveDockLayoutHotKeyEnabled
        // 
        this.cbSaveDockLayoutHotKeyEnabled.AutoSize = true;
        this.cbSaveDockLayoutHotKeyEnabled.Location = new System.Drawing.Point(9, 21);
        this.cbSaveDockLayoutHotKeyEnabled.Name = StringTable.GetString(1296077204);
        this.cbSaveDockLayoutHotKeyEnabled.Size = new System.Drawing.Size(59, 17);
        this.cbSaveDockLayoutHotKeyEnabled.TabIndex = 0;
        this.cbSaveDockLayoutHotKeyEnabled.Text = StringTable.GetString(1296088650);
        this.cbSaveDockLayoutHotKeyEnabled.UseVisualStyleBackColor = true;
        // Only the Enabled box's change is wired; the modifier boxes and the key list raise
        // nothing here, and their state is read only when Save is clicked.
        this.cbSaveDockLayoutHotKeyEnabled.CheckedChanged += new System.EventHandler(this.AppSettingsValueChangedEvent);
        // 
        // cmbSaveDockLayoutHotKey
        // 
        this.cmbSaveDockLayoutHotKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbSaveDockLayoutHotKey.FormattingEnabled = true;
        this.cmbSaveDockLayoutHotKey.Location = new System.Drawing.Point(105, 19);
        this.cmbSaveDockLayoutHotKey.Name = StringTable.GetString(1296077237);
        this.cmbSaveDockLayoutHotKey.Size = new System.Drawing.Size(121, 21);
        this.cmbSaveDockLayoutHotKey.TabIndex = 1;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.cbSaveDockLayoutHKWin);
        this.groupBox1.Controls.Add(this.cmbSaveDockLayoutHotKey);
        this.groupBox1.Controls.Add(this.cbSaveDockLayoutHKAlt);
        this.groupBox1.Controls.Add(this.cbSaveDockLayoutHotKeyEnabled);
        this.groupBox1.Controls.Add(this.cbSaveDockLayoutHKCtrl);
        this.groupBox1.Controls.Add(this.cbSaveDockLayoutHKShift);
        this.groupBox1.Location = new System.Drawing.Point(12, 379);
        this.groupBox1.Name = StringTable.GetString(1296077279);
        this.groupBox1.Size = new System.Drawing.Size(250, 69);
        this.groupBox1.TabIndex = 7;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = StringTable.GetString(1296077254);
        // 
        // groupBox2
        // 
        this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        // groupBox2 copies groupBox1's inner layout for the recall row, so the two rows line up
        // side by side at y 379.
        this.groupBox2.Controls.Add(this.cbRecallDockLayoutHKWin);
        this.groupBox2.Controls.Add(this.cmbRecallDockLayoutHotKey);
        this.groupBox2.Controls.Add(this.cbRecallDockLayoutHKAlt);
        this.groupBox2.Controls.Add(this.cbRecallDockLayoutHotKeyEnabled);
        this.groupBox2.Controls.Add(this.cbRecallDockLayoutHKCtrl);
        this.groupBox2.Controls.Add(this.cbRecallDockLayoutHKShift);
        this.groupBox2.Location = new System.Drawing.Point(268, 379);
        this.groupBox2.Name = StringTable.GetString(1296077300);
        this.groupBox2.Size = new System.Drawing.Size(239, 69);
        this.groupBox2.TabIndex = 8;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = StringTable.GetString(1296077082);
        // 
        // cbRecallDockLayoutHKWin
        // 
        this.cbRecallDockLayoutHKWin.AutoSize = true;
        this.cbRecallDockLayoutHKWin.Location = new System.Drawing.Point(65, 46);
        this.cbRecallDockLayoutHKWin.Name = StringTable.GetString(1296077063);
        this.cbRecallDockLayoutHKWin.Size = new System.Drawing.Size(47, 17);
        this.cbRecallDockLayoutHKWin.TabIndex = 3;
        this.cbRecallDockLayoutHKWin.Text = StringTable.GetString(1296088808);
        this.cbRecallDockLayoutHKWin.UseVisualStyleBackColor = true;
        // 
        // cmbRecallDockLayoutHotKey
        // 
        this.cmbRecallDockLayoutHotKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbRecallDockLayoutHotKey.FormattingEnabled = true;
        this.cmbRecallDockLayoutHotKey.Location = new System.Drawing.Point(105, 19);
        this.cmbRecallDockLayoutHotKey.Name = StringTable.GetString(1296077096);
        this.cmbRecallDockLayoutHotKey.Size = new System.Drawing.Size(121, 21);
        this.cmbRecallDockLayoutHotKey.TabIndex = 1;
        // 
        // cbRecallDockLayoutHKAlt
        // 
        this.cbRecallDockLayoutHKAlt.AutoSize = true;
        this.cbRecallDockLayoutHKAlt.Location = new System.Drawing.Point(9, 46);
        this.cbRecallDockLayoutHKAlt.Name = StringTable.GetString(1296077137);
        this.cbRecallDockLayoutHKAlt.Size = new System.Drawing.Size(45, 17);
        this.cbRecallDockLayoutHKAlt.TabIndex = 2;
        this.cbRecallDockLayoutHKAlt.Text = StringTable.GetString(1296088623);
        this.cbRecallDockLayoutHKAlt.UseVisualStyleBackColor = true;
        // 
        // cbRecallDockLayoutHotKeyEnabled
        // 
        this.cbRecallDockLayoutHotKeyEnabled.AutoSize = true;
        this.cbRecallDockLayoutHotKeyEnabled.Location = new System.Drawing.Point(9, 21);
        this.cbRecallDockLayoutHotKeyEnabled.Name = StringTable.GetString(1296077172);
        this.cbRecallDockLayoutHotKeyEnabled.Size = new System.Drawing.Size(59, 17);
        this.cbRecallDockLayoutHotKeyEnabled.TabIndex = 0;
        this.cbRecallDockLayoutHotKeyEnabled.Text = StringTable.GetString(1296088650);
        this.cbRecallDockLayoutHotKeyEnabled.UseVisualStyleBackColor = true;
        // The second wiring to AppSettingsValueChangedEvent; toggling either switch resyncs both
        // rows.
        this.cbRecallDockLayoutHotKeyEnabled.CheckedChanged += new System.EventHandler(this.AppSettingsValueChangedEvent);
        // 
        // cbRecallDockLayoutHKCtrl
        // 
        this.cbRecallDockLayoutHKCtrl.AutoSize = true;
        this.cbRecallDockLayoutHKCtrl.Location = new System.Drawing.Point(123, 46);
        this.cbRecallDockLayoutHKCtrl.Name = StringTable.GetString(1296076948);
        this.cbRecallDockLayoutHKCtrl.Size = new System.Drawing.Size(59, 17);
        this.cbRecallDockLayoutHKCtrl.TabIndex = 4;
        this.cbRecallDockLayoutHKCtrl.Text = StringTable.GetString(1296088673);
        this.cbRecallDockLayoutHKCtrl.UseVisualStyleBackColor = true;
        // 
        // cbRecallDockLayoutHKShift
        // 
        this.cbRecallDockLayoutHKShift.AutoSize = true;
        this.cbRecallDockLayoutHKShift.Location = new System.Drawing.Point(193, 46);
        this.cbRecallDockLayoutHKShift.Name = StringTable.GetString(1296076979);
        this.cbRecallDockLayoutHKShift.Size = new System.Drawing.Size(38, 17);
        this.cbRecallDockLayoutHKShift.TabIndex = 5;
        this.cbRecallDockLayoutHKShift.Text = StringTable.GetString(1296088507);
        this.cbRecallDockLayoutHKShift.UseVisualStyleBackColor = true;
        // 
        // gbMisc
        // 
        this.gbMisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        // The misc frame starts at x 11 and is 496 wide, so it ends at 507 like the right column.
        this.gbMisc.Controls.Add(this.getDockRecallFailureDiagnostics);
        this.gbMisc.Controls.Add(this.cbDockLoadingErrorReport);
        this.gbMisc.Location = new System.Drawing.Point(11, 454);
        this.gbMisc.Name = StringTable.GetString(1296077014);
        this.gbMisc.Size = new System.Drawing.Size(496, 69);
        this.gbMisc.TabIndex = 9;
        this.gbMisc.TabStop = false;
        this.gbMisc.Text = StringTable.GetString(1296076992);
        // 
        // getDockRecallFailureDiagnostics
        // 
        this.getDockRecallFailureDiagnostics.AutoSize = true;
        this.getDockRecallFailureDiagnostics.Location = new System.Drawing.Point(9, 46);
        this.getDockRecallFailureDiagnostics.Name = StringTable.GetString(1296077042);
        this.getDockRecallFailureDiagnostics.Size = new System.Drawing.Size(205, 17);
        this.getDockRecallFailureDiagnostics.TabIndex = 1;
        this.getDockRecallFailureDiagnostics.Text = StringTable.GetString(1296076816);
        this.getDockRecallFailureDiagnostics.UseVisualStyleBackColor = true;
        // 
        // cbDockLoadingErrorReport
        // 
        this.cbDockLoadingErrorReport.AutoSize = true;
        this.cbDockLoadingErrorReport.Location = new System.Drawing.Point(9, 21);
        this.cbDockLoadingErrorReport.Name = StringTable.GetString(1296076836);
        this.cbDockLoadingErrorReport.Size = new System.Drawing.Size(150, 17);
        this.cbDockLoadingErrorReport.TabIndex = 0;
        this.cbDockLoadingErrorReport.Text = StringTable.GetString(1296076866);
        this.cbDockLoadingErrorReport.UseVisualStyleBackColor = true;
        // 
        // OptionsForm
        // 
        this.AcceptButton = this.btnSave;
        // With Font scaling, these sizes assume a 6 by 13 font unit and are scaled when the dialog
        // font differs.
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        // The client area of 519 by 569 that all positions above are laid out in.
        this.ClientSize = new System.Drawing.Size(519, 569);
        // Group boxes and buttons are added to the form here; their parent containers were filled
        // earlier.
        this.Controls.Add(this.gbMisc);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.gbInitDockRecall);
        this.Controls.Add(this.gbWindowsToIngore);
        this.Controls.Add(this.gbWindowFilters);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.gbDockRecall);
        this.Controls.Add(this.gbLogging);
        this.Controls.Add(this.gbAppSettings);
        // FixedDialog with no maximize or minimize box keeps the user from resizing the dialog, so
        // the anchors set above do not come into play through user resizing.
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        // The icon is loaded from this form's resources through the manager created at the start.
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(1296088497))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(1296076897);
        // Kept out of the taskbar and opened centred on its parent.
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString(1296076897);
        // Each group box resumes without an immediate layout and then runs PerformLayout once,
        // inner containers before the form.
        this.gbAppSettings.ResumeLayout(false);
        this.gbAppSettings.PerformLayout();
        this.gbLogging.ResumeLayout(false);
        this.gbLogging.PerformLayout();
        this.gbDockRecall.ResumeLayout(false);
        this.gbDockRecall.PerformLayout();
        this.gbWindowFilters.ResumeLayout(false);
        this.gbWindowFilters.PerformLayout();
        this.gbWindowsToIngore.ResumeLayout(false);
        this.gbWindowsToIngore.PerformLayout();
        this.gbInitDockRecall.ResumeLayout(false);
        this.gbInitDockRecall.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudOptInitDockRecallDelay)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.gbMisc.ResumeLayout(false);
        this.gbMisc.PerformLayout();
        // The form's own layout resumes last, after all of its children.
        this.ResumeLayout(false);

    }
    #endregion
}
