using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Starts the program on a fresh data folder and drives its forms as a user would.
/// </summary>
static class Ui
{
	private static readonly List<Timer> pending = new List<Timer>();

	/// <summary>
	/// Starts the program as Main does, on the given folder or a new one, and shows the main window.
	/// The previous run's hotkeys and waiting form actions are removed first.
	/// </summary>
	public static string Start(string folder = null)
	{
		foreach (Timer timer in pending) { timer.Dispose(); }
		pending.Clear();
		HotKeysHandler old = AppHost.GetHotKeysHandler();
		if (old != null && old.GetSaveDockLayoutHotKey() != null) { old.RemoveSaveDockLayoutHotKey(); }
		if (old != null && old.GetRecallDockLayoutHotKey() != null) { old.RemoveRecallDockLayoutHotKey(); }
		if (AppHost.GetMainWindow() != null) { AppHost.GetMainWindow().Dispose(); }
		folder = folder ?? Path.Combine(Path.GetTempPath(), "wlm-" + Guid.NewGuid().ToString("N"));
		AppHost.Start(folder);
		AppHost.GetMainWindow().Show();
		return folder;
	}

	public static ConfigItem Setting(int id)
	{
		return AppHost.GetSettings().GetConfigHandler().GetConfigItem(StringTable.GetString(id));
	}

	public static T Get<T>(object owner, string field)
	{
		return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	public static void Click(object owner, string button)
	{
		Get<Button>(owner, button).PerformClick();
	}

	/// <summary>
	/// Runs the action on the next form that opens, from a timer that ticks in that form's modal
	/// loop.
	/// </summary>
	public static void OnNextForm(Action<Form> action)
	{
		List<Form> before = new List<Form>();
		foreach (Form form in Application.OpenForms) { before.Add(form); }
		Timer timer = new Timer();
		timer.Interval = 20;
		pending.Add(timer);
		timer.Tick += delegate
		{
			Form found = null;
			foreach (Form form in Application.OpenForms) { if (!before.Contains(form) && form.Visible) { found = form; } }
			if (found == null) { return; }
			timer.Stop();
			timer.Dispose();
			action(found);
		};
		timer.Start();
	}

	/// <summary>
	/// Answers the next message box with the button of that caption and returns a holder that gets
	/// the message text.
	/// </summary>
	public static string[] AnswerMessage(string button)
	{
		string[] shown = new string[1];
		OnNextForm(box =>
		{
			shown[0] = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
			foreach (Control control in new List<Control>(ControlsOf(box))) { if (control is Button && control.Text == button) { ((Button)control).PerformClick(); } }
		});
		return shown;
	}

	/// <summary>
	/// Presses a key combination in the window, as the keyboard would.
	/// </summary>
	public static void Press(Control window, Keys keys)
	{
		typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { new KeyEventArgs(keys) });
	}

	private static IEnumerable<Control> ControlsOf(Control parent)
	{
		foreach (Control control in parent.Controls) { yield return control; }
	}
}
