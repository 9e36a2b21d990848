/*
 * Checks once, in the static constructor, whether a named type resolves, and caches the answer; a
 * lookup exception counts as unavailable.
 */
using System;

static class TypeProbe
{
	private static readonly Boolean available;

	static TypeProbe()
	{
		try
		{
			available = System.Type.GetType("MicrosoftVisualBasic.ApplicationServices.ConsoleApplicationBase") != null;
		}
		catch
		{
			available = false;
		}
	}

	public static Boolean IsAvailable()
	{
		return available;
	}
}
