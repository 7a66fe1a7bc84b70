// Stand-in for the desktop's window manager: enumerating top-level windows and reading and setting
// their screen, placement, state, topmost flag and visibility. The windows are read from
// desktop.txt beside the program and changed in memory only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

public sealed class DesktopWindow
{
	private static readonly List<DesktopWindow> windows = new List<DesktopWindow>();

	private readonly string[] texts;
	private int screen;
	private FormWindowState state;
	private bool topmost;
	private bool visible;
	private Rectangle bounds;

	private DesktopWindow(string[] fields)
	{
		texts = fields;
		screen = Int32.Parse(fields[4], CultureInfo.InvariantCulture);
		state = (FormWindowState)Enum.Parse(typeof(FormWindowState), fields[5]);
		topmost = Boolean.Parse(fields[6]);
		visible = Boolean.Parse(fields[7]);
		string[] numbers = fields[8].Split(',');
		bounds = new Rectangle(Int32.Parse(numbers[0], CultureInfo.InvariantCulture), Int32.Parse(numbers[1], CultureInfo.InvariantCulture), Int32.Parse(numbers[2], CultureInfo.InvariantCulture), Int32.Parse(numbers[3], CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// Replaces the windows with those of the file, as they stand there.
	/// </summary>
	public static void Load(string path)
	{
		windows.Clear();
		foreach (string line in File.ReadAllLines(path))
		{
			if (line.Length > 0 && !line.StartsWith("#", StringComparison.Ordinal))
			{
				windows.Add(new DesktopWindow(line.Split('|')));
			}
		}
	}

	public static IList<DesktopWindow> Windows()
	{
		return windows.AsReadOnly();
	}

	public string Title() { return texts[0]; }
	public string ProgramPath() { return texts[1]; }
	public string Author() { return texts[2]; }
	public string Tags() { return texts[3]; }

	public int Screen() { return screen; }
	public void Screen(int value) { screen = value; }
	public FormWindowState State() { return state; }
	public void State(FormWindowState value) { state = value; }
	public bool Topmost() { return topmost; }
	public void Topmost(bool value) { topmost = value; }
	public bool Visible() { return visible; }
	public void Visible(bool value) { visible = value; }

	/// <summary>
	/// The bounds in the normal state, which a maximized or minimized window returns to.
	/// </summary>
	public Rectangle Bounds() { return bounds; }
	public void Bounds(Rectangle value) { bounds = value; }

	/// <summary>
	/// Where the window is now: its screen's working area when maximized, parked off screen when
	/// minimized, its normal bounds otherwise.
	/// </summary>
	public Rectangle CurrentBounds()
	{
		if (state == FormWindowState.Minimized) { return new Rectangle(-32000, -32000, 160, 28); }
		if (state != FormWindowState.Maximized) { return bounds; }
		System.Windows.Forms.Screen[] screens = System.Windows.Forms.Screen.AllScreens;
		return screens[screen < screens.Length && screen >= 0 ? screen : 0].WorkingArea;
	}
}
