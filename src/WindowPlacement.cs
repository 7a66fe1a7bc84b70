using System.Drawing;

/// <summary>
/// Where a window stands: its screen index, its bounds now (X to Height) and its bounds in the
/// normal state (NormalX to NormalHeight), which a maximized or minimized window returns to.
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

	public int Screen() { return screen; }
	public int X() { return current.X; }
	public int Y() { return current.Y; }
	public int Width() { return current.Width; }
	public int Height() { return current.Height; }
	public int NormalX() { return normal.X; }
	public int NormalY() { return normal.Y; }
	public int NormalWidth() { return normal.Width; }
	public int NormalHeight() { return normal.Height; }
}
