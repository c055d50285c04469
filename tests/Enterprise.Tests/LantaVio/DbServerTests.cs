/*
 * Builds SqlExceptions by reflection and passes them to DbServer's private RethrowSqlException,
 * checking how each server error number becomes a message. Known numbers get a Lithuanian sentence
 * before the server text; 8115 gets the sentence alone; any other error passes the server text on
 * with its runs of underscores cut to one.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using LantaVio;
using Xunit;

namespace Enterprise.Tests.LantaVio
{
	public class DbServerTests
	{
		// A server error as SqlClient reports it (SqlException has no public constructor).
		private static SqlException ServerError(int number, string message)
		{
			const BindingFlags any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
			SqlError error = (SqlError)typeof(SqlError).GetConstructor(any, null,
				new[] { typeof(int), typeof(byte), typeof(byte), typeof(string), typeof(string), typeof(string), typeof(int), typeof(Exception) }, null)
				.Invoke(new object[] { number, (byte)1, (byte)16, @".\TORBETO", message, "", 1, null });
			// The collection's constructor is not public, so true lets Activator call it.
			SqlErrorCollection errors = (SqlErrorCollection)Activator.CreateInstance(typeof(SqlErrorCollection), true);
			typeof(SqlErrorCollection).GetMethod("Add", any).Invoke(errors, new object[] { error });
			// CreateException builds the SqlException from the collection, so its Message carries
			// the text given to the SqlError.
			return (SqlException)typeof(SqlException).GetMethod("CreateException", any, null, new[] { typeof(SqlErrorCollection), typeof(string) }, null)
				.Invoke(null, new object[] { errors, "11.00.0000" });
		}

		private static string Rethrown(SqlException error)
		{
			// The method is private, so it is called by reflection; whatever it throws arrives
			// wrapped in TargetInvocationException, and InnerException is DbServer's own
			// exception.
			MethodInfo rethrow = typeof(DbServer).GetMethod("RethrowSqlException", BindingFlags.NonPublic | BindingFlags.Instance);
			TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(() => rethrow.Invoke(new DbServer(), new object[] { error }));
			return thrown.InnerException.Message;
		}

		/// <summary>
		/// Error 547 appears twice because the message depends on the statement: a DELETE blocked
		/// by a REFERENCE constraint says the record is used elsewhere, while an UPDATE against a
		/// FOREIGN KEY says the related record does not exist.
		/// </summary>
		[Theory]
		[InlineData(2, "A network-related error occurred.", "Nepavyko prisijungti prie serverio.")]
		[InlineData(4060, "Cannot open database \"Byla\" requested by the login.", "Nepavyko atidaryti bylos.")]
		[InlineData(6104, "Cannot use KILL to kill your own process.", "Negalima nutraukti savo paties proceso.")]
		[InlineData(547, "The DELETE statement conflicted with the REFERENCE constraint \"FK_X\".", "Įrašo panaikinti negalima: jis naudojamas kituose įrašuose.")]
		[InlineData(547, "The UPDATE statement conflicted with the FOREIGN KEY constraint \"FK_X\".", "Susijęs įrašas neegzistuoja.")]
		[InlineData(229, "The EXECUTE permission was denied on the object 'spX'.", "Neturite teisės vykdyti procedūros.")]
		public void RethrowSqlException_PutsTheMessageOfTheErrorBeforeTheServerText(int number, string serverMessage, string message)
		{
			SqlException error = ServerError(number, serverMessage);
			// For example, 4060 gives "Nepavyko atidaryti bylos." then "\n\n" then the server's
			// text.
			Assert.Equal(message + "\n\n" + error.Message, Rethrown(error));
		}

		[Fact]
		public void RethrowSqlException_GivesOverflowWithoutTheServerText()
		{
			Assert.Equal("Per didelė skaitinė reikšmė.", Rethrown(ServerError(8115, "Arithmetic overflow error converting numeric to data type numeric.")));
		}

		[Fact]
		public void RethrowSqlException_PassesOtherErrorsOnWithSingleUnderscores()
		{
			// "vw__All___Docs" must come back as "vw_All_Docs": two and three underscores each
			// become one.
			SqlException error = ServerError(208, "Invalid object name 'vw__All___Docs'.");
			Assert.Equal(error.Message.Replace("vw__All___Docs", "vw_All_Docs"), Rethrown(error));
		}
	}
}
