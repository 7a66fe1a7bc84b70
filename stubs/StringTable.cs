// Stand-in for the program's table of hidden strings. The strings stay hidden: each id is shown as
// a token made of the id, such as #1296104850.
using System.Globalization;

public static class StringTable
{
	public static string GetString(int id)
	{
		return "#" + id.ToString(CultureInfo.InvariantCulture);
	}
}
