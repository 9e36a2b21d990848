/// <summary>
/// Compares two int arrays element by element, treating the same reference or two nulls as equal
/// and a single null as unequal.
/// </summary>
internal static class ArrayHelper

{

	public static bool ArrayEquals(int[] first, int[] second)

	{

		if (first == second)

		{

			return true;

		}

		if (first == null || second == null)

		{

			return false;

		}

		if (first.Length != second.Length)

		{

			return false;

		}

		for (int i = 0; i < first.Length; i++)

		{

			if (first[i] != second[i])

			{

				return false;

			}

		}

		return true;

	}

}
