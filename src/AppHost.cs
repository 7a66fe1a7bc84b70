using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The program's hub: the start, and the parts that the dialogs reach (settings, hotkeys, saved
/// layouts and the main window).
/// </summary>
public static class AppHost
{
	private static string settingsPath;
	private static AppSettings settings;
	private static HotKeysHandler hotKeysHandler;
	private static LayoutList layouts;
	private static MainWindow mainWindow;
	private static Keys[] supportedKeys;

	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WinLayoutManager"));
		Application.Run(mainWindow);
	}

	/// <summary>
	/// Creates the parts, keeping the settings and layouts files in the given folder, and registers
	/// the hotkeys that the settings enable.
	/// </summary>
	public static void Start(string folder)
	{
		Directory.CreateDirectory(folder);
		settingsPath = Path.Combine(folder, "settings.txt");
		settings = new AppSettings(settingsPath);
		hotKeysHandler = new HotKeysHandler();
		DesktopWindow.Load(Path.Combine(Path.GetDirectoryName(typeof(AppHost).Assembly.Location), "desktop.txt"));
		layouts = new LayoutList(Path.Combine(folder, "layouts.dat"));
		mainWindow = new MainWindow();
		KeyProfile profile = GetSaveDockLayoutHotKeyProfile();
		if (profile != null && hotKeysHandler.SetSaveDockLayoutHotKey(profile, mainWindow))
		{
			hotKeysHandler.GetSaveDockLayoutHotKey().AddKeyPressedHandler(mainWindow.SaveCurrentDockLayoutHotKeyPressEvent);
		}
		profile = GetRecallDockLayoutHotKeyProfile();
		if (profile != null && hotKeysHandler.SetRecallDockLayoutHotKey(profile, mainWindow))
		{
			hotKeysHandler.GetRecallDockLayoutHotKey().AddKeyPressedHandler(mainWindow.RecallLastDockedLayoutHotKeyPressEvent);
		}
	}

	public static AppSettings GetSettings()
	{
		return settings;
	}

	public static HotKeysHandler GetHotKeysHandler()
	{
		return hotKeysHandler;
	}

	public static MainWindow GetMainWindow()
	{
		return mainWindow;
	}

	public static LayoutList GetLayoutList()
	{
		return layouts;
	}

	/// <summary>
	/// The keys a hotkey may use: F1 to F12, A to Z and 0 to 9.
	/// </summary>
	public static Keys[] GetSupportedKeys()
	{
		if (supportedKeys == null)
		{
			List<Keys> keys = new List<Keys>();
			for (Keys key = Keys.F1; key <= Keys.F12; key++) { keys.Add(key); }
			for (Keys key = Keys.A; key <= Keys.Z; key++) { keys.Add(key); }
			for (Keys key = Keys.D0; key <= Keys.D9; key++) { keys.Add(key); }
			supportedKeys = keys.ToArray();
		}
		return supportedKeys;
	}

	/// <summary>
	/// Reads the settings file again.
	/// </summary>
	public static void ReloadSettings()
	{
		settings = new AppSettings(settingsPath);
	}

	/// <summary>
	/// Updates what the main window shows from the settings.
	/// </summary>
	public static void RefreshDynamicElements()
	{
		mainWindow.RefreshHotKeys();
	}

	/// <summary>
	/// The save hotkey as the settings hold it; null while it is turned off.
	/// </summary>
	public static KeyProfile GetSaveDockLayoutHotKeyProfile()
	{
		return ReadProfile(1296084688, 1296084724, 1296084530, 1296084565, 1296084598, 1296084497);
	}

	/// <summary>
	/// The recall hotkey as the settings hold it; null while it is turned off.
	/// </summary>
	public static KeyProfile GetRecallDockLayoutHotKeyProfile()
	{
		return ReadProfile(1296084376, 1296084411, 1296084472, 1296084250, 1296084282, 1296084440);
	}

	private static KeyProfile ReadProfile(int enabled, int key, int win, int ctrl, int shift, int alt)
	{
		ConfigHandler config = settings.GetConfigHandler();
		if (!config.GetConfigItem(StringTable.GetString(enabled)).GetBoolValue()) { return null; }
		return new KeyProfile(config.GetConfigItem(StringTable.GetString(key)).GetStringValue(), config.GetConfigItem(StringTable.GetString(win)).GetBoolValue(), config.GetConfigItem(StringTable.GetString(ctrl)).GetBoolValue(), config.GetConfigItem(StringTable.GetString(shift)).GetBoolValue(), config.GetConfigItem(StringTable.GetString(alt)).GetBoolValue());
	}
}
