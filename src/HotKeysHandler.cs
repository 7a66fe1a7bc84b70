using System;
using System.Windows.Forms;

/// <summary>
/// Holds the two global hotkeys, save layout and recall layout, and checks the combinations that
/// may be used.
/// </summary>
public sealed class HotKeysHandler
{
	private HotKey saveDockLayoutHotKey;
	private HotKey recallDockLayoutHotKey;

	/// <summary>
	/// Valid when its key is one of AppHost.GetSupportedKeys() and the recall hotkey does not hold
	/// the same combination.
	/// </summary>
	public bool IsSaveDockLayoutHotKeyValid(KeyProfile profile)
	{
		return IsSupported(profile) && (recallDockLayoutHotKey == null || !recallDockLayoutHotKey.GetProfile().Equals(profile));
	}

	public bool IsRecallDockLayoutHotKeyValid(KeyProfile profile)
	{
		return IsSupported(profile) && (saveDockLayoutHotKey == null || !saveDockLayoutHotKey.GetProfile().Equals(profile));
	}

	/// <summary>
	/// The check for a rule's own hotkey: a supported key that neither global hotkey holds.
	/// </summary>
	public bool IsRuleHotKeyValid(KeyProfile profile)
	{
		return IsSaveDockLayoutHotKeyValid(profile) && IsRecallDockLayoutHotKeyValid(profile);
	}

	public HotKey GetSaveDockLayoutHotKey()
	{
		return saveDockLayoutHotKey;
	}

	public HotKey GetRecallDockLayoutHotKey()
	{
		return recallDockLayoutHotKey;
	}

	public bool SetSaveDockLayoutHotKey(KeyProfile profile, Control owner)
	{
		HotKey hotKey = new HotKey(profile, owner);
		if (!hotKey.Register()) { return false; }
		saveDockLayoutHotKey = hotKey;
		return true;
	}

	public bool SetRecallDockLayoutHotKey(KeyProfile profile, Control owner)
	{
		HotKey hotKey = new HotKey(profile, owner);
		if (!hotKey.Register()) { return false; }
		recallDockLayoutHotKey = hotKey;
		return true;
	}

	public bool UpdateSaveDockLayoutHotKey(KeyProfile profile)
	{
		return saveDockLayoutHotKey.Update(profile);
	}

	public bool UpdateRecallDockLayoutHotKey(KeyProfile profile)
	{
		return recallDockLayoutHotKey.Update(profile);
	}

	public void RemoveSaveDockLayoutHotKey()
	{
		saveDockLayoutHotKey.Unregister();
		saveDockLayoutHotKey = null;
	}

	public void RemoveRecallDockLayoutHotKey()
	{
		recallDockLayoutHotKey.Unregister();
		recallDockLayoutHotKey = null;
	}

	private static bool IsSupported(KeyProfile profile)
	{
		return Array.IndexOf(AppHost.GetSupportedKeys(), profile.KeyCode()) >= 0;
	}
}
