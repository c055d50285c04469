/*
 * Handles the password change form. Page_Load makes the submit button the form's default, focuses
 * the old password box and sets the master page title. The click handler checks that all three
 * boxes are filled and that the new password matches its repeat, then runs sp_password on Main. On
 * success it shows an info message, stores the new password in the inherited Password member and
 * clears the boxes; otherwise the exception's message is shown.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using LantaVio;
using static LantaVio.DbServer;



public partial class Add_ChangePwd : AddPage, IRequiresSessionState
{
    protected TextBox txtOldPassword;
    protected TextBox txtNewPassword;
    protected TextBox txtCnfNewPassword;
    protected Button btnSubmint;
    protected Message errMsg;
    protected UpdatePanel updChgPwd;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Pressing Enter in any box of the form fires btnSubmint_Click.
        Form.DefaultButton = btnSubmint.UniqueID;
        txtOldPassword.Focus();
        // The title label belongs to the master page; when it is not found the title is left as it
        // is.
        var lblTitle = Master.FindControl("lblDocTitle") as Label;
        if (lblTitle != null)
        {
            lblTitle.Text = "Slaptažodžio pakeitimas";
        }
    }

    protected void btnSubmint_Click(object sender, EventArgs e)
    {
        // Each check sets the error text and returns at the first failure, so only one message
        // shows and nothing is sent to the database.
        if (txtOldPassword.Text == "")
        {
            errMsg.Text = "Nenurodytas senas slaptažodis.";
            return;
        }
        if (txtNewPassword.Text == "")
        {
            errMsg.Text = "Nenurodytas naujas slaptažodis.";
            return;
        }
        if (txtCnfNewPassword.Text == "")
        {
            errMsg.Text = "Nenurodytas naujo slaptažodžio pakartojimas.";
            return;
        }
        if (txtCnfNewPassword.Text != txtNewPassword.Text)
        {
            errMsg.Text = "Naujas slaptažodis ir naujo slaptažodžio patvirtinimas nesutampa.";
            return;
        }

        try
        {
            // sp_password receives the old and the new password, so the server compares the old
            // one for the current login; this page does not.
            string sql = "exec sp_password {0}, {1}".Arguments(
                txtOldPassword.Text.ToSql(),
                txtNewPassword.Text.ToSql());
            Main.Execute(sql);

            errMsg.Type = MessageType.InfoMessage;
            errMsg.Text = "Slaptažodis pakeistas sėkmingai.";
            // Reached only when Execute did not throw, so Password keeps its old value after a
            // failed change.
            Password = txtNewPassword.Text;

            txtOldPassword.Text = "";
            txtNewPassword.Text = "";
            txtCnfNewPassword.Text = "";
        }
        catch (Exception ex)
        {
            errMsg.Text = ex.Message;
        }
    }

    public override string getDocumentCode()
    {
        return "Slaptažodžio pakeitimas";
    }

    /// <summary>
    /// Hides the base Profile with a version cast to the site's DefaultProfile type.
    /// </summary>
    protected new DefaultProfile Profile
    { get { return (DefaultProfile)Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance
    { get { return (ASP.global_asax)Context.ApplicationInstance; } }
}
