using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using LantaVio.Extenders;
using Xunit;

namespace Enterprise.Tests.LantaVio
{
	public class FormatExtenderTests
	{
		// The $create statement the page sends for the extender's behaviour on the text box.
		private static string ClientScript(ExtenderControl extender, Control target)
		{
			ScriptDescriptor descriptor = ((IExtenderControl)extender).GetScriptDescriptors(target).Single();
			return (string)typeof(ScriptDescriptor).GetMethod("GetScript", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(descriptor, null);
		}

		[Fact]
		public void Behaviour_GetsDefaultFormatWhenNoneIsSet()
		{
			string script = ClientScript(new FormatExtender { ID = "feNo", TargetControlID = "txtNo" }, new TextBox { ID = "txtNo" });

			Assert.Contains("TELVOTRO.FormatBehavior", script);
			Assert.Contains("\"FormatExpression\":\"{0}\"", script);
			Assert.Contains("\"FormatType\":\"Text\"", script);
			Assert.Contains("\"MaxLength\":0", script);
		}

		[Fact]
		public void Behaviour_GetsTheFormatTheMarkupSets()
		{
			FormatExtender extender = new FormatExtender { ID = "feNo", TargetControlID = "txtNo", FormatExpression = "{0:#,##0.00}", FormatType = FormatTypes.Number, MaxLength = 12 };
			string script = ClientScript(extender, new TextBox { ID = "txtNo" });

			Assert.Contains("\"FormatExpression\":\"{0:#,##0.00}\"", script);
			Assert.Contains("\"FormatType\":\"Number\"", script);
			Assert.Contains("\"MaxLength\":12", script);
		}
	}
}
