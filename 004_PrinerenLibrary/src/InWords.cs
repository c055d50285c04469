/*
 * Spells amounts of money and dates out in Lithuanian words. AmountInWords passes the whole part
 * of an amount to NumberInWords. NumberInWords cuts it into millions, thousands and a last
 * three-digit group, and NNN spells each group with its noun. NNN takes digit words from NFemales
 * or NMales, chosen by the sex flag. The cents follow as two digits, and the first letter is
 * raised to upper case. DateInWords builds a date phrase around MonthInWords, and nothing is kept
 * between calls.
 */
using System;
using System.Globalization;

namespace Prineren.Library
{
    public static class InWords
    {
        /// <summary>
        /// The sex flag is true when currencyName ends in "s" or "S" and picks the NMales forms for
        /// the last digit group. The (int) cast drops the fraction for the words, and the fraction
        /// times 100 is printed as two digits: 12.50 gives the words for 12, currencyId, "50", then
        /// currencyCent. An amount past int range makes the cast throw OverflowException.
        /// </summary>
        public static string AmountInWords(decimal amount, string currencyId, string currencyCent, string currencyName)
        {
            string result = NumberInWords((int)amount, currencyName.EndsWith("S", true, CultureInfo.InvariantCulture)) + " " + currencyId + " " + ((amount - (int)amount) * 100).ToString("00") + " " + currencyCent;
            // Only the first character is raised; the rest keeps its case.
            return result.Substring(0, 1).ToUpper() + result.Substring(1);
        }
        public static string DateInWords(DateTime date)
        {
            // Year and day stay as digits; only the month is spelled, between the fixed
            // abbreviations.
            return date.Year + " m. " + MonthInWords(date.Month) + " mėn. " + date.Day + " d.";
        }
        public static string MonthInWords(int month)
        {
            // The month is 1-based, so month - 1 indexes the twelve names; a value outside 1..12
            // throws IndexOutOfRangeException.
            return new string[] { "sausio", "vasario", "kovo", "balandžio", "gegužės", "birželio", "liepos", "rugpjūčio", "rugsėjo", "spalio", "lapkričio", "gruodžio" }[month - 1];
        }
        private static string NumberInWords(int n, bool sex)
        {
            string result = "";
            // Values outside 0..999,999,999 are not spelled; a row of asterisks is returned
            // instead.
            if (n < 0 || n > 999999999)
                return "*********";
            // For 1234567 this gives tus = 567, man = 1234000 % 1000000 / 1000 = 234, and mln =
            // 1000000 / 1000000 = 1.
            int tus = n % 1000;
            int man = (n - tus) % 1000000 / 1000;
            int mln = (n - man * 1000 - tus) % 1000000000 / 1000000;
            if (mln > 0)
            {
                // Millions and thousands always use the NMales forms with their own nouns; only
                // the last group follows the caller's flag, with empty nouns.
                result = NNN(Convert.ToInt32(mln), true, "milijonas", "milijonai", "milijonų");
            }
            if (man > 0)
            {
                // A zero group is skipped, so 1000000 gives only the millions words.
                result = result + (result.HasValue() ? " " : "") + NNN(man, true, "tūkstantis", "tūkstančiai", "tūkstančių");
            }
            if (tus > 0)
            {
                result = result + (result.HasValue() ? " " : "") + NNN(tus, sex, "", "", "");
            }
            return result;
        }
        private static string NNN(int n, bool sex, string Jonas, string Jonai, string Jonų)
        {
            string result = null;
            // Splits the group into digits: for 234, r1 = 4, r10 = 3 and r100 = 2.
            int r1 = n % 10;
            int r10 = (n - r1) % 100 / 10;
            int r100 = (n - r10 * 10 - r1) % 1000 / 100;
            // With no tens digit the unit word stands alone; for unit 0 both tables give an empty
            // string, so 200 has nothing after its hundreds.
            if (r10 == 0)
            {
                result = (sex ? NMales(r1) : NFemales(r1));
            }
            else if (r10 == 1)
            {
                // 10 to 19 have their own words, which take the place of the unit word.
                switch (r1)
                {
                    case 0:
                        result = "dešimt";
                        break;
                    case 1:
                        result = "vienuolika";
                        break;
                    case 2:
                        result = "dvylika";
                        break;
                    case 3:
                        result = "trylika";
                        break;
                    case 4:
                        result = "keturiolika";
                        break;
                    case 5:
                        result = "penkiolika";
                        break;
                    case 6:
                        result = "šešiolika";
                        break;
                    case 7:
                        result = "septyniolika";
                        break;
                    case 8:
                        result = "aštuoniolika";
                        break;
                    default:
                        result = "devyniolika";
                        break;
                }
            }
            else if (r10 == 2)
            {
                // A space joins the tens word to the unit word only when the unit is not zero, so
                // 20 yields just the tens word.
                result = "dvidešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            else if (r10 == 3)
            {
                result = "trisdešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            else if (r10 == 4)
            {
                result = "keturiasdešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            else if (r10 == 5)
            {
                result = "penkiasdešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            else if (r10 == 6)
            {
                result = "šešiasdešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            else if (r10 == 7)
            {
                result = "septyniasdešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            else if (r10 == 8)
            {
                result = "aštuoniasdešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            else
            {
                result = "devyniasdešimt" + (r1 == 0 ? "" : " ") + (sex ? NMales(r1) : NFemales(r1));
            }
            if (r100 == 1)
            {
                // Hundreds always take NMales digit words; one hundred uses the singular noun, and
                // 2 to 9 take the plural.
                result = NMales(r100) + " šimtas" + (result.HasValue() ? " " : "") + result;
            }
            else if (r100 > 1)
            {
                result = NMales(r100) + " šimtai" + (result.HasValue() ? " " : "") + result;
            }
            // Units 0 and the teens take the third noun form, unit 1 the first, and 2 to 9 the
            // second. So 234 thousand ends in "tūkstančiai", while 211 thousand ends in
            // "tūkstančių".
            if (r1 == 0 || r10 == 1)
            {
                result = result + " " + Jonų;
            }
            else if (r1 == 1)
            {
                result = result + " " + Jonas;
            }
            else
            {
                result = result + " " + Jonai;
            }
            return result;
        }
        private static string NFemales(int n)
        {
            // Index 0 is empty, so a zero digit adds no word; n must be 0 to 9.
            return new string[] { "", "viena", "dvi", "trys", "keturios", "penkios", "šešios", "septynios", "aštuonios", "devynios" }[n];
        }
        private static string NMales(int n)
        {
            // Laid out like NFemales; used for hundreds, millions and thousands, and for the last
            // group when the flag is true.
            return new string[] { "", "vienas", "du", "trys", "keturi", "penki", "šeši", "septyni", "aštuoni", "devyni" }[n];
        }
    }
}
