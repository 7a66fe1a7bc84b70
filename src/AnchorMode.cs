/// <summary>
/// The window state that a rule sets. None leaves the state as it is.
/// </summary>
public enum AnchorMode
{
	None,
	Normal,
	Minimized,
	Maximized
}
