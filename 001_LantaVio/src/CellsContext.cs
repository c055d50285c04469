using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.SessionState;

namespace LantaVio
{
	/// <summary>
	/// The cells of one page, kept in the session under the page's key: each cell's attributes by its index, the
	/// index being the cell's place among the client ids seen on the page.
	/// </summary>
	public class CellsContext
	{
		private readonly Dictionary<int, CellAttributes> cellsAttributes = new Dictionary<int, CellAttributes>();
		private readonly Dictionary<string, int> indexes = new Dictionary<string, int>();

		public static CellsContext getInstance(string pageCellsKey, HttpSessionState session)
		{
			CellsContext context = session[pageCellsKey] as CellsContext;
			if (context == null)
			{
				context = new CellsContext();
				session[pageCellsKey] = context;
			}
			return context;
		}

		public Dictionary<int, CellAttributes> CellsAttributes
		{
			get { return cellsAttributes; }
		}

		public CellAttributes GetCellAttributes(int index)
		{
			return cellsAttributes[index];
		}

		internal int Add(string clientId, CellAttributes attributes)
		{
			int index;
			if (!indexes.TryGetValue(clientId, out index))
			{
				index = indexes.Count;
				indexes[clientId] = index;
			}
			cellsAttributes[index] = attributes;
			return index;
		}

		internal void Clear()
		{
			cellsAttributes.Clear();
			indexes.Clear();
		}

		/// <summary>
		/// Turns each cell's '#'-joined client ids into the indexes of those cells; ids of cells not on the page are
		/// passed over.
		/// </summary>
		internal void LinkRelatedFields()
		{
			foreach (CellAttributes attributes in cellsAttributes.Values)
			{
				if (string.IsNullOrEmpty(attributes.RelatedFieldIds))
				{
					attributes.RelatedFields = null;
					continue;
				}
				attributes.RelatedFields = new CellIndexes
				{
					indexes = attributes.RelatedFieldIds.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries)
						.Where(indexes.ContainsKey)
						.Select(id => indexes[id])
						.ToArray()
				};
			}
		}
	}
}
