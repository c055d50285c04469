/*
 * Dialog that changes the password of the sa login. Three masked boxes collect the old password,
 * the new one and its repetition, and validation rejects a mismatch between the last two. On
 * confirmation the password is changed on the server and the shared Main.Server connection is
 * reopened with the new password.
 */
using System;
using System.Data.SqlClient;
using Prineren.Library;

namespace VelreRo
{
    class ChangePassword : DialogForm
    {
        private TextBox oldPassword = new TextBox(20) { UseSystemPasswordChar = true };
        private TextBox newPassword = new TextBox(20) { UseSystemPasswordChar = true };
        private TextBox confirmPassword = new TextBox(20) { UseSystemPasswordChar = true };

        public ChangePassword()
            : base("Slaptažodžio keitimas", "Keitimas")
        {
            SuspendLayout();
            Controls.Add(new Entry("Senas slaptažodis", oldPassword));
            Controls.Add(new Entry("Naujas slaptažodis", newPassword));
            Controls.Add(new Entry("Naujo slaptažodžio pakartojimas", confirmPassword));
            ResumeLayout();
        }

        protected override void ValidateOkButtonClick()
        {
            base.ValidateOkButtonClick();

            // String != is an exact ordinal comparison, so a difference in case or trailing spaces
            // counts as a mismatch; the old password is not checked here.
            if (confirmPassword.Text != newPassword.Text)
                throw new Exception("Nurodytas naujo slaptažodžio pakartojimas nesutampa su nurodytu nauju slaptažodžiu.");
        }
        
        protected override void ProcessOkButtonClick()
        {
			("sp_password {0}, {1}, sa".Arguments(oldPassword.SqlValue, newPassword.SqlValue)).Execute(Main.Server);

            // Reconnects with the same server, database and user names but the new password, after
            // the server-side change, so the shared connection uses the new credentials.
            Main.Server.Connect(Main.Server.ServerName, Main.Server.DatabaseName, Main.Server.UserName, newPassword.Text);

            "Slaptažodis pakeistas sėkmingai.".ShowInformation();
        }
    }
}
