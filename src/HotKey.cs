using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// A global hotkey registered for an owner window. Its handlers run when the combination is
/// pressed.
/// </summary>
public sealed class HotKey
{
	private KeyProfile profile;
	private readonly Control owner;
	private HandledEventHandler keyPressed;

	public HotKey(KeyProfile profile, Control owner)
	{
		this.profile = profile;
		this.owner = owner;
	}

	public KeyProfile GetProfile()
	{
		return profile;
	}

	/// <summary>
	/// False when the system refuses the combination, for example because it is already taken.
	/// </summary>
	public bool Register()
	{
		return HotKeyRegistry.Register(profile, owner, OnPressed);
	}

	public void Unregister()
	{
		HotKeyRegistry.Unregister(profile);
	}

	/// <summary>
	/// Moves the registration to another combination. When the new one is refused, the old one is
	/// registered again and false is returned.
	/// </summary>
	public bool Update(KeyProfile newProfile)
	{
		Unregister();
		KeyProfile oldProfile = profile;
		profile = newProfile;
		if (Register()) { return true; }
		profile = oldProfile;
		Register();
		return false;
	}

	public void AddKeyPressedHandler(HandledEventHandler handler)
	{
		keyPressed += handler;
	}

	private void OnPressed(object sender, EventArgs e)
	{
		if (keyPressed != null) { keyPressed(this, new HandledEventArgs()); }
	}
}
