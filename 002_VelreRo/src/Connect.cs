using Prineren.Library;

namespace VelreRo
{
    class Connect : DialogForm
    {
        private TextBox userPassword = new TextBox(20) { UseSystemPasswordChar = true };

        public Connect()
            : base("Prisijungimas", "Prisijungimas")
        {
            ShowInTaskbar = true;
            
            SuspendLayout();
            Controls.Add(new Entry("Slaptažodis", userPassword));
            ResumeLayout();
        }

        protected override void ProcessOkButtonClick()
        {
			// Always connects as sa to the master database of the local TORBETO instance; only
			// the password is asked for.
			Main.Server.Connect(".\\TORBETO", "master", "sa", userPassword.Text);
        }
    }
}
