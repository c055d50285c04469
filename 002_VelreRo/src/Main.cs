/*
 * Provides the main window of a database administration tool for a SQL Server instance. The window
 * lists every user database with its company, year, status, version, licence and off-line source
 * details, and offers buttons to create, copy, upgrade, import, export, license, delete, back up
 * and off-line import or export those databases. The grid's query fills a DataTable, and each
 * requery rebuilds dbList from it, so every button handler can look up the selected database by
 * grid row index. All SQL runs through the single static Server instance, mostly as lists of
 * statements built from embedded scripts. Several operations pass through a temporary database
 * named X and a backup file X.bck in the backup folder, so only one such operation can be pending
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using Prineren.Library;
using VelreRo;
using Button = Prineren.Library.Button;
using GroupBox = Prineren.Library.GroupBox;
using Panel = Prineren.Library.Panel;

namespace VelreRo
{
	/// <summary>
	/// Main window; every handler catches its own exceptions and shows them as an error message
	/// instead of letting them escape the event.
	/// </summary>
	internal class Main: SdiMainForm
	{
		public const string ProjectRegistrySubKey = @"Software\Torbeto\DBA";
		public const string LastBackupDateRegistryValue = "LastBackupDate";
		public const string LastBackupErrorsRegistryValue = "LastBackupErrors";

		public const string SqlServerInstanceName = "TORBETO";
		public const string SqlServerDatabaseName = "master";
		public const string SqlServerUserName = "sa";

		private const string ExternalBackupFolderName = "TORBETOBackup";

		#region Private

		/// <summary>
		/// One shared connection wrapper for the whole process, reached through the static Server
		/// property and used by the static GetSqlBatch as well.
		/// </summary>
		private static Server server = new Server();
		private Grid databases;										// bylų sąrašas
		/// <summary>
		/// Snapshot of the grid rows in DataTable order, rebuilt on each requery; handlers index it
		/// with the grid's current row index.
		/// </summary>
		private List<DbInfo> dbList;

		#endregion

		#region Public

		/// <summary>
		/// Builds the layout: a group with the database grid on the left and a panel of three
		/// button groups on the right. A wait form is shown while the grid's first query runs and
		/// is closed in finally, even if construction throws.
		/// </summary>
		public Main() : base(Application.ProductName + " " + DbVersion.Current)
		{
			WaitForm waitForm = null;

			try
			{
				// The window icon is read from an embedded resource of this assembly.
				Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("VelreRo.Images.logo.ico"));
				waitForm = new WaitForm(null, "Tikrinamos serveryje esančios bylos. Prašome palaukti...");

				SuspendLayout();

				Button closeButton;

				GroupBox gb1 = new GroupBox("Bylos", new HLayoutEngine());

				// Each column's second argument names a field of the result set that SqlDatabases
				// returns, so renaming a column there requires the same change here.
				databases = new Grid(Server);
				databases.Columns.Add(new GridColumn("Bylos pavadinimas", "DbName", 15, HorizontalAlignment.Left));
				databases.Columns.Add(new GridColumn("Audituojama įmonė", "ClnCmpName", 20, HorizontalAlignment.Left));
				databases.Columns.Add(new GridColumn("Metai", "Year", 5, HorizontalAlignment.Left));
				databases.Columns.Add(new GridColumn("Bylos būsena", "StsName", 20, HorizontalAlignment.Left));
				// cVersion from the query holds an ARGB colour, or null for the current version,
				// and colours the version cell.
				databases.Columns.Add(new GridColumn("Leidimas", "Version", 8, HorizontalAlignment.Left) { BackColorColumnName = "cVersion" });
				// The icon column picks one of two check marks by the 0/1 Licence bit from the
				// query.
				databases.Columns.Add(new IconGridColumn("Licencija", "Licence", new Icon[] {Icons.CheckMark0, Icons.CheckMark1}));
				databases.Columns.Add(new GridColumn("OFF-LINE bylos serveris", "SrcServer", 13, HorizontalAlignment.Left));
				databases.Columns.Add(new GridColumn("OFF-LINE bylos vartotojas", "SrcUserId", 13, HorizontalAlignment.Left));
				databases.Columns.Add(new GridColumn("OFF-LINE byla importuota", "SrcImpDtTime", 15, HorizontalAlignment.Left));
				databases.Columns.Add(new GridColumn("OFF-LINE byla eskportuota", "SrcExpDtTime", 15, HorizontalAlignment.Left));
				// Subscribed before SetSql, so any query that SetSql triggers already refreshes
				// dbList.
				databases.Requeried += new EventHandler(databases_Requeried);
				databases.SetSql(SqlDatabases());
				gb1.Controls.Add(databases);

				Panel panel1 = new Panel(new VLayoutEngine());
				panel1.Margin += new Padding(Metrics.EmSize50, 0, 0, 0);

				GroupBox gb2 = new GroupBox("Byla", new VLayoutEngine());
				gb2.Dock = DockStyle.Fill;

				closeButton = new Button("Sukūrimas");
				closeButton.Dock = DockStyle.Fill;
				closeButton.Click += new EventHandler(createDb_Click);
				// The create button is passed to the base form as the alignment reference for its
				// close button.
				CloseButtonAlignTo = closeButton;
				gb2.Controls.Add(closeButton);

				Button copyButton = new Button("Kopijavimas");
				copyButton.Dock = DockStyle.Fill;
				copyButton.Click += new EventHandler(copyDb_Click);
				gb2.Controls.Add(copyButton);

				Button upgradeButton = new Button("Atnaujinimas");
				upgradeButton.Dock = DockStyle.Fill;
				upgradeButton.Click += new EventHandler(upgradeDb_Click);
				gb2.Controls.Add(upgradeButton);

				Button importButton = new Button("Importavimas");
				importButton.Dock = DockStyle.Fill;
				importButton.Click += new EventHandler(importDb_Click);
				gb2.Controls.Add(importButton);

				Button exportButton = new Button("Eksportavimas");
				exportButton.Dock = DockStyle.Fill;
				exportButton.Click += new EventHandler(exportDb_Click);
				gb2.Controls.Add(exportButton);

				Button usersButton = new Button("Vartotojai");
				// The extra top margin separates the user and licence buttons from the file
				// operation buttons above them.
				usersButton.Margin += new Padding(0, Metrics.EmSize, 0, 0);
				usersButton.Dock = DockStyle.Fill;
				usersButton.Click += new EventHandler(editUsers_Click);
				gb2.Controls.Add(usersButton);

				Button enterLicenceButton = new Button("Licencijos įrašymas");
				enterLicenceButton.Dock = DockStyle.Fill;
				enterLicenceButton.Click += new EventHandler(enterLicence_Click);
				gb2.Controls.Add(enterLicenceButton);

				Button deleteButton = new Button("Panaikinimas");
				// The extra top margin sets the destructive delete button apart from the others.
				deleteButton.Margin += new Padding(0, Metrics.EmSize, 0, 0);
				deleteButton.Dock = DockStyle.Fill;
				deleteButton.Click += new EventHandler(deleteDb_Click);
				gb2.Controls.Add(deleteButton);

				panel1.Controls.Add(gb2);

				GroupBox gb3 = new GroupBox("OFF-LINE byla", new VLayoutEngine());
				gb3.Dock = DockStyle.Fill;
				gb3.Margin += new Padding(0, Metrics.EmSize, 0, 0);

				Button importOffLineDbButton = new Button("Importavimas");
				importOffLineDbButton.Dock = DockStyle.Fill;
				importOffLineDbButton.Click += new EventHandler(importOffLineDb_Click);
				gb3.Controls.Add(importOffLineDbButton);

				Button exportOffLineDbButton = new Button("Eksportavimas");
				exportOffLineDbButton.Dock = DockStyle.Fill;
				exportOffLineDbButton.Click += new EventHandler(exportOffLineDb_Click);
				gb3.Controls.Add(exportOffLineDbButton);

				panel1.Controls.Add(gb3);

				GroupBox gb4 = new GroupBox("Kita", new VLayoutEngine());
				gb4.Dock = DockStyle.Fill;
				gb4.Margin += new Padding(0, Metrics.EmSize, 0, 0);

				Button backupButton = new Button("Atsarginis kopijavimas");
				backupButton.Dock = DockStyle.Fill;
				backupButton.Click += new EventHandler(backup_Click);
				gb4.Controls.Add(backupButton);

				Button openBackupFolderButton = new Button("Atsarginis katalogas");
				openBackupFolderButton.Dock = DockStyle.Fill;
				openBackupFolderButton.Click += new EventHandler(openBackupFolder_Click);
				gb4.Controls.Add(openBackupFolderButton);

				Button changePasswordButton = new Button("Slaptažodžio keitimas");
				changePasswordButton.Dock = DockStyle.Fill;
				changePasswordButton.Click += new EventHandler(changePassword_Click);
				gb4.Controls.Add(changePasswordButton);

				panel1.Controls.Add(gb4);

				gb1.Controls.Add(panel1);
				Controls.Add(gb1);

				ResumeLayout();
			}
			catch
			{
				throw;
			}
			finally
			{
				if (waitForm != null)
					waitForm.Close();
			}
		}

		/// <summary>
		/// Runs after every grid requery and copies the columns the handlers need into DbInfo
		/// objects, in the same order as the DataTable rows. Any failure is shown as an error, and
		/// dbList then keeps its previous contents.
		/// </summary>
		private void databases_Requeried(object sender, EventArgs e)
		{
			try
			{
				DataTable tbl = databases.DataSource as DataTable;

				dbList = new List<DbInfo>(from row in tbl.AsEnumerable()
										  select new DbInfo() {
										  	// For DBNull values, ToString gives an empty string,
										  	// so a database without off-line data gets SrcServer
										  	// equal to "". The != "" checks elsewhere rely on
										  	// this.
										  	Name = row["DbName"].ToString(),
										  	Version = row["Version"].ToString(),
										  	Status = DbInfo.Object2DbStatus(row["Status"]),
										  	SrcServer = row["SrcServer"].ToString(),
										  	SrcUserId = row["SrcUserId"].ToString()
										  });
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		/// <summary>
		/// The dialog fills db, at least its Name. The database is then created from scratch with
		/// the full setup script sequence.
		/// </summary>
		private void createDb_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				DbInfo db = new DbInfo();

				if (new CreateDb(db).ShowDialog() != DialogResult.OK)
					return;

				// refresh is set only once the user confirms, so the grid is requeried after a
				// failed attempt but not after a cancel.
				refresh = true;

				CreateDb(db.Name);

				"Byla \"{0}\" sukurta sėkmingai.".Arguments(db.Name).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Copies the selected database into a new one whose name comes from the CopyDb dialog. The
		/// version and off-line checks are repeated inside CopyDb, so they hold even when CopyDb is
		/// called from elsewhere.
		/// </summary>
		private void copyDb_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				if (databases.CurrentRow == null)
					return;

				// Relies on dbList being in the same order as the grid rows.
				DbInfo srcDb = dbList[databases.CurrentRow.Index];

				if (DbVersion.Copyable.Contains(srcDb.Version) == false)
					throw new Exception("Bylos \"{0}\" leidimas netinkamas kopijavimui.".Arguments(srcDb.Name));

				// An off-line database has a non-empty SrcServer; such databases cannot be copied.
				if (srcDb.SrcServer != "")
					throw new Exception("Byla \"{0}\" yra OFF-LINE byla.".Arguments(srcDb.Name));

				DbInfo dstDb = new DbInfo();

				// The dialog receives both objects and fills dstDb, including the new name.
				if (new CopyDb(srcDb, dstDb).ShowDialog() != DialogResult.OK)
					return;

				refresh = true;

				CopyDb(srcDb, dstDb);

				"Byla \"{0}\" sėkmingai nukopijuota į bylą \"{1}\".".Arguments(srcDb.Name, dstDb.Name).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Pops up a menu just below the clicked button, offering an upgrade of the selected
		/// database or of all eligible ones.
		/// </summary>
		private void upgradeDb_Click(object sender, EventArgs e)
		{
			try
			{
				ContextMenuStrip menu = new ContextMenuStrip();
				ToolStripMenuItem item;

				item = new ToolStripMenuItem("Viena byla");
				item.Click += new EventHandler(upgradeOne_Click);
				item.Image = Icons.Database.ToBitmap();
				menu.Items.Add(item);

				item = new ToolStripMenuItem("Visos bylos");
				item.Click += new EventHandler(upgradeAll_Click);
				item.Image = Icons.Databases.ToBitmap();
				menu.Items.Add(item);

				// The point (1, Height - 2) is relative to the button, so the menu opens along its
				// bottom edge.
				menu.Show(sender as Control, new Point(1, (sender as Control).Height - 2));
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		/// <summary>
		/// Upgrades the selected database after the same eligibility checks that upgradeAll_Click
		/// applies as filters. UpgradeDb checks these again and also refuses when leftover .bck
		/// files exist.
		/// </summary>
		private void upgradeOne_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				if (databases.CurrentRow == null)
					return;

				DbInfo db = dbList[databases.CurrentRow.Index];

				// A database already at DbVersion.Current is rejected as already up to date.
				if (db.Version == DbVersion.Current)
					throw new Exception("Byla \"{0}\" yra atnaujinta.".Arguments(db.Name));

				// Only versions listed in Copyable or Upgradable can be brought to the current
				// version.
				if (DbVersion.Copyable.Contains(db.Version) == false && DbVersion.Upgradable.Contains(db.Version) == false)
					throw new Exception("Bylos \"{0}\" leidimas netinkamas atnaujinimui.".Arguments(db.Name));

				if (db.Status == DbStatus.Closed)
					throw new Exception("Byla \"{0}\" yra uždaryta.".Arguments(db.Name));

				if (db.SrcServer != "")
					throw new Exception("Byla \"{0}\" yra OFF-LINE byla.".Arguments(db.Name));

				if ("Ar tikrai norite atnaujinti bylą \"{0}\"?".Arguments(db.Name).ShowQuestion() == false)
					return;

				refresh = true;

				UpgradeDb(db);

				"Byla \"{0}\" sėkmingai atnaujinta į leidimą {1}.".Arguments(db.Name, DbVersion.Current).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Upgrades every database in dbList that passes the same filters as upgradeOne_Click. The
		/// first failure stops the loop, and the grid is still requeried.
		/// </summary>
		private void upgradeAll_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				// The query is deferred: each Count() and the foreach re-run the filters over
				// dbList. dbList only changes on requery, which happens in finally, so all three
				// see the same databases.
				var query = from db in dbList
							where db.Version != DbVersion.Current
							where DbVersion.Copyable.Contains(db.Version) || DbVersion.Upgradable.Contains(db.Version)
							where db.Status != DbStatus.Closed
							where db.SrcServer == ""
							select db;

				// An empty result is reported as an error rather than asking the user about zero
				// databases.
				if (query.Count() == 0)
					throw new Exception("Nėra bylų, kurias galima būtų atnaujinti.");

				if ("Atnaujintinų bylų skaičius: {0}.\r\n\r\nAr tikrai norite atnaujinti visas bylas?".Arguments(query.Count()).ShowQuestion() == false)
					return;

				refresh = true;

				// Upgrades run one by one, each as its own batch; databases upgraded before a
				// failure stay upgraded.
				foreach (DbInfo db in query)
					UpgradeDb(db);

				"Visos bylos atnaujintos sėkmingai.\r\n\r\nAtnaujintų bylų skaičius: {0}.".Arguments(query.Count()).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Restores a backup file chosen in the dialog under the temporary name "_" + name,
		/// rebuilds it through CopyDb into a database with the chosen name, then drops the
		/// temporary one. For example, name "Abc" restores "_Abc", copies it into "Abc" and drops
		/// "_Abc".
		/// </summary>
		private void importDb_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				DbInfo archivedDb, newDb;

				ImportDb importDb = new ImportDb();
				if (importDb.ShowDialog() != DialogResult.OK)
					return;

				archivedDb = new DbInfo();
				archivedDb.Name = "_" + importDb.dbName.Text;
				// The temporary source is labelled with the current version and no source server,
				// so CopyDb judges it by these values; it never reads them from the restored
				// database.
				archivedDb.Version = DbVersion.Current;
				archivedDb.SrcServer = "";

				newDb = new DbInfo();
				newDb.Name = importDb.dbName.Text;

				// The restore that follows moves the logical files 'Data' and 'Log', the names
				// SqlCreateDatabase gives them, to <DataFolder>\_<name>.mdf and .ldf.
				refresh = true;

				"restore database {0} from disk = '{1}' with move 'Data' to '{2}\\{3}.mdf', move 'Log' to '{2}\\{3}.ldf'".Arguments(SqlName(archivedDb.Name), SqlString(importDb.fileName.Text), Server.DataFolder, SqlString(archivedDb.Name)).Execute(Server);

				// CopyDb rebuilds the schema from the scripts and copies the data from the
				// restored database, so the new database gets the current schema.
				CopyDb(archivedDb, newDb);

				"drop database {0}".Arguments(SqlName(archivedDb.Name)).Execute(Server);

				"Byla \"{0}\" importuota sėkmingai.".Arguments(newDb.Name).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Writes a full SQL Server backup of the selected database to the file named in the export
		/// dialog. No version or off-line check is made here.
		/// </summary>
		private void exportDb_Click(object sender, EventArgs e)
		{
			try
			{
				if (databases.CurrentRow == null)
					return;

				DbInfo db = dbList[databases.CurrentRow.Index];

				// The dialog gets the selected database, and its fileName field supplies the
				// target path for the backup statement.
				ExportDb exportDb = new ExportDb(db);
				if (exportDb.ShowDialog() != DialogResult.OK)
					return;

				"backup database {0} to disk = '{1}'".Arguments(SqlName(db.Name), SqlString(exportDb.fileName.Text)).Execute(Server);

				"Byla \"{0}\" eksportuota sėkmingai.".Arguments(db.Name).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		/// <summary>
		/// Opens the user editor for the selected database, but only when it is at the current
		/// version, since the editor works against the current schema.
		/// </summary>
		private void editUsers_Click(object sender, EventArgs e)
		{
			try
			{
				if (databases.CurrentRow == null)
					return;

				DbInfo db = dbList[databases.CurrentRow.Index];

				if (db.Version != DbVersion.Current)
					throw new Exception("Bylos \"{0}\" leidimas nėra {1}.".Arguments(db.Name, DbVersion.Current));

				new Users(db.Name).ShowDialog();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		/// <summary>
		/// Stores the licence text entered by the user into the AdtCmpName column of the selected
		/// database's Settings table.
		/// </summary>
		private void enterLicence_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				if (databases.CurrentRow == null)
					return;

				DbInfo db = dbList[databases.CurrentRow.Index];

				if (db.Version != DbVersion.Current)
					throw new Exception("Bylos \"{0}\" leidimas nėra {1}.".Arguments(db.Name, DbVersion.Current));

				EnterDbLicence enterDbLicence = new EnterDbLicence();
				if (enterDbLicence.ShowDialog() != DialogResult.OK)
					return;

				// The listing query shows Licence as 1 exactly when Settings.AdtCmpName is not
				// null, so the requery after this update turns the icon on.
				refresh = true;

				"update {0}..Settings set AdtCmpName = '{1}'".Arguments(SqlName(db.Name), SqlString(enterDbLicence.licence.Text)).Execute(Server);
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Drops the selected database after a warning confirmation; no backup is taken first.
		/// </summary>
		private void deleteDb_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				if (databases.CurrentRow == null)
					return;

				DbInfo db = dbList[databases.CurrentRow.Index];

				if ("Ar tikrai norite panaikinti bylą \"{0}\"?".Arguments(db.Name).ShowWarningQuestion() == false)
					return;

				// Set before the drop, so the grid reflects the server state even if the drop
				// fails.
				refresh = true;

				"drop database {0}".Arguments(SqlName(db.Name)).Execute(Server);

				"Byla \"{0}\" panaikinta sėkmingai.".Arguments(db.Name).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Pulls a database from another server into a local off-line copy with the same name,
		/// using the server, database and credentials entered in the dialog.
		/// </summary>
		private void importOffLineDb_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				ImportOffLineDb importOffLineDb = new ImportOffLineDb();
				if (importOffLineDb.ShowDialog() != DialogResult.OK)
					return;

				refresh = true;

				// The dialog's fields are passed straight through; ImportOffLineDb does the checks
				// against the remote server inside the SQL batch.
				ImportOffLineDb(importOffLineDb.serverName.Text, importOffLineDb.dbName.Text, importOffLineDb.userName.Text, importOffLineDb.userPassword.Text);

				"OFF-LINE byla \"{0}\" importuota sėkmingai.".Arguments(importOffLineDb.dbName.Text).ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
					databases.Requery();
			}
		}

		/// <summary>
		/// Pushes local changes of an off-line database back to its source server, which is
		/// recorded in SrcServer when the database is imported. Requires the current version and a
		/// non-empty SrcServer.
		/// </summary>
		private void exportOffLineDb_Click(object sender, EventArgs e)
		{
			bool refresh = false;

			try
			{
				if (databases.CurrentRow == null)
					return;

				DbInfo db = dbList[databases.CurrentRow.Index];

				if (db.Version != DbVersion.Current)
					throw new Exception("Bylos \"{0}\" leidimas netinkamas eksportavimui.".Arguments(db.Name));

				if (db.SrcServer == "")
					throw new Exception("Byla \"{0}\" nėra OFF-LINE byla.".Arguments(db.Name));

				// The server, database and user are fixed by the import, so the dialog only needs
				// to collect the password.
				ExportOffLineDb exportOffLineDb = new ExportOffLineDb(db.SrcServer, db.Name, db.SrcUserId);
				if (exportOffLineDb.ShowDialog() != DialogResult.OK)
					return;

				refresh = true;

				// GetDataTable runs the statement list and returns the final result set, which
				// lists local changes that were not pushed because the same cell was also changed
				// on the source.
				DataTable tbl = Server.GetDataTable(SqlExportOffLineDb(db.SrcServer, db.Name, db.SrcUserId, exportOffLineDb.userPassword.Text));

				// An empty list means every local change was exported; otherwise the conflicting
				// changes are shown in a log dialog.
				if (tbl.Rows.Count == 0)
				{
					"OFF-LINE byla \"{0}\" eksportuota sėkmingai.".Arguments(db.Name).ShowInformation();
				}
				else
				{
					new ExportDbLog(tbl).ShowDialog();
				}
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
			finally
			{
				if (refresh)
				{
					// The export batch switches to the exported database with a use statement, so
					// the connection is put back on master before the grid query runs.
					Server.Execute("use master");
					databases.Requery();
				}
			}
		}

		/// <summary>
		/// Confirms, then runs the full backup of all listed databases through Backup.
		/// </summary>
		private void backup_Click(object sender, EventArgs e)
		{
			try
			{
				// Backup itself returns silently on an empty list; this check turns that case into
				// a visible message.
				if (dbList.Count() == 0)
					throw new Exception("Serveryje nėra bylų.");

				if ("Ar tikrai norite atlikti atsarginį bylų kopijavimą?".ShowQuestion() == false)
					return;

				Backup();

				"Atsarginis bylų kopijavimas atliktas sėkmingai.".ShowInformation();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		/// <summary>
		/// Opens the backup folder in Windows Explorer.
		/// </summary>
		private void openBackupFolder_Click(object sender, EventArgs e)
		{
			try
			{
				// The folder path is passed as Explorer's command-line argument.
				Process.Start("Explorer.exe", Server.BackupFolder);
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		/// <summary>
		/// Opens the password change dialog; nothing is refreshed afterwards.
		/// </summary>
		private void changePassword_Click(object sender, EventArgs e)
		{
			try
			{
				new ChangePassword().ShowDialog();
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		/// <summary>
		/// Read-only access to the shared static Server instance, also used by other forms through
		/// Main.Server.
		/// </summary>
		public static Server Server
		{
			get { return server; }
		}

		#endregion

		#region Private

		/// <summary>
		/// Prieš atsarginį kopijavimą tikrinama, ar diske nėra įvairių *.bck failų. Jeigu yra, laikoma,
		/// kad ankstesnis atsarginis kopijavimas buvo nutrauktas ir naujas kopijavimas negalimas. Visi *.bck failai
		/// yra pavadinami pagal bylas, >>>o ne pagal laiką<<<, kaip *.zip failai.
		/// </summary>
		public void Backup()
		{
			// Backs up every database in dbList to <BackupFolder>\<name>.bck, packs these files
			// into a per-day zip, deletes the .bck files, and copies all zips to each ready drive
			// that has the external backup folder at its root. Does nothing when dbList is empty.
			if (dbList.Count() == 0)
				return;

			// Deferred query: each of the three loops below builds fresh FileInfo objects, so
			// Exists reflects the disk at the moment of each loop.
			var localBackupFileQuery = from row in dbList
									   select new FileInfo("{1}\\{0}.bck".Arguments(row.Name, Server.BackupFolder));

			// Any existing .bck file for a listed database stops the backup before anything is
			// written. Such a file would be overwritten or packed by mistake, and UpgradeDb leaves
			// files with the same naming.
			foreach (FileInfo fileInfo in localBackupFileQuery)
				if (fileInfo.Exists)
					throw new Exception("Diske yra byla \"{0}\".".Arguments(fileInfo.FullName));

			// One backup statement per database, all sent together in a single call.
			List<string> sqlBatch = new List<string>();

			foreach (DbInfo db in dbList)
				sqlBatch.Add("backup database {0} to disk = '{1}\\{2}.bck'".Arguments(SqlName(db.Name), Server.BackupFolder, SqlString(db.Name)));

			// If this call throws, no zip is written and any .bck files it produced stay on disk,
			// which blocks the next run until they are removed.
			Server.Execute(sqlBatch);

			// The name uses only the day of the month with two digits. For example, on the 7th the
			// file is 07.zip, so at most 31 zips rotate and each one replaces the zip from the
			// same day of an earlier month.
			FileInfo zipFileInfo = new FileInfo("{1}\\{0:D2}.zip".Arguments(DateTime.Now.Day, Server.BackupFolder));

			// An existing zip for today's day number is deleted, so the new archive never mixes in
			// entries from an earlier backup.
			if (zipFileInfo.Exists)
			{
				zipFileInfo.Delete();
			}

			// Builds the archive at maximum compression.
			ZipFile zip = new ZipFile(zipFileInfo.FullName);
			zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;

			// The empty directory argument stores each .bck at the root of the archive.
			foreach (var fileInfo in localBackupFileQuery)
				zip.AddFile(fileInfo.FullName, "");

			// The zip is saved before the .bck files are removed, so a failure while saving leaves
			// them on disk.
			zip.Save();

			foreach (var fileInfo in localBackupFileQuery)
				fileInfo.Delete();

			// Every zip in the backup folder is mirrored, including older days, and not only the
			// one just written.
			FileInfo[] zipFiles = new DirectoryInfo(Server.BackupFolder).GetFiles("*.zip");

			// Drives that are not ready, such as empty card readers, are skipped.
			var driveQuery = from row in DriveInfo.GetDrives()
							 where row.IsReady
							 select row;

			// A drive takes part only if a folder named ExternalBackupFolderName already exists at
			// its root; the folder is never created here.
			foreach (DriveInfo driveInfo in driveQuery)
			{
				// RootDirectory.FullName already ends with a backslash, for example E:\, so the
				// folder name is appended directly.
				DirectoryInfo externalBackupDirectoryInfo = new DirectoryInfo("{0}{1}".Arguments(driveInfo.RootDirectory.FullName, ExternalBackupFolderName));

				if (externalBackupDirectoryInfo.Exists)
				{
					foreach (FileInfo zipFileReference in zipFiles)
					{
						FileInfo externalZipFileInfo = new FileInfo(@"{0}\{1}".Arguments(externalBackupDirectoryInfo.FullName, zipFileReference.Name));

						// A zip is copied when it is missing on the drive or its creation time
						// differs, with overwrite allowed.
						if (externalZipFileInfo.Exists == false || externalZipFileInfo.CreationTime != zipFileReference.CreationTime)
							zipFileReference.CopyTo(externalZipFileInfo.FullName, true);
					}
				}
			}
		}

		/// <summary>
		/// Creates an empty database with the given name and runs the complete setup script
		/// sequence inside it, as one batch. Whether it succeeds or fails, the connection is
		/// returned to master.
		/// </summary>
		private void CreateDb(string dbName)
		{
			try
			{
				List<string> sqlBatch = new List<string>();

				// Creation has to come first so that the use statement and the scripts find the
				// database.
				sqlBatch.Add(SqlCreateDatabase(dbName, Server.DataFolder));
				sqlBatch.Add("use {0}".Arguments(SqlName(dbName)));
				// The scripts are embedded resources run in this fixed order; later scripts rely
				// on objects created by earlier ones.
				sqlBatch.AddRange(GetSqlBatch("Datatypes.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01-Other.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup02.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup03.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup03-Log.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup04.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-01-IntCstData.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-02-CstBsnInfo.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-03-PsbDoAdtEstimations.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-04-AdtConclusions.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-05-DocGroups.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-06-CnsDtTypes.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-07-Documents.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-08-AdtFields.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-09-AdtPrgSmmTypes.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-10-Assertions.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-11-Questionaires.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-12-SgnLvlGroups.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-13-AdtProcedures.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-14-SgnDstEvaluations.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-15-BlnProfit.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-16-Accounts.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-17-SgnDstEvlItems.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-18-Summary&Assertions.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup05-19-Settings.sql"));

				// One call runs the whole list; a failure inside it can leave a partly set up
				// database behind.
				Server.Execute(sqlBatch);
			}
			finally
			{
				// Needed because the batch switched the connection into the new database with use.
				Server.Execute("use master");
			}
		}

		/// <summary>
		/// Copies a database by building a fresh schema in the temporary database X, copying the
		/// source data into it, then backing up X and restoring it under the destination name. The
		/// result gets the schema from the current scripts whatever the source's actual layout. X
		/// is dropped, and X.bck is deleted only when the whole batch succeeds.
		/// </summary>
		private void CopyDb(DbInfo source, DbInfo destination)
		{
			try
			{
				List<string> sqlBatch = new List<string>();
				string sql;

				// tikrinamas byloms deklaruotas leidimas

				if (DbVersion.Copyable.Contains(source.Version) == false)
					throw new Exception("Bylos \"{0}\" leidimas netinkamas kopijavimui.".Arguments(source.Name));

				// Off-line databases are excluded; only their export may write back to the source.
				if (source.SrcServer != "")
					throw new Exception("Byla \"{0}\" yra OFF-LINE byla.".Arguments(source.Name));

				// tikrinama, ar diske nėra laikinos atsarginės kopijos

				FileInfo backupFile = new FileInfo(@"{0}\X.bck".Arguments(Server.BackupFolder));
				// A leftover X.bck means an earlier copy, upgrade or import did not finish.
				// Proceeding would overwrite or append to it, so the operation is refused.
				if (backupFile.Exists)
					throw new Exception("Diske yra byla \"{0}\".".Arguments(backupFile.FullName));

				// sukuriama originalo kopija (X)

				sqlBatch.Add(SqlCreateDatabase("X", Server.DataFolder));
				// Every following script runs inside X until the use master further down.
				sqlBatch.Add("use X");
				sqlBatch.AddRange(GetSqlBatch("Datatypes.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01-Other.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup02.sql"));
				// Copy.sql is built before the remaining setup scripts. Its {0} placeholder
				// becomes the bracketed source name plus "..", and {1} becomes "X..", so its
				// statements read from source tables and write into X tables. For example, source
				// Abc gives [Abc]..
				List<string> copySqlBatch = GetSqlBatch("Copy.sql");
				for (int i = 0; i < copySqlBatch.Count; i++)
					copySqlBatch[i] = copySqlBatch[i].Arguments(SqlName(source.Name) + "..", "X..");
				sqlBatch.AddRange(copySqlBatch);
				sqlBatch.AddRange(GetSqlBatch("Setup03.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup03-Log.sql"));
				// The remaining setup scripts run after the data copy, on the filled tables of X.
				sqlBatch.AddRange(GetSqlBatch("Setup04.sql"));

				// vartotojų teisės

				sqlBatch.Add(SqlResetUserRights());

				// kopijos (X) atsarginis kopijavimas į diską

				sqlBatch.Add("use master");
				// The copy is moved through a backup file so that the final database gets its own
				// name and its files <name>.mdf and .ldf in the data folder.
				sql = @"backup database X to disk = '{0}\X.bck'".Arguments(Server.BackupFolder);
				sqlBatch.Add(sql);

				// kopijos (X) atstatymas gavėjo vardu

				sql = @"restore database {0} from disk = '{2}\X.bck' with move 'Data' to '{1}\{3}.mdf', move 'Log' to '{1}\{3}.ldf'".Arguments(SqlName(destination.Name), Server.DataFolder, Server.BackupFolder, SqlString(destination.Name));
				// The move clauses refer to the logical names Data and Log given by
				// SqlCreateDatabase. Without replace, the restore does not overwrite an existing
				// database with the destination name.
				sqlBatch.Add(sql);

				// laikinos bylos X panaikinimas

				sql = "drop database X";
				sqlBatch.Add(sql);

				// All steps run in one call; on failure X and X.bck can remain, and the X.bck
				// check above then blocks later operations.
				Server.Execute(sqlBatch);

				// Removed only after success, which releases the X.bck lock for the next
				// operation.
				backupFile.Delete();
			}
			finally
			{
				// The batch ends in master already, but an exception may leave the connection
				// inside X.
				Server.Execute("use master");
			}
		}

		/// <summary>
		/// Rebuilds a database in place at the current version. Other sessions are cut off, X is
		/// built from the scripts, and the data is filled in by Copy.sql for Copyable versions or
		/// by Upgrade.sql for Upgradable ones. The original is backed up to &lt;name&gt;.bck, and X
		/// is then restored over it with replace. The original backup ends up in a dated zip, and
		/// both temporary files are removed.
		/// </summary>
		private void UpgradeDb(DbInfo dbInfo)
		{
			try
			{
				List<string> sqlBatch = new List<string>();
				string sql;
				// copy is true when the version's schema can simply be copied, and false when
				// Upgrade.sql has to convert it.
				bool copy;

				// tikrinamas deklaruotas leidimas

				if (DbVersion.Copyable.Contains(dbInfo.Version))
					copy = true;
				else if (DbVersion.Upgradable.Contains(dbInfo.Version))
					copy = false;
				else
					throw new Exception("Bylos \"{0}\" leidimas netinkamas atnaujinimui.".Arguments(dbInfo.Name));

				// Closed databases are never upgraded.
				if (dbInfo.Status == DbStatus.Closed)
					throw new Exception("Byla \"{0}\" yra uždaryta.".Arguments(dbInfo.Name));

				if (dbInfo.SrcServer != "")
					throw new Exception("Byla \"{0}\" yra OFF-LINE byla.".Arguments(dbInfo.Name));

				// tikrinama, ar diske nėra atsarginių kopijų

				FileInfo backupX = new FileInfo(@"{0}\X.bck".Arguments(Server.BackupFolder));
				// Same lock as in CopyDb: a leftover X.bck stops the operation.
				if (backupX.Exists)
					throw new Exception("Diske yra byla \"{0}\".".Arguments(backupX.FullName));

				// A leftover <name>.bck from an earlier upgrade or backup would be added to the
				// zip in place of the new one, so it also stops the operation.
				FileInfo backupOriginalDb = new FileInfo(@"{0}\{1}.bck".Arguments(Server.BackupFolder, dbInfo.Name));
				if (backupOriginalDb.Exists)
					throw new Exception("Diske yra byla \"{0}\".".Arguments(backupOriginalDb.FullName));

				// kitų seansų nutraukimas

				sql = "alter database {0} set restricted_user with rollback immediate".Arguments(SqlName(dbInfo.Name));
				// Restricted mode rolls back other users' open transactions and disconnects them,
				// so the later backup and restore see a stable database.
				sqlBatch.Add(sql);

				// sukuriama originalo kopija (X)

				sql = SqlCreateDatabase("X", Server.DataFolder);
				sqlBatch.Add(sql);

				sql = "use X";
				sqlBatch.Add(sql);

				sqlBatch.AddRange(GetSqlBatch("Datatypes.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01-Other.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup02.sql"));

				List<string> cuSqlBatch;
				// Both scripts take the same two prefixes, so only the choice of script differs
				// between the two paths.
				if (copy)
					cuSqlBatch = GetSqlBatch("Copy.sql");
				else
					cuSqlBatch = GetSqlBatch("Upgrade.sql");

				// Fills {0} with the bracketed original name plus ".." and {1} with "X..", so the
				// scripts read from the original and write into X.
				for (int i = 0; i < cuSqlBatch.Count; i++)
					cuSqlBatch[i] = cuSqlBatch[i].Arguments(SqlName(dbInfo.Name) + "..", "X..");

				sqlBatch.AddRange(cuSqlBatch);
				// sql still holds "use X" here, so this re-issues it and the following setup
				// scripts run in X even if the copy or upgrade script changed the current
				// database.
				sqlBatch.Add(sql);

				sqlBatch.AddRange(GetSqlBatch("Setup03.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup03-Log.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup04.sql"));

				// vartotojų teisės

				sqlBatch.Add(SqlResetUserRights());

				// originalo bylos atsarginė kopija

				sql = "use master";
				sqlBatch.Add(sql);

				// The original is backed up before it is replaced; this file is what goes into the
				// zip afterwards.
				sql = @"backup database {0} to disk = '{1}\{2}.bck'".Arguments(SqlName(dbInfo.Name), Server.BackupFolder, SqlString(dbInfo.Name));
				sqlBatch.Add(sql);

				// kopijos (X) atsarginis kopijavimas į diską

				sql = @"backup database X to disk = '{0}\X.bck'".Arguments(Server.BackupFolder);
				// X itself is backed up so it can be restored under the original's name and files.
				sqlBatch.Add(sql);

				// originalo kopija (X) atstatoma originalu

				sql = @"restore database {0} from disk = '{2}\X.bck' with move 'Data' to '{1}\{3}.mdf', move 'Log' to '{1}\{3}.ldf', replace".Arguments(SqlName(dbInfo.Name), Server.DataFolder, Server.BackupFolder, SqlString(dbInfo.Name));
				// replace is needed because a database with this name still exists. The restore
				// puts X's contents into <name>.mdf and .ldf.
				sqlBatch.Add(sql);

				// laikinos bylos X panaikinimas

				sql = "drop database X";
				sqlBatch.Add(sql);

				// Everything above runs in one call. If it fails, the database may stay in
				// restricted mode, and the .bck files block a retry until they are removed.
				Server.Execute(sqlBatch);

				// originalo atsarginė kopija įtraukiama į zip archyvą

				backupX.Delete();

				// One archive per day and target version, for example 2024.03.05-<Current>.zip.
				// Several upgrades on one day add to the same archive.
				FileInfo zipFileInfo = new FileInfo(@"{0}\{1:yyyy.MM.dd}-{2}.zip".Arguments(Server.BackupFolder, DateTime.Now, DbVersion.Current));
				ZipFile zip;
				// An existing archive is opened and extended instead of replaced, so other
				// databases upgraded the same day are kept.
				if (zipFileInfo.Exists)
					zip = ZipFile.Read(zipFileInfo.FullName);
				else
					zip = new ZipFile(zipFileInfo.FullName);
				zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
				// UpdateFile adds the .bck, or replaces an entry with the same name, at the root
				// of the archive. A second upgrade of the same database on the same day therefore
				// keeps only the newer backup.
				zip.UpdateFile(backupOriginalDb.FullName, "");
				zip.Save();

				// Deleted only after the archive is saved, so the original's backup is always on
				// disk or in the zip.
				backupOriginalDb.Delete();
			}
			finally
			{
				// Returns the connection to master even when the batch failed inside X.
				Server.Execute("use master");
			}
		}

		/// <summary>
		/// Creates a local off-line copy of a database from another server. The remote instance is
		/// linked as &lt;server&gt;\SqlServerInstanceName, and the database is checked to exist and
		/// to be at the current version. The data is copied into a freshly built X, which is marked
		/// with the source details and then restored under the remote database's name. The whole
		/// flow runs as one statement list.
		/// </summary>
		private void ImportOffLineDb(string srcServer, string srcDatabase, string srcUser, string srcPassword)
		{
			try
			{
				List<string> sqlBatch = new List<string>();
				string sql;

				// tikrinama, ar diske nėra laikinos atsarginės kopijos

				FileInfo backupFile = new FileInfo(@"{0}\X.bck".Arguments(Server.BackupFolder));
				// The same X.bck lock as in CopyDb and UpgradeDb.
				if (backupFile.Exists)
					throw new Exception("Diske yra byla \"{0}\".".Arguments(backupFile.FullName));

				// laikinai prijungiamas serveris, iš kurio importuojama bazė

				sql = @"
					if exists (select * from sys.servers where name = '{0}')
						execute sp_dropserver '{0}', 'droplogins'

					execute sp_addlinkedserver '{0}'

					execute sp_addlinkedsrvlogin '{0}', 'false', '{1}', '{2}', '{3}'
				".Arguments(SqlString(srcServer + "\\" + SqlServerInstanceName), SqlServerUserName, SqlString(srcUser), SqlString(srcPassword));

				// Any existing linked server with this name is dropped with its logins and
				// re-added. The local SqlServerUserName login is then mapped to the user and
				// password entered in the dialog, without passing the caller's own credentials.
				sqlBatch.Add(sql);

				// tikrinama, ar prijungtame serveryje yra tokio pavadinimo bazė

				sql = @"
					if not exists (select * from {0}.master.sys.databases where name = '{1}')
						raiserror ('Serveryje ""{2}"" bylos ""{1}"" nėra.', 16, 1)
					".Arguments(SqlName(srcServer + "\\" + SqlServerInstanceName), SqlString(srcDatabase), SqlString(srcServer), DbVersion.Current);

				// Raises a severity 16 error when the remote instance has no database with that
				// name, so the copy does not start.
				sqlBatch.Add(sql);

				// tikrinamas importuojamos bazės leidimas

				string remoteDbPrefix = "{0}.{1}.dbo.".Arguments(SqlName(srcServer + "\\" + SqlServerInstanceName), SqlName(srcDatabase));

				// Version check on the remote Settings table, through the four-part prefix <linked
				// server>.<database>.dbo.
				sql = @"
					if not exists (select * from {0}Settings where Version = '{1}')
						raiserror ('Bylos ""{2}"" leidimas netinkamas importavimui.', 16, 1)
					".Arguments(remoteDbPrefix, DbVersion.Current, SqlString(srcDatabase));

				// Import needs the remote database to be at exactly DbVersion.Current, because
				// Copy.sql assumes the current schema on both sides.
				sqlBatch.Add(sql);

				// sukuriama importuojamos bazės kopija

				sql = SqlCreateDatabase("X", Server.DataFolder);
				sqlBatch.Add(sql);

				sql = "use X";
				sqlBatch.Add(sql);

				sqlBatch.AddRange(GetSqlBatch("Datatypes.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup01-Other.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup02.sql"));

				List<string> cuSqlBatch;
				// Only Copy.sql is used here, since the source is already at the current version.
				cuSqlBatch = GetSqlBatch("Copy.sql");

				// Unlike CopyDb, the source prefix here is the four-part remote prefix, so the
				// copy reads across the linked server.
				for (int i = 0; i < cuSqlBatch.Count; i++)
					cuSqlBatch[i] = cuSqlBatch[i].Arguments(remoteDbPrefix, "X..");

				sqlBatch.AddRange(cuSqlBatch);

				sqlBatch.AddRange(GetSqlBatch("Setup03.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup03-Log.sql"));
				sqlBatch.AddRange(GetSqlBatch("Setup04.sql"));

				// vartotojų teisės

				sqlBatch.Add(SqlResetUserRights());

				// byla pažymima kaip OFF-LINE byla

				sql = @"
					update Settings
					set SrcServer = '{0}', SrcUserId = '{1}', SrcImpDtTime = getdate()
					".Arguments(SqlString(srcServer), SqlString(srcUser));

				// The Src columns in X's Settings mark the result as off-line, and SrcImpDtTime is
				// the reference time that the export compares log entries against.
				sqlBatch.Add(sql);

				// kopijos (X) atsarginis kopijavimas į diską

				sql = "use master";
				sqlBatch.Add(sql);

				sql = @"backup database X to disk = '{0}\X.bck'".Arguments(Server.BackupFolder);
				sqlBatch.Add(sql);

				// kopijos (X) atstatymas importuojamos bylos vardu

				sql = @"restore database {0} from disk = '{2}\X.bck' with move 'Data' to '{1}\{3}.mdf', move 'Log' to '{1}\{3}.ldf'".Arguments(SqlName(srcDatabase), Server.DataFolder, Server.BackupFolder, SqlString(srcDatabase));
				// Restored under the remote database's own name, so a local database with that
				// name makes the restore fail.
				sqlBatch.Add(sql);

				// laikinos bylos X panaikinimas

				sql = "drop database X";
				sqlBatch.Add(sql);

				// Linked-server checks, copy and restore all run in this single call.
				Server.Execute(sqlBatch);

				// laikinos atsarginės kopijos failas panaikinamas

				backupFile.Delete();
			}
			finally
			{
				// The batch ends in master, but an exception may leave the connection inside X.
				Server.Execute("use master");
			}
		}

		/// <summary>
		/// Returns the T-SQL that the grid runs to list databases. Each non-system database is read
		/// in a cursor, and its Settings values are copied into a temp table. Status is turned into
		/// text and the version into a colour.
		/// </summary>
		private string SqlDatabases()
		{
			string versions = null;

			// Builds a quoted comma list of all eligible versions. For example, Copyable {"1.0"}
			// and Upgradable {"1.1"} give '1.0', '1.1'. Union removes a version listed in both.
			foreach (string version in DbVersion.Copyable.Union(DbVersion.Upgradable))
			{
				if (versions == null)
					versions = "'{0}'".Arguments(version);
				else
					versions += ", '{0}'".Arguments(version);
			}

			// Placeholders: {0} the current version, {1} the version list, {2} and {3} the yellow
			// and red colours as ARGB integers. Each database gets a row first. The two updates
			// run as separate dynamic SQL in try/catch, so a database without Settings keeps null
			// details with Licence 0. If only the Src columns are missing, the first update still
			// applies. cVersion is null for the current version, yellow for eligible versions and
			// red for unknown or missing ones.
			return @"
				declare @CDbName as sysname, @SQL varchar (max)

				create table #Databases
				(
					DbName sysname not null,
					ClnCmpName varchar (100) null,
					Year int null,
					Status int null,
					Version varchar (10) null,
					Licence bit not null,
					SrcServer varchar (20) null,
					SrcUserId varchar (20) null,
					SrcImpDtTime datetime null,
					SrcExpDtTime datetime null
				)

				declare C cursor local static for
				select name 
				from sys.databases
				where name not in ('master', 'model', 'msdb', 'tempdb')

				open C

				fetch C into @CDbName

				while @@fetch_status = 0
				begin
					insert into #Databases (DbName, ClnCmpName, Year, Status, Version, Licence, SrcServer, SrcUserId, SrcImpDtTime, SrcExpDtTime)
					values (@CDbName, null, null, null, null, 0, null, null, null, null)

					set @SQL =
						'
							update T1
							set T1.ClnCmpName = T2.ClnCmpName, T1.Year = T2.Year, T1.Status = T2.Status, T1.Version = T2.Version,
								T1.Licence = case when T2.AdtCmpName is null then 0 else 1 end
							from #Databases T1, ' + quotename(@CDbName) + '..Settings T2
							where T1.DbName = ''' + replace(@CDbName, '''', '''''') + '''
						'

					begin try
						execute (@SQL)
					end try
					begin catch
					end catch

					set @SQL =
						'
							update T1
							set T1.SrcServer = T2.SrcServer, T1.SrcUserId = T2.SrcUserId, T1.SrcImpDtTime = T2.SrcImpDtTime,
								T1.SrcExpDtTime = T2.SrcExpDtTime
							from #Databases T1, ' + quotename(@CDbName) + '..Settings T2
							where T1.DbName = ''' + replace(@CDbName, '''', '''''') + '''
						'

					begin try
						execute (@SQL)
					end try
					begin catch
					end catch

					fetch C into @CDbName
				end

				close C

				deallocate C

				select DbName, ClnCmpName, Year, Status, Version, Licence, SrcServer, SrcUserId, SrcImpDtTime, SrcExpDtTime,
					case Status
						when 0 then 'Ruošiama naudojimui'
						when 1 then 'Paruošta naudojimui'
						when 2 then 'Uždaryta'
						else null
					end StsName,
					case
						when Version is null then {3}	-- nenurodyta
						when Version = '{0}' then null	-- DbVersion.Current
						when Version in ({1}) then {2}	-- DbVersion.Copyable or DbVerion.Upgradable
						else {3}
					end cVersion,
					Licence iLicence
				from #Databases

				drop table #Databases
			".Arguments(DbVersion.Current, versions, BackColors.Yellow.ToArgb(), BackColors.Red.ToArgb());
		}

		/// <summary>
		/// Returns a create database statement whose data and log files are named Data and Log. The
		/// restore statements' move clauses depend on these names. Files go to
		/// &lt;directoryPath&gt;\&lt;dbName&gt;.mdf and .ldf with the given sizes and growth.
		/// </summary>
		private string SqlCreateDatabase(string dbName, string directoryPath)
		{
			// SqlName brackets the database name, while SqlString escapes it for use inside the
			// quoted file paths.
			return @"
				create database {0} 
				on (name = Data, filename = '{1}\{2}.mdf', size = 10, filegrowth = 5) 
				log on (name = Log, filename = '{1}\{2}.ldf', size = 5)
			".Arguments(SqlName(dbName), directoryPath, SqlString(dbName));
		}

		/// <summary>
		/// Returns T-SQL that calls spUserUpd once for every row of Users, in Id order, with the
		/// user's stored name and role. This re-applies the rights of each user in the current
		/// database. It must run after use of the new database, since Users and the procedures are
		/// unqualified. Errors go to spErrorHandler.
		/// </summary>
		private string SqlResetUserRights()
		{
			// The cursor is local and static, so it reads a fixed snapshot of Users while
			// spUserUpd runs.
			return @"
				begin try
					declare @CId dtUserId, @CFrsName dtFrsUsrName, @CLstName dtLstUsrName, @CRole dtRole

					declare C cursor local static for
					select Id, FrsName, LstName, Role
					from Users
					order by Id

					open C

					fetch C
					into @CId, @CFrsName, @CLstName, @CRole

					while @@fetch_status = 0
					begin
						execute spUserUpd @CId, @CFrsName, @CLstName, @CRole

						fetch C
						into @CId, @CFrsName, @CLstName, @CRole
					end

					close C

					deallocate C
				end try
				begin catch
					execute spErrorHandler
				end catch
			";
		}

		/// <summary>
		/// Builds, without running, the statement list for exporting an off-line database to its
		/// source. The checks run first, then the linked server is set up, and then the local log
		/// changes are pushed. The last statement returns the changes that could not be pushed.
		/// exportOffLineDb_Click runs the list with GetDataTable.
		/// </summary>
		private List<string> SqlExportOffLineDb(string srcServer, string srcDatabase, string srcUser, string srcPassword)
		{
			try
			{
				List<string> sqlBatch = new List<string>();
				string sql;

				// tikrinama, ar eksportuojama byla yra OFF-LINE byla

				string localDbPrefix = "{0}.dbo.".Arguments(SqlName(srcDatabase));
				// localDbPrefix qualifies tables of the local copy, and remoteDbPrefix those of
				// the same-named database on the linked server.
				string remoteDbPrefix = "{0}.{1}.dbo.".Arguments(SqlName(srcServer + "\\" + SqlServerInstanceName), SqlName(srcDatabase));

				// The local Settings must carry a SrcServer, which ImportOffLineDb sets.
				sql = @"
					if (select SrcServer from {0}Settings) is null
						raiserror ('Nurodyta byla nėra OFF-LINE byla.', 16, 1)
					".Arguments(localDbPrefix);

				// Each check raises a severity 16 error and is added before the statements that
				// change data.
				sqlBatch.Add(sql);

				// tikrinama, ar byla jau eksportuota

				sql = @"
					if (select SrcExpDtTime from {0}Settings) is not null
						raiserror ('Nurodyta OFF-LINE byla yra eksportuota.', 16, 1)
					".Arguments(localDbPrefix);

				// A set SrcExpDtTime means an earlier export finished, and exporting twice is
				// refused.
				sqlBatch.Add(sql);

				// tikrinamas OFF-LINE bylos leidimas

				sql = @"
					if (select Version from {0}Settings) <> '{1}'
						raiserror ('Nurodytos OFF-LINE bylos leidimas netinkamas eksportavimui.', 16, 1)
					".Arguments(localDbPrefix, DbVersion.Current);

				// The local copy must be at the current version.
				sqlBatch.Add(sql);

				// tikrinama, ar nėra struktūrinių pakeitimų, padarytų po importavimo

				sql = @"
					if exists (select * from {0}Log where (Action = 0 or Action = 2) and DtTime > (select SrcImpDtTime from {0}Settings))
						raiserror ('Nurodyta OFF-LINE byla turi struktūrinių pakeitimų, padarytų po importavimo.', 16, 1)
					".Arguments(localDbPrefix);

				// The existing comment treats log actions 0 and 2 as structural; any such entry
				// after the import time blocks the export.
				sqlBatch.Add(sql);

				// laikinai prijungiamas serveris, prie kurio reikės prisijungti

				sql = @"
					if exists (select * from sys.servers where name = '{0}')
						execute sp_dropserver '{0}', 'droplogins'

					execute sp_addlinkedserver '{0}'

					execute sp_addlinkedsrvlogin '{0}', 'false', '{1}', '{2}', '{3}'
				".Arguments(SqlString(srcServer + "\\" + SqlServerInstanceName), SqlServerUserName, SqlString(srcUser), SqlString(srcPassword));

				// Same linked server setup as ImportOffLineDb, so the remote checks and updates
				// below can reach the source.
				sqlBatch.Add(sql);

				// tikrinamas OFF-LINE bylos originalo leidimas

				sql = @"
					if (select Version from {0}Settings) <> '{1}'
						raiserror ('Nurodytos OFF-LINE bylos originalo leidimas netinkamas eksportavimui.', 16, 1)
					".Arguments(remoteDbPrefix, DbVersion.Current);

				// The source database must also still be at the current version.
				sqlBatch.Add(sql);

				// tikrinama, ar nėra įrašų, kurie po importavimo koreguoti OFF-LINE byloje,
				// bet panaikinti OFF-LINE bylos originale

				sql = @"
					declare @SrcImpDtTime datetime

					select @SrcImpDtTime = SrcImpDtTime
					from {0}Settings

					if exists 
						(
							select * 
							from (select * from {0}Log where DtTime > @SrcImpDtTime) T1
								join (select * from {1}Log where DtTime > @SrcImpDtTime and Action = 2) T2
									on T2.TableId = T1.TableId and T2.RowId = T1.RowId
						)
						raiserror ('Yra įrašų, kurie po importavimo buvo koreguoti OFF-LINE byloje, bet panaikinti OFF-LINE bylos originale.', 16, 1)
					".Arguments(localDbPrefix, remoteDbPrefix);

				// Refuses the export when a row changed locally since import was given action 2 on
				// the source after the same time. The join matches on table and row only, not on
				// column.
				sqlBatch.Add(sql);

				// The push script uses unqualified Log, Settings and Comments, so it must run
				// inside the local database.
				sql = "use {0}".Arguments(SqlName(srcDatabase));
				sqlBatch.Add(sql);

				// Only local log entries more than 2 seconds after SrcImpDtTime count. The cursor
				// skips every cell that the source also changed with action 1 after that time.
				// Each remaining entry becomes dynamic "update <remote>.<table> set <column> =
				// <value> where Id = <row>", applied in DtTime order so the latest local value
				// wins. The type ids select the literal format: the numeric types go in as is,
				// datetime goes through convert, nvarchar is quoted, and any other type raises an
				// error. Comments are copied after the same time, SrcExpDtTime is set, and the
				// final select lists the skipped cells.
				sql = @"
					begin try
						declare @CTableId dtTableId, @CColumnId dtColumnId, @CRowId dtId, @CValue dtLgValue, @Csystem_type_id tinyint

						declare @SrcImpDtTime datetime, @Value dtLgValue, @SQL dtSQL

						select @SrcImpDtTime = dateadd(s, 2, SrcImpDtTime)
						from Settings

						declare C cursor local static for
						with RemoteLog (TableId, ColumnId, RowId) as
						(
							select distinct TableId, ColumnId, RowId
							from {0}Log
							where DtTime > @SrcImpDtTime
								 and Action = 1
						)
						select T1.TableId, T1.ColumnId, T1.RowId, T1.Value, T3.system_type_id
						from Log T1
							join sys.objects T2 on T2.name = T1.TableId
							join sys.columns T3 on T3.object_id = T2.object_id and T3.name = T1.ColumnId
						where T1.DtTime > @SrcImpDtTime
							and not exists (select * from RemoteLog where TableId = T1.TableId and ColumnId = T1.ColumnId and RowId = T1.RowId)
						order by T1.DtTime

						open C

						fetch C
						into @CTableId, @CColumnId, @CRowId, @CValue, @Csystem_type_id

						while @@fetch_status = 0
						begin
							-- bit
							if @Csystem_type_id = 104
								set @Value = @CValue
							-- int
							else if @Csystem_type_id = 56
								set @Value = @CValue
							-- numeric
							else if @Csystem_type_id = 108
								set @Value = @CValue
							-- datetime
							else if @Csystem_type_id = 61
								set @Value = 'convert(datetime, ''' + replace(@CValue, '''', '''''') + ''')'
							-- nvarchar
							else if @Csystem_type_id = 231
								set @Value = '''' + replace(@CValue, '''', '''''') + ''''
							else
								raiserror ('Nenumatytas duomenų tipas.', 16, 1)

							set @SQL = 'update {1}' + @CTableId
								+ ' set ' + @CColumnId + ' = ' + @Value
								+ ' where Id = ' + convert(varchar (10), @CRowId)

							execute (@SQL)

							fetch C
							into @CTableId, @CColumnId, @CRowId, @CValue, @Csystem_type_id
						end

						close C

						deallocate C

						-- komentarų eksportavimas

						insert into {0}Comments (DtTime, TableId, ColumnId, RowId, Comment, DocumentId, UserId)
						select DtTime, TableId, ColumnId, RowId, Comment, DocumentId, UserId
						from Comments
						where DtTime > @SrcImpDtTime

						-- vietinė DB pažymima kaip eksportuota

						update Settings
						set SrcExpDtTime = getdate()

						-- neeksportuotų duomenų sąrašas

						;with LocalLog (DtTime, TableId, ColumnId, RowId, Action, Value, DocumentId, UserId) as
						(
							select DtTime, TableId, ColumnId, RowId, Action, Value, DocumentId, UserId
							from Log
							where DtTime > @SrcImpDtTime
						),
						RemoteLog (TableId, ColumnId, RowId) as
						(
							select distinct TableId, ColumnId, RowId
							from {0}Log
							where DtTime > @SrcImpDtTime
								 and Action = 1
						)
						select T3.DocCode, T3.Description DocDescription, T1.DtTime, T1.Value
						from LocalLog T1
							join RemoteLog T2 on T2.TableId = T1.TableId and T2.ColumnId = T1.ColumnId and T2.RowId = T1.RowId
							left join vwAllDocuments T3 on T3.Id = T1.DocumentId
						order by T3.Sort, T1.DtTime
					end try
					begin catch
						execute spErrorHandler
					end catch
					".Arguments(remoteDbPrefix, SqlString(remoteDbPrefix));

				// SqlString(remoteDbPrefix) fills {1} because that prefix sits inside a quoted
				// T-SQL string literal in the dynamic update, where quotes have to be doubled.
				sqlBatch.Add(sql);

				// The list is returned to the caller, which runs it; nothing here runs it.
				return sqlBatch;
			}
			finally
			{
				Server.Execute("use master");
			}
		}

		/// <summary>
		/// Loads an embedded script from the VelreRo.SqlScripts namespace as a list of statements.
		/// The list is returned to the caller, which may change items before Server.Execute runs
		/// them in order.
		/// </summary>
		private static List<string> GetSqlBatch(string scriptResourceName)
		{
			return Server.GetSqlBatch("VelreRo.SqlScripts.{0}".Arguments(scriptResourceName));
		}

		/// <summary>
		/// Doubles single quotes for use inside a T-SQL string literal, so it's becomes it''s. null
		/// stays null.
		/// </summary>
		private static string SqlString(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Wraps a name in brackets and doubles any closing bracket, so a]b becomes [a]]b]. null
		/// stays null.
		/// </summary>
		internal static string SqlName(string value)
		{
			return value == null ? null : "[" + value.Replace("]", "]]") + "]";
		}

		#endregion
	}
}
