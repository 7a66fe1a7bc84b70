// Stand-in for the program's translation of caption keys. With no translations at hand, a key is
// shown as it is.
public static class Localizer
{
	public static string GetString(string key)
	{
		return key;
	}
}
