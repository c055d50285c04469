// Stand-in for the .NET Framework's DropDownList post-data rule on Mono: the list binds its items before it reads
// the posted choice, as in .NET (Mono's System.Web reads it first, so a list without view state loses the choice
// and the lists bound from it, as the columns of ~/InsertScriptTool.aspx from its table list, bind for no table).
// web.config maps asp:DropDownList to it.
using System.Collections.Specialized;

namespace WebControls
{
	public class DropDownList : System.Web.UI.WebControls.DropDownList
	{
		protected override bool LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			EnsureDataBound();
			return base.LoadPostData(postDataKey, postCollection);
		}
	}
}
