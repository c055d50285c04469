/*
 * Checks Format.FormatValue in the lt-LT culture: the type code decides how a value is read and
 * shown, and unreadable input gives an empty string.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace Enterprise.Tests.Web
{
	/// <summary>
	/// Services/Format.asmx, as the cell editor and FormatBehavior call it, in the site's Lithuanian culture.
	/// </summary>
	public class FormatServiceTests
	{
		[Theory]
		[InlineData(1, "{0:#,##0.00}", "1234,5", "1\u00a0234,50")]
		[InlineData(1, "{0:#,##0.00}", "12a", "")]
		[InlineData(2, "{0:yyyy}", "2026-03-05", "2026-03-05")]
		[InlineData(2, "{0:d}", "vakar", "")]
		[InlineData(3, "{0}", "15%", "15,00 %")]
		[InlineData(3, "{0:0.0%}", "0,5", "50,0%")]
		[InlineData(0, "{0} Eur", " 5 ", "5  Eur")]
		public void FormatValue_FormatsByTheTypeCode(int type, string formatExpression, string value, string shown)
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Set on the thread and restored in finally, so lt-LT's comma decimal and non-breaking
			// group space apply only here: "1234,5" gives "1 234,50".
			Thread.CurrentThread.CurrentCulture = new CultureInfo("lt-LT");
			try
			{
				Assert.Equal(shown, new Format().FormatValue(type, formatExpression, value));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}
