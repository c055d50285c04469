/*
 * Gives the current database version. Only that version can be copied, and only 11.1 can be
 * upgraded.
 */
using System.Collections.Generic;
namespace VelreRo
{
	internal static class DbVersion
	{
		public static string Current
		{
			get { return "11.2"; }
		}

		public static List<string> Copyable
		{
			get { return new List<string> { Current }; }
		}

		public static List<string> Upgradable
		{
			get { return new List<string> { "11.1" }; }
		}
	}
}
