using System;
using System.Web;
using System.Web.UI;
using Torbeto;
using Torbeto.Domain;
using Torbeto.FoundationTypes.Read.Domain;
using Torbeto.Infrastructure;
using Torbeto.Repository.MsSql;

public class Global : HttpApplication
{
    public Global()
    {
        Locator.Configure();
    }

    /// <summary>
    /// set error msg for display
    /// </summary>
    private void Application_Error(object sender, EventArgs e)
    {
        // Configures the locator again here as well as in the constructor, so error handling does
        // not depend on which instance raised the event.
        Locator.Configure();
        var httpHandler = HttpContext.Current.Handler;
        var message = String.Empty;

        // Loop through all errors. Very rarely are there more than 1.
        foreach (var exception in HttpContext.Current.AllErrors)
        {
// Traverse the error stack from bottom to top. This is comparable to Java; in that
            // the original error is on the bottom of the error stack.
            for (var oneCurrentException = exception; oneCurrentException != null; oneCurrentException = oneCurrentException.InnerException)
            {
                // Ignore generic error types.
                if (oneCurrentException is HttpUnhandledException) continue;
                // Ignore one very specific error type thrown by a .Invoke usage.
                if (oneCurrentException.Message.IndexOf("Exception has been thrown by the target of an invocation") >= 0) continue;
                // Each message is prefixed with a newline, so a non-empty result always starts
                // with "\n".
                message += "\n" + oneCurrentException.Message;
            }
        }
        if (HttpContext.Current.Session != null)
        {
            var session = HttpContext.Current.Session;
            // Appends to any message already in the session, so errors from several failed
            // requests accumulate until something clears the entry.
            session["ErrorMsg"] = session["ErrorMsg"] + message;
            // Clearing the local message makes the redirect omit errorMsg, so the error page must
            // read the text from the session instead.
            message = "";
        }
        if (message == "")
            Response.Redirect("~/Error.aspx?errorSrc="+ HttpUtility.UrlEncode(Request.Url.PathAndQuery));
        else
            Response.Redirect("~/Error.aspx?errorMsg=" + HttpUtility.UrlEncode(message) + "&errorSrc=" + HttpUtility.UrlEncode(Request.Url.PathAndQuery));
    }
}
