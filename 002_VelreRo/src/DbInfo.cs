/*
 * Validates database names and maps a stored status value to DbStatus. A name must be non-empty,
 * not "X" in any case, start with a letter, and contain only letters, digits or underscores.
 */
using System;
using System.Linq;

namespace VelreRo
{
	internal class DbInfo
	{
		public string Name;
		public string Version;
		public string SrcServer;
		public string SrcUserId;
		public DbStatus Status;

		public void ValidateName()
		{
			ValidateName(Name);
		}

		public static void ValidateName(string name)
		{
			// The empty check comes first so the first-character index below cannot fail on an
			// empty name.
			if (name == "")
				throw new Exception("Nenurodytas bylos pavadinimas.");
			if (name.ToUpper() == "X")
				throw new Exception("Nurodytas bylos pavadinimas yra \"X\".");
			if (!Char.IsLetter(name.ToCharArray()[0]))
				throw new Exception("Nurodyto bylos pavadinimo pirmas simbolis nėra raidė.");
			if (name.ToCharArray().Count(x => !Char.IsLetterOrDigit(x) && x.ToString() != "_") != 0)
				throw new Exception("Nurodytame bylos pavadinime yra neleidžiamų simbolių.");
		}

		public static DbStatus Object2DbStatus(object v)
		{
			if (v == null || v == DBNull.Value) return DbStatus.Undefined;
			// The stored number is shifted by one, so a stored 0 becomes (DbStatus)1. Null and
			// DBNull give Undefined.
			return (DbStatus)(int.Parse(v.ToString()) + 1);
		}
	}
}
