/*
 * Checks the command-line helpers and the Arguments formatter. A value must be glued to its key
 * and is trimmed, a bare switch counts wherever it stands, and Arguments fills {0} in a format.
 */
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    /// <summary>
    /// The command-line rules VelreRo's Startup relies on: keys match by prefix and a value is
    /// glued to its key.
    /// </summary>
    public class ExtensionMethodsTests
    {
        /// <summary>
        /// "-p Secret " is trimmed to "Secret"; "-p" followed by a separate "Secret" gives null,
        /// because the value is not glued to the key.
        /// </summary>
        [Theory]
        [InlineData(new[] { "-pSecret" }, "Secret")]
        [InlineData(new[] { "-b", "-p Secret " }, "Secret")]
        [InlineData(new[] { "-p", "Secret" }, null)]
        [InlineData(new[] { "-b" }, null)]
        public void PasswordIsTheTextGluedToItsKey(string[] args, string? expected)
        {
            Assert.Equal(expected, args.GetCommandLineArgumentValue("-p"));
        }

        /// <summary>
        /// The switch counts in any position; an empty argument list has none.
        /// </summary>
        [Theory]
        [InlineData(new[] { "-pSecret", "-b" }, true)]
        [InlineData(new[] { "-pSecret" }, false)]
        [InlineData(new string[0], false)]
        public void BackupSwitchIsFoundAnywhere(string[] args, bool expected)
        {
            Assert.Equal(expected, args.GetCommandLineArgumentPresence("-b"));
        }

        [Fact]
        public void ArgumentsFillTheFormat()
        {
            // The one argument replaces {0}.
            Assert.Equal("Be parametro -s yra nurodytų ir kitų parametrų.", "Be parametro {0} yra nurodytų ir kitų parametrų.".Arguments("-s"));
        }
    }
}
