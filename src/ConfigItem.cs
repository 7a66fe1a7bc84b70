using System;
using System.Globalization;

/// <summary>
/// One setting, stored as text. An empty or unreadable value reads as false or 0.
/// </summary>
public sealed class ConfigItem
{
	private string value = String.Empty;

	public string GetStringValue()
	{
		return value;
	}

	public bool GetBoolValue()
	{
		bool result;
		return Boolean.TryParse(value, out result) && result;
	}

	public int GetIntValue()
	{
		int result;
		return Int32.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
	}

	public void SetValue(string newValue)
	{
		value = newValue ?? String.Empty;
	}

	public void SetValue(bool newValue)
	{
		value = newValue.ToString(CultureInfo.InvariantCulture);
	}

	public void SetValue(int newValue)
	{
		value = newValue.ToString(CultureInfo.InvariantCulture);
	}
}
