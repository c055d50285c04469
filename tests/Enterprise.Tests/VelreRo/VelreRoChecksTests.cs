/*
 * Runs the administration program through VelreRoRun on fresh cases and checks that copy and
 * upgrade refuse to start in three situations, each run ending with exactly one expected message:
 * the case is marked OFF-LINE, a leftover X.bck sits in the backup folder, or the case is already
 * at the current version.
 */
using System.IO;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.VelreRo
{
    /// <summary>The checks that refuse a job, each reached from the program's start.</summary>
    [Collection("SqlServer")]
    public class VelreRoChecksTests
    {
        /// <summary>The fixture is taken so that the collection starts the stand-in.</summary>
        public VelreRoChecksTests(SqlServerFixture fixture)
        {
        }

        /// <summary>
        /// The password switch lets the program connect as sa without the connect dialog.
        /// </summary>
        private const string P = VelreRoJobsTests.P;

        [Fact]
        public void Copy_OfOffLineCaseIsRefused()
        {
            var name = VelreRoJobsTests.CreateCase();
            "update [{0}]..Settings set SrcServer = 'SERVERIS'".Arguments(name).Execute(VelreRoJobsTests.Sql());
            // A value in the case's SrcServer setting is what the copy refuses with the OFF-LINE
            // message.
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "Byla", "Kopijavimas")
                .Close("Main");
            run.Start(60, P);
            Assert.Equal(new[] { "Byla \"{0}\" yra OFF-LINE byla.".Arguments(name) }, run.Messages);
        }

        [Fact]
        public void Copy_IsStoppedByLeftoverXBck()
        {
            var name = VelreRoJobsTests.CreateCase();
            // An empty X.bck in the server's backup folder is enough to stop the copy before it
            // starts.
            var leftover = new FileInfo(VelreRoJobsTests.Sql().BackupFolder + "\\X.bck");
            File.WriteAllText(leftover.FullName, "");
            try
            {
                var run = new VelreRoRun()
                    .Select("Main", "DbName", name)
                    .Click("Main", "Byla", "Kopijavimas")
                    .Ok("CopyDb", "Naujos bylos pavadinimas", name + "_K")
                    .Close("Main");
                run.Start(60, P);
                Assert.Equal(new[] { "Diske yra byla \"{0}\".".Arguments(leftover.FullName) }, run.Messages);
            }
            finally
            {
                // Removed even when the test fails, since a leftover would stop every later copy
                // in the run.
                leftover.Delete();
            }
        }

        [Fact]
        public void Upgrade_OfCurrentCaseIsRefused()
        {
            // CreateCase makes the case at the current version, so upgrading it is refused.
            var name = VelreRoJobsTests.CreateCase();
            var run = new VelreRoRun()
                .Select("Main", "DbName", name)
                .Click("Main", "Byla", "Atnaujinimas")
                .MenuItem("Main", "Viena byla")
                .Close("Main");
            run.Start(60, P);
            Assert.Equal(new[] { "Byla \"{0}\" yra atnaujinta.".Arguments(name) }, run.Messages);
        }
    }
}
