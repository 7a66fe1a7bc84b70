using System.Drawing;

/// <summary>
/// Where a window stands: its screen index, its bounds now (aar to aau) and its bounds in the
/// normal state (aav to aay), which a maximized or minimized window returns to.
/// </summary>
public sealed class WindowPlacement
{
	private readonly int screen;
	private readonly Rectangle current;
	private readonly Rectangle normal;

	public WindowPlacement(int screen, Rectangle current, Rectangle normal)
	{
		this.screen = screen;
		this.current = current;
		this.normal = normal;
	}

	public int aaq() { return screen; }
	public int aar() { return current.X; }
	public int aas() { return current.Y; }
	public int aat() { return current.Width; }
	public int aau() { return current.Height; }
	public int aav() { return normal.X; }
	public int aaw() { return normal.Y; }
	public int aax() { return normal.Width; }
	public int aay() { return normal.Height; }
}
