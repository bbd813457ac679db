/*
 * Static helpers with no shared state: a regex check of e-mail format, age in whole years from a
 * birth date, a reminder time computed by subtracting an offset chosen by index, and two name
 * lookups by code that each open and dispose their own EvdaTroEntities context per call.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;


namespace CalreVio
{
    public class basPruefen
    {

        public static Boolean gIsValidEmail(string strEmail)
        {

            // The local part is either quoted or starts and ends with a letter or digit with no
            // two dots in a row; the domain is either a bracketed four-number literal or dotted
            // labels ending in a 2 to 6 letter suffix. A null strEmail makes Regex.IsMatch throw.
            return Regex.IsMatch(strEmail, @"^(?(\"")(\"".+?\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))" +
                 @"(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");

        }

        public static int gAlter(DateTime dateGeb)
        {
            
            // A date in year 1, such as default(DateTime), is treated as unset and gives age 0.
            if (dateGeb.Year.ToString() != "1")
            {
                int strAlter = DateTime.Now.Year - dateGeb.Year;

                // Moving the birth date into the current year shows whether this year's birthday
                // has passed; for someone born in August, a May date 24 calendar years later gives
                // 24, then 23. A 29 February birth date lands on 28 February in non-leap years.
                dateGeb = dateGeb.AddYears(strAlter);

                if (DateTime.Now.CompareTo(dateGeb) < 0)
                {
                    strAlter -= 1;
                }
                return strAlter;

            }
            else
            {
                return 0;
            }

        }

        public static DateTime gErinnerung(DateTime dt, int Auswahl)
        {
            DateTime initTime;

            // Higher indices mean earlier reminders, from 5 minutes up to one year; any index
            // outside 0 to 25 leaves dt unchanged, the same as 0.
            switch (Auswahl)
            {
                case 0: initTime = dt;
                    break;
                case 1: initTime = dt.AddMinutes(-5);
                    break;
                case 2: initTime = dt.AddMinutes(-15);
                    break;
                case 3: initTime = dt.AddHours(-1);
                    break;
                case 4: initTime = dt.AddHours(-2);
                    break;
                case 5: initTime = dt.AddHours(-3);
                    break;
                case 6: initTime = dt.AddHours(-4);
                    break;
                case 7: initTime = dt.AddHours(-5);
                    break;
                case 8: initTime = dt.AddHours(-6);
                    break;
                case 9: initTime = dt.AddHours(-7);
                    break;
                case 10: initTime = dt.AddHours(-8);
                    break;
                case 11: initTime = dt.AddHours(-9);
                    break;
                case 12: initTime = dt.AddHours(-10);
                    break;
                case 13: initTime = dt.AddHours(-11);
                    break;
                case 14: initTime = dt.AddHours(-12);
                    break;
                case 15: initTime = dt.AddHours(-18);
                    break;
                case 16: initTime = dt.AddDays(-1);
                    break;
                case 17: initTime = dt.AddDays(-2);
                    break;
                case 18: initTime = dt.AddDays(-3);
                    break;
                case 19: initTime = dt.AddDays(-4);
                    break;
                case 20: initTime = dt.AddDays(-7);
                    break;
                case 21: initTime = dt.AddDays(-14);
                    break;
                // AddMonths clamps to the month's last day, so the 31st minus one month can land
                // on the 30th or the end of February.
                case 22: initTime = dt.AddMonths(-1);
                    break;
                case 23: initTime = dt.AddMonths(-3);
                    break;
                case 24: initTime = dt.AddMonths(-6);
                    break;
                case 25: initTime = dt.AddYears(-1);
                    break;
                default: initTime = dt;
                    break;
            }
            return initTime;

        }

        public static string gStrasseLand(string Land)
        {

            string Ergebnis;

            using (EvdaTroEntities db = new EvdaTroEntities())
            {

                // Only the name column is read, from the first row whose code matches.
                var varGrd = db.tblStammLand.Where(p => p.strCode == Land).Select(p => new { strName = p.strName }).FirstOrDefault();

                if (varGrd == null)
                {
                    // An unknown code gives "0", whereas gStrassePLZ gives an empty string.
                    Ergebnis = "0";
                }
                else
                {

                    Ergebnis = varGrd.strName.ToString();
                }

                return Ergebnis;
            }

        }

        public static string gStrassePLZ(string PLZ)
        {

            string Ergebnis;

            using (EvdaTroEntities db = new EvdaTroEntities())
            {

                // With no OrderBy, if several places share a postal code, which one is returned is
                // left to the database.
                var varGrd = db.tblStammPLZOrt.Where(p => p.strPLZ == PLZ).Select(p => new { strOrt = p.strOrt }).FirstOrDefault();

                if (varGrd == null)
                {
                    Ergebnis = "";
                }
                else
                {

                    Ergebnis = varGrd.strOrt.ToString();
                }

                return Ergebnis;
            }

        }

    }
}
