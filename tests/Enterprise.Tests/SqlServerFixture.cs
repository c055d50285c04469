using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// Mono's WinForms and System.Drawing (libgdiplus) are not safe to use from several threads at once: the test classes run one
// after another, or the test host may crash with a corrupted heap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
	/// <summary>Tests that need SQL Server (.\TORBETO) join this collection: [Collection("SqlServer")].</summary>
	[CollectionDefinition("SqlServer")]
	public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
	{
	}

	/// <summary>
	/// Starts the already-built SQL Server stand-in (stubs/SqlServer) on a fresh data folder, waits until it answers
	/// as the named instance .\TORBETO and stops it when the collection is done.
	/// </summary>
	public class SqlServerFixture : IDisposable
	{
		public const string SaPassword = "Test#Sa2026";
		/// <summary>The loopback address of the stand-in's second machine (its instance TORBETO, for the OFF-LINE cases).</summary>
		public const string SecondMachine = "127.0.0.2";
		readonly Process process;
		readonly StringBuilder log = new StringBuilder();

		/// <summary>The folder given with --data; the databases are in its Data folder, backups go to its Backup folder.</summary>
		public string DataFolder { get; }

		/// <summary>The TCP port the instance answers on (the SQL Server Browser on UDP 1434 tells it to clients).</summary>
		public int Port { get; private set; }

		public SqlServerFixture()
		{
			if (AskBrowser(300) != null)
				throw new InvalidOperationException("Something already answers the SQL Server Browser request on UDP 1434 (another SQL Server stand-in still running?). Stop it before running these tests.");
			string root = FindRepositoryRoot();
			string dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
			if (!File.Exists(dll))
				throw new InvalidOperationException("The SQL Server stand-in is not built: " + dll + " is missing (build Enterprise.sln first).");
			DataFolder = Path.Combine(Path.GetTempPath(), "sqlserver-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(DataFolder);
			var start = new ProcessStartInfo("dotnet", "\"" + dll + "\" --data \"" + DataFolder + "\" --sa-password \"" + SaPassword + "\" --second-machine " + SecondMachine + " --parent-pid " + Process.GetCurrentProcess().Id)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			process = Process.Start(start);
			process.OutputDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
			process.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			var until = DateTime.UtcNow.AddSeconds(60);
			while (DateTime.UtcNow < until)
			{
				if (process.HasExited)
					throw new InvalidOperationException("The SQL Server stand-in stopped at start (exit code " + process.ExitCode + "):\n" + Log);
				string answer = AskBrowser(500);
				if (answer != null && TcpAnswers(answer)) return;
			}
			Dispose();
			throw new InvalidOperationException("The SQL Server stand-in did not answer within 60 seconds:\n" + Log);
		}

		public string Log { get { lock (log) return log.ToString(); } }

		/// <summary>The SQL Server Browser request for the instance TORBETO; returns the answer or null.</summary>
		static string AskBrowser(int timeout)
		{
			using (var udp = new UdpClient(AddressFamily.InterNetwork))
			{
				udp.Client.ReceiveTimeout = timeout;
				var request = Encoding.ASCII.GetBytes("\x04TORBETO\0");
				try
				{
					udp.Send(request, request.Length, new IPEndPoint(IPAddress.Loopback, 1434));
					IPEndPoint remote = null;
					var answer = udp.Receive(ref remote);
					return answer.Length > 3 ? Encoding.ASCII.GetString(answer, 3, answer.Length - 3) : null;
				}
				catch (SocketException)
				{
					return null;
				}
			}
		}

		bool TcpAnswers(string answer)
		{
			string[] parts = answer.Split(';');
			int i = Array.IndexOf(parts, "tcp");
			if (i < 0 || !int.TryParse(parts[i + 1], out int port)) return false;
			try
			{
				using (var client = new TcpClient())
				{
					client.Connect(IPAddress.Loopback, port);
					Port = port;
					return true;
				}
			}
			catch (SocketException)
			{
				return false;
			}
		}

		static string FindRepositoryRoot()
		{
			// The test runner may run a shadow copy of the assembly: CodeBase still tells where it was built.
			foreach (string start in new[] { new Uri(typeof(SqlServerFixture).Assembly.CodeBase).LocalPath, AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory })
			{
				var dir = new DirectoryInfo(Directory.Exists(start) ? start : Path.GetDirectoryName(start));
				while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Enterprise.sln"))) dir = dir.Parent;
				if (dir != null) return dir.FullName;
			}
			throw new InvalidOperationException("Enterprise.sln not found above " + typeof(SqlServerFixture).Assembly.CodeBase);
		}

		public void Dispose()
		{
			try
			{
				if (process != null && !process.HasExited)
				{
					process.Kill();
					process.WaitForExit(10000);
				}
			}
			catch (InvalidOperationException)
			{
			}
			try { if (DataFolder != null) Directory.Delete(DataFolder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
		}
	}
}
