using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Management page open only to RoleId 1.
/// </summary>
public class DtMngPage : AddPage
{
    public DtMngPage()
    {
        Load += new EventHandler(DtMngPage_Load);
    }

    void DtMngPage_Load(object sender, EventArgs e)
    {
        // Every other role goes to the login page with a return address. For example,
        // ApplicationPath "/App" gives "?ReturnUrl=%2fApp%2fDefault.aspx". Substring(1) drops the
        // leading '/'. Response.Redirect also ends the request.
        if (RoleId <= 0 || RoleId > 1)
        {
            Response.Redirect(FormsAuthentication.LoginUrl + string.Format("?ReturnUrl=%2f{0}%2fDefault.aspx", Request.ApplicationPath.Substring(1)));
        }
    }

    protected override string ServicesPrefix()
    {
        // Service paths are resolved one folder above this page.
        return "../";
    }

    public bool EnableGroup(object value)
    {
        // Returns false for any value.
        return false;
    }

    /// <summary>
    /// Helper function showing DB exceptions 
    /// </summary>
    /// <params name="sender">Object generating event GridView or DetailView</params>
    /// <params name="e">Event thrown</params>
    public string ChRowInsDelErrors(object sender, EventArgs e)
    {
        string errorMsg = string.Empty;

        // The sender is told apart only by its type name. It must be wired to GridView Deleted,
        // DetailsView Updated (in Edit mode) or DetailsView Inserted. Any other event args make
        // the matching `as` cast null.
        if (sender.GetType().Name == "GridView")//Ivykis vyksta GridView
        {
            // Setting ExceptionHandled stops the control from rethrowing. The message is returned
            // for display instead.
            if ((e as GridViewDeletedEventArgs).Exception != null)//Israses yra exceptionas
            {
                // The inner exception's message takes priority when one exists.
                if ((e as GridViewDeletedEventArgs).Exception.InnerException != null)
                {
                    errorMsg = (e as GridViewDeletedEventArgs).Exception.InnerException.Message;//Paimam exceptiono inner message
                }
                else
                {
                    errorMsg = (e as GridViewDeletedEventArgs).Exception.Message;//Paimam exceptiono message
                }
                (e as GridViewDeletedEventArgs).ExceptionHandled = true;//nurodom i9spresti exceptioni
            }

        }
        else if ((sender as DetailsView).CurrentMode == DetailsViewMode.Edit)//vyksta Redaguojant irasa naudojant DetailView
        {
            if ((e as DetailsViewUpdatedEventArgs).Exception != null)//Israses yra exceptionas
            {
                if ((e as DetailsViewUpdatedEventArgs).Exception.InnerException != null)
                {
                    errorMsg = (e as DetailsViewUpdatedEventArgs).Exception.InnerException.Message;//Paimam exceptiono inner message
                }
                else
                {
                    errorMsg = (e as DetailsViewUpdatedEventArgs).Exception.Message;//Paimam exceptiono message
                }
                (e as DetailsViewUpdatedEventArgs).ExceptionHandled = true;//nurodom i9spresti exceptioni
            }
        }
        else // Ivykis vyksta insertinant irasa naudojant DetailView
        {
            if ((e as DetailsViewInsertedEventArgs).Exception != null)//Israses yra exceptionas
            {
                if ((e as DetailsViewInsertedEventArgs).Exception.InnerException != null)
                {
                    errorMsg = (e as DetailsViewInsertedEventArgs).Exception.InnerException.Message;//Paimam exceptiono inner message
                }
                else
                {
                    errorMsg = (e as DetailsViewInsertedEventArgs).Exception.Message;//Paimam exceptiono message
                }
                (e as DetailsViewInsertedEventArgs).ExceptionHandled = true;//nurodom i9spresti exceptioni
            }
        }
        // Empty when the operation raised no exception.
        return @errorMsg;
    }

    /// <summary>
    /// Helper function checking  fields NOT NULL
    /// </summary>
    /// <params name="fieldValue">Array containig all fields  vlaues to check for NOT NUL</params>
    /// <params name="fieldText">Array containig all error messagies corresponding to fileds in previous fieldValue array</params>
    public string ChNotNullErrors(string[] fieldValue, string[] fieldText)
    {
        // The arrays are parallel, so fieldText must be at least as long as fieldValue. The first
        // empty value wins. A null value does not count as empty.
        for (int i = 0; i < fieldValue.Length; i++)
        {
            if (fieldValue[i] == "")
            {
                return fieldText[i];
            }
        }
        return "";
    }

    public override string getDocumentCode()
    {
        return "Bylos ruošimas naudojimui";
    }
}
