/*
 * Runs DbServer against a live SQL Server instance and checks that failures come back as a plain
 * Exception whose message starts with a Lithuanian explanation, then a blank line, then the
 * server's own text. Both tests log in as sa; the second builds its own database and table first,
 * so it can run on an empty server.
 */
using System;
using LantaVio;
using Xunit;

namespace Enterprise.Tests.LantaVio
{
	/// <summary>
	/// xUnit runs the tests of one collection one after another, never side by side.
	/// </summary>
	[Collection("SqlServer")]
	public class DbServerSqlServerTests
	{
		private static string ConnectionString(string password)
		{
			// Pooling is off, so each Connect opens a new login, and the short timeout makes an
			// unreachable server fail fast.
			return @"Data Source=.\TORBETO;Initial Catalog=master;User ID=sa;Password={0};Pooling=False;Connection Timeout=10;".Arguments(password);
		}

		[Fact]
		public void Connect_WithAWrongPassword_SaysSoInLithuanian()
		{
			Exception refused = Assert.Throws<Exception>(() => new DbServer().Connect(ConnectionString("neteisingas")));

			Assert.StartsWith("Neteisingas vartotojo vardas arba slaptažodis.\n\n", refused.Message);
		}

		[Fact]
		public void Execute_ADuplicateKey_SaysTheRecordExists()
		{
			DbServer server = new DbServer();
			server.Connect(ConnectionString(SqlServerFixture.SaPassword));
			// Creates the database if needed and recreates Accounts with one row of Id 1, so the
			// insert below hits PK_Accounts.
			server.Execute(new System.Collections.Generic.List<string>
			{
				"if db_id('LantaVioTests') is null create database LantaVioTests",
				"use LantaVioTests",
				"if object_id('Accounts') is not null drop table Accounts",
				"create table Accounts (Id int not null constraint PK_Accounts primary key, No varchar(20))",
				"insert into Accounts (Id, No) values (1, '271')"
			});

			Exception refused = Assert.Throws<Exception>(() => server.Execute("insert into Accounts (Id, No) values (1, '272')"));

			// The Lithuanian explanation comes first, then a blank line, then the server's own
			// primary key message.
			Assert.StartsWith("Toks įrašas jau yra.\n\nViolation of PRIMARY KEY constraint", refused.Message);
		}
	}
}
