// Stand-in for the maker's library TCS.Lib (not served by any registry): the Italian fiscal code
// check and the birth data it carries, the members that RenbeDor calls.
using System;
using System.Text.RegularExpressions;

namespace TCS.Lib.Data.Validation
{
    public static class CodiceFiscale
    {
        private const string Months = "ABCDEHLMPRST";
        // Letters that replace digits 0-9 in the numeric positions of a code with omocodia.
        private const string DigitLetters = "LMNPQRSTUV";
        private static readonly int[] OddValues = { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23 };
        private static readonly Regex Form = new Regex("^[A-Z]{6}[0-9LMNPQRSTUV]{2}[ABCDEHLMPRST][0-9LMNPQRSTUV]{2}[A-Z][0-9LMNPQRSTUV]{3}[A-Z]$");

        /// <summary>True when the code has the form of a fiscal code and its check character is right.</summary>
        public static bool Check(string codiceFiscale)
        {
            if (codiceFiscale == null)
                return false;
            string cf = codiceFiscale.Trim().ToUpperInvariant();
            if (!Form.IsMatch(cf))
                return false;
            int sum = 0;
            for (int i = 0; i < 15; i++)
            {
                char c = cf[i];
                int value = char.IsDigit(c) ? c - '0' : c - 'A';
                sum += (i % 2 == 0) ? OddValues[value] : value;
            }
            return cf[15] == (char)('A' + sum % 26);
        }

        /// <summary>
        /// Reads the birth date, the birth place (its cadastral code) and the sex from a fiscal code.
        /// A day above 40 means female; the century is the one that does not put the date in the future.
        /// </summary>
        public static bool GetInfos(string codiceFiscale, ref DateTime birthDate, ref string birthPlace, ref bool isMale)
        {
            if (!Check(codiceFiscale))
                return false;
            string cf = codiceFiscale.Trim().ToUpperInvariant();
            int year = Number(cf.Substring(6, 2));
            int month = Months.IndexOf(cf[8]) + 1;
            int day = Number(cf.Substring(9, 2));
            bool male = day <= 40;
            if (!male)
                day -= 40;
            int fullYear = 2000 + year;
            if (fullYear > DateTime.Today.Year)
                fullYear -= 100;
            if (day < 1 || day > DateTime.DaysInMonth(fullYear, month))
                return false;
            DateTime date = new DateTime(fullYear, month, day);
            if (date > DateTime.Today)
                date = date.AddYears(-100);
            birthDate = date;
            birthPlace = cf.Substring(11, 1) + Number(cf.Substring(12, 3)).ToString("000");
            isMale = male;
            return true;
        }

        private static int Number(string part)
        {
            int n = 0;
            foreach (char c in part)
                n = n * 10 + (char.IsDigit(c) ? c - '0' : DigitLetters.IndexOf(c));
            return n;
        }
    }
}
