// Stand-in for the operating system's global hotkey registration (RegisterHotKey and
// UnregisterHotKey), which does not exist here. It keeps the registrations, refuses a combination
// that is already taken, and raises a hotkey when its combination is pressed in the owner window.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public static class HotKeyRegistry
{
	private static readonly Dictionary<KeyProfile, EventHandler> registrations = new Dictionary<KeyProfile, EventHandler>();
	private static readonly List<Control> owners = new List<Control>();
	private static bool winDown;

	public static bool Register(KeyProfile profile, Control owner, EventHandler pressed)
	{
		if (registrations.ContainsKey(profile)) { return false; }
		registrations.Add(profile, pressed);
		if (owner != null && !owners.Contains(owner))
		{
			owners.Add(owner);
			Form form = owner as Form;
			if (form != null) { form.KeyPreview = true; }
			owner.KeyDown += OnKeyDown;
			owner.KeyUp += OnKeyUp;
		}
		return true;
	}

	public static void Unregister(KeyProfile profile)
	{
		registrations.Remove(profile);
	}

	private static void OnKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin) { winDown = true; return; }
		EventHandler pressed;
		if (registrations.TryGetValue(new KeyProfile(e.KeyCode.ToString(), winDown, e.Control, e.Shift, e.Alt), out pressed))
		{
			e.Handled = true;
			pressed(sender, EventArgs.Empty);
		}
	}

	private static void OnKeyUp(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin) { winDown = false; }
	}
}
