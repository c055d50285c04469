/*
 * Handles any unhandled request error by gathering the messages of every error and its inner
 * exceptions, skipping HttpUnhandledException wrappers and reflection-invocation wrappers, then
 * redirecting to Error.aspx with the failing path. The gathered text goes to the query string only
 * when no session exists.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Data.SqlClient;
using LantaVio;
using System.Security.Principal;
using System.Xml.Serialization;

namespace ASP 
{
	public class global_asax : HttpApplication
	{
		private void Application_Error(object sender, EventArgs e)
		{
			HttpContext c = HttpContext.Current;
			IHttpHandler currentHandler = c.Handler;
			string errorMsg = "";
			

			foreach (Exception aex in c.AllErrors)
			{
				for (Exception cex = aex; cex != null; cex = cex.InnerException)
				{
					if ((cex is HttpUnhandledException == false) && (cex.Message.IndexOf("Exception has been thrown by the target of an invocation") < 0))
					{
						errorMsg += "\n" + cex.Message;
					}
				} 
			}		

			if (HttpContext.Current.Session != null)
			{
				Session["ErrorMsg"] = Session["ErrorMsg"] + errorMsg;
				// With a session the text is appended to ErrorMsg and cleared, so only errorSrc is
				// sent.
				errorMsg = "";
			}

			if (errorMsg == "")
			{
				Response.Redirect("~/Error.aspx?errorSrc=" + HttpUtility.UrlEncode(Request.Url.PathAndQuery));
			}
			else
				Response.Redirect("~/Error.aspx?errorMsg=" + HttpUtility.UrlEncode(errorMsg) + "&errorSrc=" + HttpUtility.UrlEncode(Request.Url.PathAndQuery));
		}
	}
}
