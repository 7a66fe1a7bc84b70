using System;

/// <summary>
/// Thrown by SimpleListViewSorter for a column that has no comparer.
/// </summary>
[Serializable]
public sealed class ColumnOutOfRangeException : Exception
{
	public ColumnOutOfRangeException(string message)
		: base(message)
	{
	}
}
