/*
 * Drives the administration program end to end through VelreRoRun: each test queues steps against
 * named windows (select a case row, click a menu item, fill and confirm a dialog, answer a
 * question, read a grid, close), starts the program with switches, then checks the messages it
 * showed, the case list and the databases through direct SQL. CreateCase, which most tests build
 * on, makes each case through the program's own create dialog under a unique name. Direct checks
 * go through Sql(), Db() or OnSecondMachine, the last reaching the server's second machine. Tests
 * that change the sa password, the backup folder or the TORBETO backup folder put them back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using Ionic.Zip;
using Prineren.Library;
using Xunit;
using Form = System.Windows.Forms.Form;

namespace Enterprise.Tests.VelreRo
{
    /// <summary>
    /// Each job of the administration program, run from Startup.Main against the SQL Server
    /// stand-in, on cases the program itself creates.
    /// </summary>
    [Collection("SqlServer")]
    public class VelreRoJobsTests
    {
        /// <summary>
        /// Counts the names NewName gives out; Interlocked keeps the count right if calls overlap.
        /// </summary>
        private static int counter;

        /// <summary>The fixture is taken so that the collection starts the stand-in.</summary>
        public VelreRoJobsTests(SqlServerFixture fixture)
        {
        }

        /// <summary>
        /// Handed to Start so the program connects as sa without asking; the wrong-password test
        /// leaves it out to reach the connect dialog.
        /// </summary>
        internal const string P = "-p" + SqlServerFixture.SaPassword;

        /// <summary>
        /// The counter keeps names apart within one run and the tick part keeps them apart across
        /// runs: the third call at TickCount 1234567 gives "Byla3_34567".
        /// </summary>
        private static string NewName(string prefix) => prefix + Interlocked.Increment(ref counter) + "_" + Environment.TickCount % 100000;

        /// <summary>
        /// Connected to master as sa, so statements name their case database as [name]..; tests
        /// also read the server's BackupFolder from it.
        /// </summary>
        internal static Server Sql()
        {
            var server = new Server();
            server.Connect(".\\TORBETO", "master", "sa", SqlServerFixture.SaPassword);
            return server;
        }

        /// <summary>The same instance through LantaVio's DbServer, whose SQL takes values as parameters.</summary>
        internal static global::LantaVio.DbServer Db()
        {
            var server = new global::LantaVio.DbServer();
            // The string names no database, so the backups sent through it name their database in
            // brackets and pass the file as a parameter.
            server.Connect(@"Data Source=.\TORBETO;User ID=sa;Password=" + SqlServerFixture.SaPassword + ";Pooling=False");
            return server;
        }

        /// <summary>The case list the main window shows.</summary>
        internal static DataTable Cases(Form main) => (DataTable)VelreRoRun.All(main).OfType<Grid>().First().DataSource;

        /// <summary>
        /// Creates a case through the create dialog and fails right here unless the single success
        /// message is shown, so a broken create stands out before the tests that use the case.
        /// </summary>
        internal static string CreateCase()
        {
            var name = NewName("Byla");
            var run = new VelreRoRun()
                .Click("Main", "Byla", "Sukūrimas")
                .Ok("CreateDb", "Bylos pavadinimas", name)
                .Close("Main");
            run.Start(300, P);
            Assert.Equal(new[] { "Byla \"{0}\" sukurta sėkmingai.".Arguments(name) }, run.Messages);
            return name;
        }

        [Fact]
        public void Start_WrongPasswordShowsServerError_RightOneListsCases()
        {
            var name = CreateCase();
            DataTable cases = null;
            // The wrong password comes first: the program must show the login error, ask again and
            // open the main window with the right one.
            var run = new VelreRoRun()
                .Ok("Connect", "Slaptažodis", "neteisingas")
                .Ok("Connect", "Slaptažodis", SqlServerFixture.SaPassword)
                .On("Main", f => cases = Cases(f))
                .Close("Main");
            // No password switch, so the connect dialog appears.
            run.Start(60);
            // Assert.Single: the login error is the only message, and the new case is then listed
            // at version 11.2 with its status.
            Assert.StartsWith("Neteisingas vartotojo vardas arba slaptažodis.\n\nLogin failed for user 'sa'.", Assert.Single(run.Messages));
            var row = cases.Select("DbName = '{0}'".Arguments(name)).Single();
            Assert.Equal("11.2", row["Version"]);
            Assert.Equal("Ruošiama naudojimui", row["StsName"]);
        }

        [Fact]
        public void PasswordSwitch_OpensCaseListWithoutDialog()
        {
            DataTable cases = null;
            var run = new VelreRoRun().On("Main", f => cases = Cases(f)).Close("Main");
            run.Start(60, P);
            Assert.Empty(run.Messages);
            Assert.NotNull(cases);
        }

        [Fact]
        public void Copy_MakesNewCaseFromSource()
        {
            var source = CreateCase();
            var copy = NewName("Kopija");
            DataTable cases = null;
            var run = new VelreRoRun()
                .Select("Main", "DbName", source)
                .Click("Main", "Byla", "Kopijavimas")
                .Ok("CopyDb", "Naujos bylos pavadinimas", copy)
                .On("Main", f => cases = Cases(f))
                .Close("Main");
            run.Start(300, P);
            Assert.Equal(new[] { "Byla \"{0}\" sėkmingai nukopijuota į bylą \"{1}\".".Arguments(source, copy) }, run.Messages);
            Assert.Equal("11.2", cases.Select("DbName = '{0}'".Arguments(copy)).Single()["Version"]);
            // The copy must not leave X.bck in the backup folder; a leftover one stops the next
            // copy, as VelreRoChecksTests shows.
            Assert.False(File.Exists(Sql().BackupFolder + "\\X.bck"));
        }

        [Fact]
        public void UpgradeOne_Case111IsUpgradedAndItsOldCopyZipped()
        {
            var name = CreateCase();
            // The case is moved back to 11.1 before the run, since a case already at 11.2 is
            // refused.
            var sql = Sql();
            "update [{0}]..Settings set Version = '11.1'".Arguments(name).Execute(sql);
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "Byla", "Atnaujinimas")
                .MenuItem("Main", "Viena byla")
                .Answer(true)
                .Close("Main");
            run.Start(300, P);
            // Messages holds the confirmation question as well as the result, in the order shown.
            Assert.Equal(new[] { "Ar tikrai norite atnaujinti bylą \"{0}\"?".Arguments(name), "Byla \"{0}\" sėkmingai atnaujinta į leidimą 11.2.".Arguments(name) }, run.Messages);
            Assert.Equal("11.2", "select Version from [{0}]..Settings".Arguments(name).GetDataCell(sql));
            // The old copy is zipped as <case>.bck into a file named after today's date in
            // year.month.day form followed by -11.2.zip.
            using (var zip = ZipFile.Read("{0}\\{1:yyyy.MM.dd}-11.2.zip".Arguments(sql.BackupFolder, DateTime.Now)))
                Assert.Contains(name + ".bck", zip.EntryFileNames);
        }

        [Fact]
        public void UpgradeAll_Upgrades111Cases()
        {
            // Two cases at 11.1 among whatever cases earlier tests left; the run gets a larger
            // time limit than the single upgrade.
            var names = new[] { CreateCase(), CreateCase() };
            var sql = Sql();
            foreach (var name in names)
                "update [{0}]..Settings set Version = '11.1'".Arguments(name).Execute(sql);
            var run = new VelreRoRun()
                .Click("Main", "Byla", "Atnaujinimas")
                .MenuItem("Main", "Visos bylos")
                .Answer(true)
                .Close("Main");
            run.Start(600, P);
            // StartsWith on the last message: earlier ones include the confirmation question, and
            // the final one may carry more text after this sentence.
            Assert.StartsWith("Visos bylos atnaujintos sėkmingai.", run.Messages.Last());
            foreach (var name in names)
                Assert.Equal("11.2", "select Version from [{0}]..Settings".Arguments(name).GetDataCell(sql));
        }

        [Fact]
        public void Export_WritesBackupFile()
        {
            var name = CreateCase();
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "Byla", "Eksportavimas")
                .On("ExportDb", f => f.ValidateChildren()) // the suggested file passes the box's check, as focus leaving it does
                .Ok("ExportDb")
                .Close("Main");
            run.Start(120, P);
            Assert.Equal(new[] { "Byla \"{0}\" eksportuota sėkmingai.".Arguments(name) }, run.Messages);
            // The export writes <case>.bck into the server's backup folder.
            var file = new FileInfo("{0}\\{1}.bck".Arguments(Sql().BackupFolder, name));
            Assert.True(file.Exists);
            // Deleted so no .bck named after a listed case stays behind; the backup test asserts
            // there is none.
            file.Delete();
        }

        [Fact]
        public void Import_RestoresBackupUnderNewName()
        {
            var name = CreateCase();
            var sql = Sql();
            // The -import suffix keeps the file's name from matching any listed case.
            var file = "{0}\\{1}-import.bck".Arguments(sql.BackupFolder, name);
            // Backed up through Db() so the file path goes in as a parameter.
            Db().Execute("backup database [{0}] to disk = @File".Arguments(name), new SqlParameter("@File", file));
            var imported = NewName("Importuota");
            DataTable cases = null;
            var run = new VelreRoRun()
                .Click("Main", "Byla", "Importavimas")
                .Ok("ImportDb", "Byla", file, "Bylos pavadinimas", imported)
                .On("Main", f => cases = Cases(f))
                .Close("Main");
            run.Start(300, P);
            Assert.Equal(new[] { "Byla \"{0}\" importuota sėkmingai.".Arguments(imported) }, run.Messages);
            Assert.Equal(1, cases.Select("DbName = '{0}'".Arguments(imported)).Length);
            Assert.Empty(cases.Select("DbName = '_{0}'".Arguments(imported)));
        }

        [Fact]
        public void Users_AreAddedEditedAndDeleted()
        {
            var name = CreateCase();
            var sql = Sql();
            string afterAdd = null, afterEdit = null, afterDelete = null;
            // Renders a grid as Id/FllName/RoleName rows joined by ';': after the add it starts
            // with "jonas/Jonas Jonaitis/", and with no rows left it is the empty string.
            Func<Form, string> users = f => string.Join(";", ((DataTable)VelreRoRun.All(f).OfType<Grid>().First().DataSource).Rows.Cast<DataRow>().Select(r => r["Id"] + "/" + r["FllName"] + "/" + r["RoleName"]));
            // The user row is selected before edit and delete; of the three steps only the delete
            // shows a message, its confirmation question.
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "Byla", "Vartotojai")
                .Click("Users", null, "Įrašymas")
                .Ok("UsersEdit", "Prisijungimo vardas", "jonas", "Vardas", "Jonas", "Pavardė", "Jonaitis", "Rolė", "1")
                .On("Users", f => afterAdd = users(f))
                .Select("Users", "Id", "jonas")
                .Click("Users", null, "Koregavimas")
                .Ok("UsersEdit", "Pavardė", "Petraitis")
                .On("Users", f => afterEdit = users(f))
                .Select("Users", "Id", "jonas")
                .Click("Users", null, "Panaikinimas")
                .Answer(true)
                .On("Users", f => afterDelete = users(f))
                .Close("Users")
                .Close("Main");
            run.Start(180, P);
            Assert.Equal(new[] { "Ar tikrai norite panaikinti įrašą?" }, run.Messages);
            Assert.StartsWith("jonas/Jonas Jonaitis/", afterAdd);
            Assert.StartsWith("jonas/Jonas Petraitis/", afterEdit);
            Assert.Equal("", afterDelete);
        }

        [Fact]
        public void Licence_IsWrittenToSettings()
        {
            var name = CreateCase();
            DataTable cases = null;
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "Byla", "Licencijos įrašymas")
                .Ok("EnterDbLicence", "Licencija", "UAB Auditas")
                .On("Main", f => cases = Cases(f))
                .Close("Main");
            run.Start(120, P);
            Assert.Empty(run.Messages);
            // The licence text lands in AdtCmpName, and the case list's Licence column reads true
            // afterwards.
            Assert.Equal("UAB Auditas", "select AdtCmpName from [{0}]..Settings".Arguments(name).GetDataCell(Sql()));
            Assert.Equal(true, cases.Select("DbName = '{0}'".Arguments(name)).Single()["Licence"]);
        }

        [Fact]
        public void Delete_DropsCase()
        {
            var name = CreateCase();
            DataTable cases = null;
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "Byla", "Panaikinimas")
                .Answer(true)
                .On("Main", f => cases = Cases(f))
                .Close("Main");
            run.Start(120, P);
            // Last, because the confirmation question is shown before the result.
            Assert.Equal("Byla \"{0}\" panaikinta sėkmingai.".Arguments(name), run.Messages.Last());
            Assert.Empty(cases.Select("DbName = '{0}'".Arguments(name)));
        }

        [Fact]
        public void Backup_ZipsOneBckPerCaseAndCopiesToTorbetoBackupFolder()
        {
            CreateCase();
            // A folder at the root of the file system; the run is expected to copy the day's zip
            // into it.
            var external = new DirectoryInfo("/TORBETOBackup");
            // The test removes only what it adds: the folder if it was not there, else the zip files the run added to it.
            var made = !external.Exists;
            var before = made ? new string[0] : Directory.GetFiles(external.FullName);
            // Create does nothing when the folder already exists.
            external.Create();
            try
            {
                DataTable cases = null;
                var run = new VelreRoRun()
                    .On("Main", f => cases = Cases(f))
                    .Click("Main", "Kita", "Atsarginis kopijavimas")
                    .Answer(true)
                    .Close("Main");
                run.Start(300, P);
                // The messages are joined into the failure text so a failed backup shows what the
                // program said.
                Assert.True(run.Messages.Last() == "Atsarginis bylų kopijavimas atliktas sėkmingai.", string.Join(" | ", run.Messages));
                // Zips are named after the day of the month with two digits: on the 7th, 07.zip.
                var zipName = "{0:D2}.zip".Arguments(DateTime.Now.Day);
                using (var zip = ZipFile.Read(Sql().BackupFolder + "\\" + zipName))
                    Assert.Equal(cases.Rows.Cast<DataRow>().Select(r => r["DbName"] + ".bck").OrderBy(x => x), zip.EntryFileNames.OrderBy(x => x));
                Assert.True(File.Exists(Path.Combine(external.FullName, zipName)));
                // BackupFolder uses backslashes, turned into slashes before listing it; no .bck
                // named after a listed case may remain beside the zip.
                Assert.Empty(Directory.GetFiles(Sql().BackupFolder.Replace('\\', '/'), "*.bck").Where(f => cases.Select("DbName = '{0}'".Arguments(Path.GetFileNameWithoutExtension(f))).Length != 0));
            }
            finally
            {
                if (made)
                    external.Delete(true);
                else
                    foreach (var zip in external.GetFiles("*.zip").Where(f => !before.Contains(f.FullName)))
                        zip.Delete();
            }
        }

        [Fact]
        public void OpenBackupFolder_ShowsWhyExplorerDidNotStart()
        {
            var run = new VelreRoRun()
                .Click("Main", "Kita", "Atsarginis katalogas")
                .Close("Main");
            run.Start(60, P);
            // Opening the folder starts Explorer; where it cannot start, its error is the only
            // message.
            Assert.Equal("Cannot find the specified file", Assert.Single(run.Messages));
        }

        [Fact]
        public void ChangePassword_ReconnectsWithNewPassword()
        {
            // The second round sets the original password back, so P and the other tests still
            // connect after this one.
            var newPassword = SqlServerFixture.SaPassword + "2";
            var run = new VelreRoRun()
                .Click("Main", "Kita", "Slaptažodžio keitimas")
                .Ok("ChangePassword", "Senas slaptažodis", SqlServerFixture.SaPassword, "Naujas slaptažodis", newPassword, "Naujo slaptažodžio pakartojimas", newPassword)
                .Click("Main", "Kita", "Slaptažodžio keitimas")
                .Ok("ChangePassword", "Senas slaptažodis", newPassword, "Naujas slaptažodis", SqlServerFixture.SaPassword, "Naujo slaptažodžio pakartojimas", SqlServerFixture.SaPassword)
                .Close("Main");
            run.Start(60, P);
            Assert.Equal(new[] { "Slaptažodis pakeistas sėkmingai.", "Slaptažodis pakeistas sėkmingai." }, run.Messages);
        }

        [Fact]
        public void ChangePassword_WrongOldPasswordIsRefusedAndTheDialogStays()
        {
            // After the refusal the dialog stays open and must be closed before the main window.
            var run = new VelreRoRun()
                .Click("Main", "Kita", "Slaptažodžio keitimas")
                .Ok("ChangePassword", "Senas slaptažodis", "neteisingas", "Naujas slaptažodis", SqlServerFixture.SaPassword, "Naujo slaptažodžio pakartojimas", SqlServerFixture.SaPassword)
                .Close("ChangePassword")
                .Close("Main");
            run.Start(60, P);
            Assert.StartsWith("Old (current) password incorrect for user. The password was not changed.", Assert.Single(run.Messages));
        }

        [Fact]
        public void BackupSwitch_BacksUpWithoutWindowAndRecordsErrorInRegistry()
        {
            var name = CreateCase();
            const string key = "Software\\Torbeto\\DBA";
            var sql = Sql();
            // An empty <case>.bck in the backup folder makes the backup fail for that case.
            var leftover = "{0}\\{1}.bck".Arguments(sql.BackupFolder, name);
            File.WriteAllText(leftover, "");
            try
            {
                // With -b no window waits; the error text and the time of the run are read back
                // from the machine registry key.
                new VelreRoRun().Start(120, "-b", P);
                Assert.Equal("Diske yra byla \"{0}\".".Arguments(new FileInfo(leftover).FullName), key.GetMachineRegistryValue("LastBackupErrors"));
                Assert.True(DateTime.Now - DateTime.Parse(key.GetMachineRegistryValue("LastBackupDate")) < TimeSpan.FromMinutes(2));
            }
            finally
            {
                // Removed before the second run, which must then succeed.
                File.Delete(leftover);
            }
            // The key is deleted so a LastBackupErrors value left by the first run cannot pass for
            // one written by the second; a clean run writes none.
            key.DeleteMachineRegistryKey();
            new VelreRoRun().Start(300, "-b", P);
            Assert.Null(key.GetMachineRegistryValue("LastBackupErrors"));
            // The day's zip shows that the second run finished.
            Assert.True(File.Exists("{0}\\{1:D2}.zip".Arguments(sql.BackupFolder, DateTime.Now.Day)));
        }

        [Theory]
        [InlineData("-s|-o", "Be parametro -s yra nurodytų ir kitų parametrų.")]
        [InlineData("-o|-pX", "Be parametro -o yra nurodytų ir kitų parametrų.")]
        [InlineData("-s", "cacls.exe")]
        [InlineData("-o", "Cannot find the specified file")]
        public void Switches_ShowTheirMessages(string args, string message)
        {
            // args is split on '|': "-s|-o" starts the program with the two switches -s and -o.
            var run = new VelreRoRun();
            run.Start(60, args.Split('|'));
            Assert.Contains(message, Assert.Single(run.Messages));
        }

        /// <summary>With -b nothing waits for a user: the argument checks' messages go to the registry.</summary>
        [Theory]
        [InlineData("-b", "Nurodytas parametras -b, tačiau nenurodytas parameteras -p.")]
        [InlineData("-b|-o", "Be parametro -o yra nurodytų ir kitų parametrų.")]
        public void BackupSwitch_ArgumentChecksGoToRegistry(string args, string message)
        {
            var run = new VelreRoRun();
            run.Start(60, args.Split('|'));
            Assert.Empty(run.Messages);
            // The same registry value the -b backup uses receives the argument error.
            Assert.Equal(message, "Software\\Torbeto\\DBA".GetMachineRegistryValue("LastBackupErrors"));
        }

        /// <summary>
        /// The case is on the second machine (the stand-in's instance there, reached through a linked server): the
        /// import copies it here as an OFF-LINE case, and the export writes a value changed here back to the original.
        /// </summary>
        [Fact]
        public void OffLineImport_CopiesCaseFromOtherServer_ExportWritesBackChangedValue()
        {
            var sql = Sql();
            var source = CreateCase();
            var name = NewName("Originalas");
            // A backup of a new case here is restored on the second machine under another name,
            // giving the original that the OFF-LINE import reads.
            var bck = "{0}\\{1}.bck".Arguments(sql.BackupFolder, source);
            Db().Execute("backup database [{0}] to disk = @Bck".Arguments(source), new SqlParameter("@Bck", bck));
            // The second machine's data folder comes from the path of its master database file;
            // the restored files go there as <name>.mdf and <name>.ldf.
            var data = OnSecondMachine("select replace(physical_name, '\\master.mdf', '') from sys.database_files where file_id = 1") + "\\" + name;
            OnSecondMachine("restore database [{0}] from disk = @Bck with move 'Data' to @Mdf, move 'Log' to @Ldf".Arguments(name),
                new SqlParameter("@Bck", bck), new SqlParameter("@Mdf", data + ".mdf"), new SqlParameter("@Ldf", data + ".ldf"));
            // Removed, since a .bck named after a listed case left in the backup folder fails the
            // backup test.
            File.Delete(bck);
            var run = new VelreRoRun()
                .Click("Main", "OFF-LINE byla", "Importavimas")
                .Ok("ImportOffLineDb", "Serverio pavadinimas", SqlServerFixture.SecondMachine, "Bylos pavadinimas", name, "Vartotojas", "sa", "Slaptažodis", SqlServerFixture.SaPassword)
                .Close("Main");
            run.Start(300, P);
            Assert.Equal(new[] { "OFF-LINE byla \"{0}\" importuota sėkmingai.".Arguments(name) }, run.Messages);
            // The import records where the case came from: SrcServer and SrcUserId read the second
            // machine's address and sa.
            Assert.Equal(SqlServerFixture.SecondMachine + "/sa", "select SrcServer + '/' + SrcUserId from [{0}]..Settings".Arguments(name).GetDataCell(sql));
            // As with a copy, no X.bck may remain.
            Assert.False(File.Exists(sql.BackupFolder + "\\X.bck"));

            // the export skips the first 2 seconds after the import
            Thread.Sleep(3000);
            "update [{0}]..AdtConclusions set Comment = 'Eksportuota' where Id = 1".Arguments(name).Execute(sql);
            // The export asks for the original's password and shows a log window, which is closed
            // before the main window.
            run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "OFF-LINE byla", "Eksportavimas")
                .Ok("ExportOffLineDb", "Slaptažodis", SqlServerFixture.SaPassword)
                .Close("ExportDbLog")
                .Close("Main");
            run.Start(300, P);
            Assert.Empty(run.Messages);
            // The value changed here is now in the original on the second machine, and the export
            // time is recorded here.
            Assert.Equal("Eksportuota", OnSecondMachine("select Comment from [{0}]..AdtConclusions where Id = 1".Arguments(name)));
            Assert.NotNull("select SrcExpDtTime from [{0}]..Settings".Arguments(name).GetDataCell(sql));
        }

        /// <summary>Runs a statement on the stand-in's second machine; gives the first value it returns.</summary>
        static object OnSecondMachine(string sql, params SqlParameter[] parameters)
        {
            // Connects straight to the TORBETO instance of the second machine as sa; ExecuteScalar
            // gives null when no row comes back.
            using (var connection = new SqlConnection("Data Source=" + SqlServerFixture.SecondMachine + "\\TORBETO;User ID=sa;Password=" + SqlServerFixture.SaPassword))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void OffLineExport_ListsValuesChangedAlsoInOriginal()
        {
            var name = CreateCase();
            // SrcServer names this same server and the case keeps its own name, so the original
            // the export compares with is the case itself, and every value changed after the
            // import also counts as changed in the original.
            var sql = Sql();
            // as if imported when the case was made; the export skips the first 2 seconds after that
            "update [{0}]..Settings set SrcServer = 'localhost', SrcUserId = 'sa', SrcImpDtTime = (select max(DtTime) from [{0}]..Log)".Arguments(name).Execute(sql);
            Thread.Sleep(3000);
            "update [{0}]..AdtConclusions set Comment = 'Pakeista' where Id = 1".Arguments(name).Execute(sql);
            // The log window's grid table is kept to look for the changed value.
            DataTable log = null;
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "OFF-LINE byla", "Eksportavimas")
                .Ok("ExportOffLineDb", "Slaptažodis", SqlServerFixture.SaPassword)
                .On("ExportDbLog", f => log = (DataTable)VelreRoRun.All(f).OfType<Grid>().First().DataSource)
                .Close("ExportDbLog")
                .Close("Main");
            run.Start(300, P);
            Assert.Empty(run.Messages);
            // The value written after the import appears in the log's Value column.
            Assert.Contains("Pakeista", log.Rows.Cast<DataRow>().Select(r => r["Value"]));
            Assert.NotNull("select SrcExpDtTime from [{0}]..Settings".Arguments(name).GetDataCell(sql));
        }
    }
}
