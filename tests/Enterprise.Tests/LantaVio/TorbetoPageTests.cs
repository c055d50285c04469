/*
 * Builds TorbetoPages as requests of a single visitor, sharing one in-process session, and runs
 * the lifecycle steps by reflection. The first request's PreRenderComplete stores the cells in
 * that session. A later request reads them back through the page's cells key, with each cell's
 * related fields and its recalculated value.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using LantaVio;
using Xunit;

namespace Enterprise.Tests.LantaVio
{
	public class TorbetoPageTests : IDisposable
	{
		/// <summary>
		/// Holds the single visitor's session and is set as HttpContext.Current after each page is
		/// built.
		/// </summary>
		private readonly HttpContext context;

		// One visitor's session.
		public TorbetoPageTests()
		{
			// Session "s1" with a 20 minute timeout, marked new, cookie based, in process and not
			// read-only.
			HttpSessionStateContainer container = new HttpSessionStateContainer("s1", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
			context = new HttpContext(new HttpRequest("Default.aspx", "http://localhost/TORBETO112/Default.aspx", ""), new HttpResponse(TextWriter.Null));
			SessionStateUtility.AddHttpSessionStateToContext(context, container);
		}

		public void Dispose()
		{
			// Clears the context so no other test sees this visitor's request.
			HttpContext.Current = null;
		}

		// A page of a request of that visitor (built outside the request: Mono's Page reads the site's
		// configuration when built inside one, and these tests have no site).
		private TorbetoPage NewRequest()
		{
			HttpContext.Current = null;
			TorbetoPage page = new TorbetoPage();
			HttpContext.Current = context;
			return page;
		}

		private class SumCells : IFieldRefresh
		{
			public CalcCellValue CalcCellValue(CellAttributes attributes)
			{
				// The value is the column id and filter values, so the total cell recalculates to
				// "Total: 2026".
				return a => "{0}: {1}".Arguments(a.ColumnId, a.FilterValues);
			}
		}

		private static void Run(object control, string step)
		{
			// Calls a protected lifecycle method such as OnPreRender by name, passing
			// EventArgs.Empty.
			control.GetType().GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void Cells_AreKeptForRecalculationWithTheirRelatedCells()
		{
			TorbetoPage page = NewRequest();
			page.ClientIDMode = ClientIDMode.AutoID;
			page.CellsData = new SumCells();
			Cell edited = new Cell { ID = "fcDebit", ColumnId = "Debit", CallFunction = "WriteData", FilterValues = 2026 };
			Cell total = new Cell { ID = "fcTotal", ColumnId = "Total", CallFunction = "ReadFooter", FilterValues = 2026 };
			page.Controls.Add(edited);
			page.Controls.Add(total);
			// Related fields are client ids joined by '#'; here the edited cell lists itself and
			// the total.
			edited.RelatedFields += edited.FldClientID + "#" + total.FldClientID;

			// The page prepares first and each cell then runs its own PreRender; PreRenderComplete
			// comes last and stores the cells in the session.
			Run(page, "OnPreRender");
			Run(edited, "OnPreRender");
			Run(total, "OnPreRender");
			Run(page, "OnPreRenderComplete");

			// A new request of the same visitor finds the cells under the first page's key;
			// indexes follow the order the cells were added, so edited is 0 and total is 1.
			CellsContext cells = CellsContext.getInstance(page.PageCellsKey, NewRequest().Session);
			Assert.Equal(new[] { 0, 1 }, cells.GetCellAttributes(0).RelatedFields.indexes);
			Assert.Null(cells.GetCellAttributes(1).RelatedFields);
			Assert.Equal("Total: 2026", cells.GetCellAttributes(1).GetCalculatedValue());
		}
	}
}
