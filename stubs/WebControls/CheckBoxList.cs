// Stand-in for the .NET Framework's CheckBoxList post-data rule on Mono: a posted box is read once the list has
// bound its items, and a box the list does not hold is passed over, as in .NET. Mono's System.Web reads the items
// by the posted index before a list without view state has bound them and throws (~/InsertScriptTool.aspx, whose
// page turns view state off). web.config maps asp:CheckBoxList to it.
using System.Collections.Specialized;

namespace WebControls
{
	public class CheckBoxList : System.Web.UI.WebControls.CheckBoxList
	{
		protected override bool LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			EnsureDataBound();
			int index;
			if (!int.TryParse(postDataKey.Substring(postDataKey.LastIndexOf(IdSeparator) + 1), out index) || index < 0 || index >= Items.Count)
				return false;
			return base.LoadPostData(postDataKey, postCollection);
		}
	}
}
