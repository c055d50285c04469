/*
 * Checks that InWords spells amounts in Lithuanian, with the major unit and a two-digit minor part
 * after the words, and spells dates with the month in the genitive.
 */
using System;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class InWordsTests : LithuanianCulture
    {
        /// <summary>
        /// The currency name sets the gender: 22 with "litas" would be "dvidešimt du", with "krona"
        /// it is "Dvidešimt dvi". Cents always take two digits (05, 00), and 1000000000 is written
        /// as asterisks.
        /// </summary>
        [Theory]
        [InlineData("1234.56", "litas", "Vienas tūkstantis du šimtai trisdešimt keturi  Lt 56 ct")]
        [InlineData("21.05", "litas", "Dvidešimt vienas  Lt 05 ct")]
        [InlineData("2000015", "litas", "Du milijonai penkiolika  Lt 00 ct")]
        [InlineData("22.10", "krona", "Dvidešimt dvi  Lt 10 ct")]
        [InlineData("1000000000", "litas", "********* Lt 00 ct")]
        public void AmountIsSpelledWithTheGenderOfTheCurrency(string amount, string currencyName, string expected)
        {
            Assert.Equal(expected, InWords.AmountInWords(decimal.Parse(amount, System.Globalization.CultureInfo.InvariantCulture), "Lt", "ct", currencyName));
        }

        [Fact]
        public void DateIsSpelledWithTheMonthInTheGenitive()
        {
            // Year, month in the genitive with "mėn.", then the day.
            Assert.Equal("2026 m. gruodžio mėn. 13 d.", InWords.DateInWords(new DateTime(2026, 12, 13)));
        }
    }
}
