using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A live top-level window as rules see it: its texts, placement and state. Apply applies a rule's
/// actions to it and Undo undoes the last Apply.
/// </summary>
public sealed class PageRule
{
	private readonly DesktopWindow window;
	private bool saved;
	private int savedScreen;
	private Rectangle savedBounds;
	private FormWindowState savedState;
	private bool savedTopmost;
	private bool savedVisible;

	public PageRule(DesktopWindow window)
	{
		this.window = window;
	}

	/// <summary>
	/// The title.
	/// </summary>
	public string Title() { return window.Title(); }

	/// <summary>
	/// The path of the window's program.
	/// </summary>
	public string ProgramPath() { return window.ProgramPath(); }

	/// <summary>
	/// The author of the window's program.
	/// </summary>
	public string Author() { return window.Author(); }

	/// <summary>
	/// The window's tags.
	/// </summary>
	public string Tags() { return window.Tags(); }

	public WindowPlacement Placement() { return new WindowPlacement(window.Screen(), window.CurrentBounds(), window.Bounds()); }

	/// <summary>
	/// True while the window is hidden.
	/// </summary>
	public bool IsHidden() { return !window.Visible(); }

	/// <summary>
	/// True while the window is maximized.
	/// </summary>
	public bool IsMaximized() { return window.State() == FormWindowState.Maximized; }

	/// <summary>
	/// True while the window is minimized.
	/// </summary>
	public bool IsMinimized() { return window.State() == FormWindowState.Minimized; }

	/// <summary>
	/// Applies the rule's actions: the state, the screen, the position, the size, the move by the
	/// offset pair, topmost (Pinned on, Unpinned off) and visibility (Hidden hides, Shown shows).
	/// What the window was before is kept for Undo.
	/// </summary>
	public void Apply(CacheRule rule)
	{
		saved = true;
		savedScreen = window.Screen();
		savedBounds = window.Bounds();
		savedState = window.State();
		savedTopmost = window.Topmost();
		savedVisible = window.Visible();
		switch (rule.Kind())
		{
			case AnchorMode.Normal: window.State(FormWindowState.Normal); break;
			case AnchorMode.Minimized: window.State(FormWindowState.Minimized); break;
			case AnchorMode.Maximized: window.State(FormWindowState.Maximized); break;
		}
		if (rule.MoveToScreen()) { window.Screen(rule.TargetScreen()); }
		Rectangle bounds = window.Bounds();
		if (rule.SetPosition()) { bounds.Location = new Point(rule.TargetX(), rule.TargetY()); }
		if (rule.SetSize()) { bounds.Size = new Size(rule.TargetWidth(), rule.TargetHeight()); }
		if (rule.MoveBy()) { bounds.Offset(rule.OffsetX(), rule.OffsetY()); }
		window.Bounds(bounds);
		if (rule.Pinned()) { window.Topmost(true); }
		if (rule.Unpinned()) { window.Topmost(false); }
		if (rule.Hidden()) { window.Visible(false); }
		if (rule.Shown()) { window.Visible(true); }
	}

	/// <summary>
	/// Puts the window back as it was before the last Apply; does nothing before any Apply.
	/// </summary>
	public void Undo()
	{
		if (!saved) { return; }
		window.Screen(savedScreen);
		window.Bounds(savedBounds);
		window.State(savedState);
		window.Topmost(savedTopmost);
		window.Visible(savedVisible);
		saved = false;
	}
}
