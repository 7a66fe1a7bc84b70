using System;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// A hotkey combination: a key name with the Win, Ctrl, Shift and Alt modifiers. Two profiles are
/// equal when they name the same combination.
/// </summary>
public sealed class KeyProfile
{
	private readonly string key;
	private readonly bool win;
	private readonly bool ctrl;
	private readonly bool shift;
	private readonly bool alt;

	public KeyProfile(string key, bool win, bool ctrl, bool shift, bool alt)
	{
		this.key = key;
		this.win = win;
		this.ctrl = ctrl;
		this.shift = shift;
		this.alt = alt;
	}

	/// <summary>
	/// Keys.None when the name is empty or not a Keys name.
	/// </summary>
	public Keys KeyCode()
	{
		Keys code;
		return Enum.TryParse(key, true, out code) ? code : Keys.None;
	}

	/// <summary>
	/// The combination as it is shown, such as Ctrl+Alt+F5.
	/// </summary>
	public override string ToString()
	{
		StringBuilder builder = new StringBuilder();
		if (win) { builder.Append("Win+"); }
		if (ctrl) { builder.Append("Ctrl+"); }
		if (shift) { builder.Append("Shift+"); }
		if (alt) { builder.Append("Alt+"); }
		builder.Append(KeyCode() == Keys.None ? key : Enum.GetName(typeof(Keys), KeyCode()));
		return builder.ToString();
	}

	public override bool Equals(object obj)
	{
		KeyProfile other = obj as KeyProfile;
		return other != null && String.Equals(ToString(), other.ToString(), StringComparison.OrdinalIgnoreCase);
	}

	public override int GetHashCode()
	{
		return ToString().ToUpperInvariant().GetHashCode();
	}
}
