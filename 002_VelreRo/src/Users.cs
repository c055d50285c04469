/*
 * Dialog listing the users of one named database in a grid, with insert, edit and delete buttons.
 * The grid is filled by a query on that database's Users table joined to vwRoles. Insert and edit
 * open UsersEdit, and delete calls the database's spUserDel procedure. Each handler requeries the
 * grid only when its action completed and shows any exception instead of letting it escape. The
 * database name enters SQL text here only through SqlDbName.
 */
using Prineren.Library;
using System.Drawing;
using System;
using System.Reflection;

namespace VelreRo
{
    internal class Users : DialogForm
    {
        private Grid users;
        private string dbName;

        public Users(string dbName)
            : base("Bylos \"{0}\" vartotojai".Arguments(dbName))
        {
            this.dbName = dbName;

            Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("VelreRo.Images.logo.ico"));

            ShowInTaskbar = false;
            SuspendLayout();
            
            var usersGroupBox = new GroupBox("Vartotojai", new HLayoutEngine());

            users = new Grid(Main.Server);
            users.Columns.Add(new GridColumn("Prisijungimo vardas", "Id", 10, System.Windows.Forms.HorizontalAlignment.Left));
            users.Columns.Add(new GridColumn("Vardas ir pavardė", "FllName", 30, System.Windows.Forms.HorizontalAlignment.Left));
            users.Columns.Add(new GridColumn("Rolė", "RoleName", 50, System.Windows.Forms.HorizontalAlignment.Left));
            
            users.SetSql(SqlUsers());
            usersGroupBox.Controls.Add(users);

            var buttonPanel = new Panel(new VLayoutEngine());
            buttonPanel.Margin += new System.Windows.Forms.Padding(Metrics.EmSize50, 0, 0, 0);

            var insertUser = new Button("Įrašymas");
            insertUser.Dock = System.Windows.Forms.DockStyle.Fill;
            insertUser.Click += new EventHandler(insertUser_Click);
            CloseButtonAlignTo = insertUser;
            buttonPanel.Controls.Add(insertUser);

            var editUser = new Button("Koregavimas");
            editUser.Dock = System.Windows.Forms.DockStyle.Fill;
            editUser.Click += new EventHandler(editUser_Click);
            buttonPanel.Controls.Add(editUser);

            var deleteUser = new Button("Panaikinimas");
            deleteUser.Dock = System.Windows.Forms.DockStyle.Fill;
            deleteUser.Click += new EventHandler(deleteUser_Click);
            buttonPanel.Controls.Add(deleteUser);

            usersGroupBox.Controls.Add(buttonPanel);

            Controls.Add(usersGroupBox);
            
            ResumeLayout();
        }

        private string SqlDbName
        {
            // Quotes the name as a bracketed identifier by doubling every closing bracket, so that
            // it can be placed before .. in the SQL text; for example, Sales]X becomes [Sales]]X].
            get { return "[" + (dbName ?? "").Replace("]", "]]") + "]"; }
        }

        private void insertUser_Click(object sender, EventArgs e)
        {
            // done becomes true only after the dialog returns OK. The early return and any
            // exception leave it false, so the finally block requeries only after a completed
            // insert.
            var done = false;
            
            try
            {
                if (new UsersEdit(dbName, null).ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                done = true;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            finally
            {
                if (done)
                    users.Requery();
            }
        }

        private void editUser_Click(object sender, EventArgs e)
        {
            var done = false;
            
            try
            {
                // Without a selected row, edit and delete do nothing.
                if (users.SelectedRow == null)
                    return;

                // Column 0 of the row is Id, the login name, which identifies the user to
                // UsersEdit.
                if (new UsersEdit(dbName, users.SelectedRow[0].ToString()).ShowDialog()
                    != System.Windows.Forms.DialogResult.OK)
                    return;

                done = true;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            finally
            {
                if (done)
                    users.Requery();
            }
        }

        private void deleteUser_Click(object sender, EventArgs e)
        {
            var done = false;
            
            try
            {
                if (users.SelectedRow == null)
                    return;

                if (!"Ar tikrai norite panaikinti įrašą?".ShowQuestion())
                    return;

				("{0}..spUserDel {1}".Arguments(SqlDbName, users.SelectedRow[0].ToString().ToSql())).Execute(Main.Server);

                // Reached only after the procedure call returns; if Execute throws, the error is
                // shown and the grid stays as it was.
                done = true;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
            finally
            {
                if (done)
                    users.Requery();
            }
        }

        private string SqlUsers()
        {
			// The inner join drops users whose Role has no matching vwRoles Id, and the selected
			// column names Id, FllName and RoleName are the ones the grid columns bind to.
			return @"
					select T1.Id, T1.FllName, T2.Name RoleName
					from {0}..Users T1
						join {0}..vwRoles T2 on T2.Id = T1.Role
					order by T1.Id
				".Arguments(SqlDbName);
        }
    }
}
