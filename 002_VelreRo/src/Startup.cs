/*
 * Program entry point. It checks the command-line switches, then either sets folder permissions
 * for the web site, opens the local site, or connects to the server. After connecting it runs an
 * unattended backup or shows the main window. Errors are shown to the user, except during an
 * unattended backup, where they are written to the registry.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using Prineren.Library;

namespace VelreRo
{
	internal static class Startup
	{
		private const string DoSetupCustomActionArgumentKey = "-s";
		private const string OpenWebSiteArgumentKey = "-o";
		private const string BackupArgumentKey = "-b";
		private const string UserPasswordArgumentKey = "-p";

		[STAThread]
		private static void Main(string[] args)
		{
			var server = VelreRo.Main.Server;
			// Declared outside the try block so the catch can tell an unattended run from an
			// interactive one.
			var automatedBackup = false;
			try
			{
				Application.EnableVisualStyles();
				Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("lt-LT");
				var doSetupCustomAction = args.GetCommandLineArgumentPresence(DoSetupCustomActionArgumentKey);
				var openWebSite = args.GetCommandLineArgumentPresence(OpenWebSiteArgumentKey);
				automatedBackup = args.GetCommandLineArgumentPresence(BackupArgumentKey);
				var userPassword = args.GetCommandLineArgumentValue(UserPasswordArgumentKey);
				// -s and -o must each appear alone. -b may appear only together with -p, and -p is
				// required with it.
				if (doSetupCustomAction)
					if (openWebSite || automatedBackup || userPassword.HasValue())
						throw new Exception("Be parametro {0} yra nurodytų ir kitų parametrų.".Arguments(DoSetupCustomActionArgumentKey));
				if (openWebSite)
					if (doSetupCustomAction || automatedBackup || userPassword.HasValue())
						throw new Exception("Be parametro {0} yra nurodytų ir kitų parametrų.".Arguments(OpenWebSiteArgumentKey));
				if (automatedBackup)
					if (doSetupCustomAction || openWebSite)
						throw new Exception("Be parametro {0} yra nurodytų ir kitų parametrų.".Arguments(BackupArgumentKey));
				if (automatedBackup && !userPassword.HasValue())
					throw new Exception("Nurodytas parametras {0}, tačiau nenurodytas parameteras {1}.".Arguments(BackupArgumentKey, UserPasswordArgumentKey));

				if (doSetupCustomAction)
					DoSetupCustomAction();
				else if (openWebSite)
					OpenWebSite();
				else
				{
					// With a password, the program connects directly as sa to the local TORBETO
					// instance. This also happens for -p without -b, which then opens the main
					// window.
					if (userPassword.HasValue())
						server.Connect(".\\TORBETO", "master", "sa", userPassword);
					else
						(new Connect() as System.Windows.Forms.Form).ShowDialog();

					// If the Connect dialog is closed without connecting, the program simply ends.
					if (server.Connected)
					{
						var main = new Main();
						if (automatedBackup)
							main.Backup();
						else Application.Run(main as System.Windows.Forms.Form);
					}
				}
			}
			catch (Exception f)
			{
				if (automatedBackup)
				{
					// No user sees an unattended backup, so its failure time and message are
					// stored in the registry instead.
					ExtensionMethods.SetMachineRegistryValue("Software\\Torbeto\\DBA", "LastBackupDate", DateTime.Now.ToString());
					ExtensionMethods.SetMachineRegistryValue("Software\\Torbeto\\DBA", "LastBackupErrors", f.Message);
				}
				else f.ShowError();
			}
		}

		private static void DoSetupCustomAction()
		{
			// The folder name is the version without its dot, e.g. 11.2 gives TORBETO112. /E
			// edits the existing ACL instead of replacing it, and /P aspnet:C gives that account
			// change access.
			var info = new ProcessStartInfo("cacls.exe", "C:\\Inetpub\\wwwroot\\TORBETO{0}\\Style\\style.css /E /P aspnet:C".Arguments(DbVersion.Current.Replace(".", "")))
				{
					CreateNoWindow = true,
					WindowStyle = ProcessWindowStyle.Hidden,
					UseShellExecute = false,
					RedirectStandardError = true
				};
			// The process is waited on before its exit code and redirected error output are read.
			// A non-zero exit code becomes an exception carrying that output.
			var proc = Process.Start(info);
			using (proc)
			{
				proc.WaitForExit();
				if (proc.HasExited && proc.ExitCode != 0)
					throw new Exception("Nepavyko vartotojui ASPNET suteikti teisę modifikuoti programos išvaizdą. Skaitykite klaidos detalizavimą žemiau.\n\n" + proc.StandardError.ReadToEnd());
			}
		}

		/// <summary>
		/// Opens the local site in Internet Explorer. For version 11.2 the address ends in
		/// TORBETO112.
		/// </summary>
		private static void OpenWebSite()
		{
			var proc = new Process
				{
					StartInfo =
						{
							UseShellExecute = true,
							FileName = "iexplore.exe",
							Arguments = "http://localhost/TORBETO{0}".Arguments(DbVersion.Current.Replace(".", ""))
						}
				};
			proc.Start();
		}
	}
}
