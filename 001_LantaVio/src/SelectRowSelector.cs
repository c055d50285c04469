/*
 * Returns the text of the first row whose value matches exactly, or an empty string if none
 * matches.
 */
using System.Collections.Generic;

namespace LantaVio
{
	public class SelectRowSelector
	{
		public static string getSelectedRowText(List<SelectRow> list, string value)
		{
			foreach (SelectRow item in list)
			{
				if (item.Value == value) return item.Text;
			}

			return "";
		}
	}
}
