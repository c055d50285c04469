/*
 * Renders a Cell to HTML and checks the attributes it gives the client: each field kind becomes a
 * numeric fieldType code, the table, column and row ids follow in that order, and the cell's text
 * ends the markup inside a closing span.
 */
using System.IO;
using System.Web.UI;
using LantaVio;
using Xunit;

namespace Enterprise.Tests.LantaVio
{
	public class CellTests
	{
		private static string Rendered(Cell cell)
		{
			StringWriter html = new StringWriter();
			cell.RenderControl(new HtmlTextWriter(html));
			return html.ToString();
		}

		[Theory]
		[InlineData(FieldControlType.Money, "1")]
		[InlineData(FieldControlType.Date, "2")]
		[InlineData(FieldControlType.Percent, "3")]
		[InlineData(FieldControlType.Select, "0")]
		public void Cell_GivesTheClientTheServicesTypeCodeOfItsKind(FieldControlType kind, string code)
		{
			// Static client ID mode makes the rendered id the ID as given, with no container
			// prefix.
			Cell cell = new Cell { ID = "fcSum", ClientIDMode = ClientIDMode.Static, TableId = "AccAnlData", ColumnId = "Sum", RowId = 7, FieldType = kind, Text = "1 234,50" };

			string html = Rendered(cell);

			Assert.Contains("fieldType=\"" + code + "\"", html);
			Assert.Contains("tableId=\"AccAnlData\" columnId=\"Sum\" rowId=\"7\"", html);
			Assert.EndsWith(">1 234,50</span>", html);
		}
	}
}
