/*
 * Static helpers that check for a newer program version and for a licence, build salutations,
 * issue invoice numbers, find and open stored Word and e-mail files, read per-user, per-station
 * and central settings, strip text for comparisons, and work with calendar weeks. gPfadWord and
 * gOeffnen build their folders through gPersInfo1 or the group table's folder column. gKWDatum
 * checks a "KW/Jahr" string before it hands the numbers to gWocheDatum. The user number comes from
 * the "User" app setting, and a missing key gives user 0, because Convert.ToInt32 turns null into
 * 0.
 */
using System;
using System.IO;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows;
using System.Xml;
using sevSoft;
using System.Text;
using System.Net;
using System.Windows.Controls;
using System.Diagnostics;
using System.Globalization;

namespace CalreVio
{
    /// <summary>
    /// Static lookups shared by the address windows. Every database helper opens and disposes its
    /// own EvdaTroEntities context, so nothing is cached between calls.
    /// </summary>
    public class basAbfragen
    {

        #region SERVERVERSION ABFRAGEN / LIZENZ VERM
        /// <summary>
        /// Compares VersClient with the number in the server's version file and tells the user the
        /// outcome only through a message box. Update is never set to true, so every path returns
        /// false.
        /// </summary>
        public static bool gUpdate(int VersClient)
        {
            bool Update = false;
            int VersServer = 0;
            string strWebUrl = @"http://updates.example/app/version.xml";

            try
            {
                //Versionsdatei vom Server holen
                WebRequest webRequest = WebRequest.Create(strWebUrl);
                //setze  der Timeout im Millisekunden
                webRequest.Timeout = 15000;
                // Any network failure, or a timeout after 15 seconds, throws here and ends in the
                // catch below.
                WebResponse webResponse = webRequest.GetResponse();
                //Den Reader dem Webserver XML-Datei Pfad zuweisen
                XmlTextReader reader = new XmlTextReader(strWebUrl);
                reader.DtdProcessing = DtdProcessing.Prohibit;
                // Each text node overwrites VersServer, so the last text node in the XML decides.
                // A text node that is not numeric makes Convert.ToInt32 throw, and the user then
                // sees the no-connection message.
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        //Den Textinhalt herausfiltern
                        case XmlNodeType.Text:
                            //Die Version wird aus der XML-Datei gezogen
                            VersServer = Convert.ToInt32(reader.Value);
                            break;
                        case XmlNodeType.Element:
                            break;
                        case XmlNodeType.EndElement:
                            break;
                    }
                }
                reader.Close();

                {
                    //Prüfen ob die Serverversion *größer* ist als die aktuelle
                    if (VersClient < VersServer)
                    {
                        MessageBox.Show("Es liegt eine neuere Version vor! Beachten Sie das auch der Server ein Update dann benötigt!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        MessageBox.Show("Es liegt keine neue Version vor!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                    return Update;
                }

            }
            catch (Exception)
            {
                // Shown for every exception in the try block, not only for network errors.
                MessageBox.Show("Keine Verbindung zum Webserver!", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                {
                    Update = false;
                    return Update;
                }
            }
        }

        /// <summary>
        /// Returns true if the key file can be read, the key is registered, and the hardware
        /// function mask has bit 4 or bit 8 set. For example, a mask of 12 or 4 gives true, and a
        /// mask of 2 gives false.
        /// </summary>
        public static bool gLizenzVerm()
        {
            bool Lizenz = false;
            //Lizenzabfrage
            sevLock sevLizenz = new sevLock("YOUR_SEVLOCK_KEY");
            sevLizenz.AppId = "CalreVio";
            string pPathToKeyFile = "lizenz.key";

            if (sevLizenz.ReadKeyFile(pPathToKeyFile,false))
            {
                if (sevLizenz.IsRegistered)
                {
                    int Res = Convert.ToInt32(sevLizenz.get_UserData(sevLock.sevLockUserData.HardwareFunctionMask));


                    //Modul Suite
                    if ((Res & 4) == 4)
                    {
                        Lizenz = true;
                    }

                    //Modul Fabrik
                    if ((Res & 8) == 8)
                    {
                        Lizenz = true;
                    }

                }
            }
            return Lizenz;
        }
        #endregion

        #region ANREDE ABFRAGEN
        /// <summary>
        /// Appends the first and/or last name to the salutation, as the matching tblStammAnreden
        /// row's flags say. For example, "Herr" with only boolNachname set, first name "Max" and
        /// last name "Muster" gives "Herr Muster".
        /// </summary>
        public static string gAnrede(string Anrede, string Vorname, string Nachname)
        {
            string KplAnrede = Anrede;
            using (var ef = new EvdaTroEntities())
            {
                // Counts exact matches so that the name parts are added only when the salutation
                // is defined exactly once.
                int getKplAnrede = ef.tblStammAnreden.Count(t => t.strAnrede == KplAnrede);

                var data = ef.tblStammAnreden.Where(p => p.strAnrede == Anrede).
                Select(p => new { p.boolVorname, p.boolNachname }).FirstOrDefault();

                // With zero matches, or with duplicate matches, the salutation comes back
                // unchanged. data is not used on this branch, so a null from FirstOrDefault does
                // no harm here.
                if (getKplAnrede != 1)
                {
                    //Wenn keine Einstellung gewählt braucht auch kein Eintrag vorgenommen werden!
                    KplAnrede = KplAnrede + "";
                }
                else
                {
                    if (data.boolVorname == true)
                    {
                        KplAnrede = KplAnrede + " " + Vorname;
                    }

                    if (data.boolNachname == true)
                    {
                        KplAnrede = KplAnrede + " " + Nachname;
                    }
                }
                return KplAnrede;
            }
        }
        #endregion

        #region FakturaNrKreis ABFRAGEN
        /// <summary>
        /// Issues the current number of the range for Bereich and Titel, then stores that number
        /// plus one. For example, a stored 1000 returns "1000" and leaves 1001.
        /// </summary>
        public static string gFakturaNrKreis(string Bereich, string Titel)
        {
            using (var ef = new EvdaTroEntities())
            using (var Transaktion = ef.Database.BeginTransaction())
            {
                // The row is locked first, so a second workstation waits here until this one has
                // saved the next number, and then reads that.
                ef.Database.ExecuteSqlCommand("UPDATE tblStammFakturaNrKreis SET intBereichNr = intBereichNr WHERE strBereich = @p0 AND strTitel = @p1", Bereich, Titel);
                //Fakturanummer
                var tblStammFakturaNrKreis = ef.tblStammFakturaNrKreis.Where(p => p.strBereich == Bereich && p.strTitel == Titel).FirstOrDefault();
                // If no row matches Bereich and Titel, this throws before Commit, and disposing
                // the uncommitted transaction leaves the number as it was.
                var getAktuelleNr = tblStammFakturaNrKreis.intBereichNr;
                tblStammFakturaNrKreis.intBereichNr = getAktuelleNr + 1;
                ef.SaveChanges();
                // The commit also releases the row lock taken by the UPDATE above.
                Transaktion.Commit();

                return getAktuelleNr.ToString();
            }
        }
        #endregion

        #region PFAD MIT DOC. | EML. ABFRAGEN / DOKUMENT ÖFFNEN
        /// <summary>
        /// Builds the expected Word path for an activity without checking whether the file exists.
        /// The strings are joined without a separator, so each stored folder must end in one. For
        /// example, folder "D:\Briefe\" and EntryID "123" give "D:\Briefe\123.doc".
        /// </summary>
        public static string gPfadWord(string Grp, string EntryID)
        {
            int BriefadressUser = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            string getPfad, getTabName;
            string getEntryID = EntryID + ".doc";

            if (Grp == "Alle")
            {
                getPfad = gPersInfo1(BriefadressUser, "Word Briefe") + getEntryID;
            }
            else
                if (Grp == "Privat")
                {
                    getPfad = gPersInfo1(BriefadressUser, "Word Briefe Privat") + getEntryID;
                }
                else
                {
                    using (var ef = new EvdaTroEntities())
                    {
                        // Throws if no group has this title, because FirstOrDefault then returns
                        // null.
                        getTabName = ef.tblStammGruppe.Where(p => p.strTitel == Grp).Select(p => new { p.strOrdner }).FirstOrDefault().strOrdner;
                    }
                    getPfad = getTabName + getEntryID;
                }

            return getPfad;
        }

        /// <summary>
        /// EntryIDInfo selects the file type: 1 means a Word file, and 4 or 5 mean a .msg file from
        /// the same inbox folders. Any other value shows a message and returns "0". A non-numeric
        /// EntryIDInfo makes Convert.ToInt32 throw.
        /// </summary>
        public static string gOeffnen(string Grp, string EntryID, string EntryIDInfo)
        {
            long EntryIDInfo1 = Convert.ToInt32(EntryIDInfo);
            int BriefadressUser = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            string getFile, getTabName;

            //Wenn WordDokument
            if (EntryIDInfo1 == 1)
            {
                string getEntryID = EntryID + ".doc";

                if (Grp == "Alle")
                {

                    getFile = gPersInfo1(BriefadressUser, "Word Briefe") + getEntryID;

                }
                else
                    if (Grp == "Privat")
                {
                    getFile = gPersInfo1(BriefadressUser, "Word Briefe Privat") + getEntryID;
                }
                else
                {
                    using (var ef = new EvdaTroEntities())
                    {
                        getTabName = ef.tblStammGruppe.Where(p => p.strTitel == Grp).Select(p => new { p.strOrdner }).FirstOrDefault().strOrdner;
                    }
                    getFile = getTabName + getEntryID;

                }
            }
            else
            //Wenn Email
            if (EntryIDInfo1 == 4)
            {
                string getEntryID = EntryID + ".msg";

                if (Grp == "Alle")
                {
                    getFile = gPersInfo1(BriefadressUser, "E-Mail Pfad Ablage Posteingang") + getEntryID;
                }
                else
                    if (Grp == "Privat")
                {
                    getFile = gPersInfo1(BriefadressUser, "E-Mail Pfad Ablage Posteingang Privat") + getEntryID;
                }
                else
                {
                    using (var ef = new EvdaTroEntities())
                    {
                        getTabName = ef.tblStammGruppe.Where(p => p.strTitel == Grp).Select(p => new { p.strOrdner }).FirstOrDefault().strOrdner;
                    }
                    getFile = getTabName + getEntryID;


                }
            }
            //Wenn Email aus Outlook
            else
                if (EntryIDInfo1 == 5)
                {
                    string getEntryID = EntryID + ".msg";

                    if (Grp == "Alle")
                    {
                        getFile = gPersInfo1(BriefadressUser, "E-Mail Pfad Ablage Posteingang") + getEntryID;
                    }
                    else
                        if (Grp == "Privat")
                    {
                        getFile = gPersInfo1(BriefadressUser, "E-Mail Pfad Ablage Posteingang Privat") + getEntryID;
                    }
                    else
                    {
                        using (var ef = new EvdaTroEntities())
                        {
                            getTabName = ef.tblStammGruppe.Where(p => p.strTitel == Grp).Select(p => new { p.strOrdner }).FirstOrDefault().strOrdner;
                        }
                        getFile = getTabName + getEntryID;


                    }
                }
                else
                {

                    MessageBox.Show("Es handelt sich um keine Aktivität mit Anhang (E-Mail, Word)", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    return "0";
                }

            // The path is returned whether or not the file exists, so callers cannot use the
            // return value to tell if the file was opened.
            FileInfo checkFile = new FileInfo(getFile);
            if (checkFile.Exists)
            {
                // The document itself is given as FileName, so the shell opens it with its program.
                Process ExtTransfer = new Process();
                ProcessStartInfo ExtTransferInfo = new ProcessStartInfo
                {
                    FileName = getFile,
                    Arguments = "",
                    CreateNoWindow = true,
                    UseShellExecute = true
                };
                ExtTransfer.StartInfo = ExtTransferInfo;
                ExtTransfer.Start();

                return getFile;
            }
            else
            {
                MessageBox.Show("Die Datei ist nicht mehr vorhanden.", "HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                return getFile;
            }
        }
        #endregion

        #region PERSINFO ABFRAGEN
        /// <summary>
        /// Reads strInfo1 of the user's setting with this description. Throws if no row matches or
        /// if strInfo1 is null.
        /// </summary>
        public static string gPersInfo1(int User, string Beschreibung)
        {
            using (var ef = new EvdaTroEntities())
            {
                return ef.tblStammPersConfig.Where(p => p.lngUser == User && p.strBeschreibung == Beschreibung).
                Select(p => new { p.strInfo1 }).FirstOrDefault().strInfo1.ToString();
            }
        }
        public static string gPersInfo2(int User, string Beschreibung)
        {
            using (var ef = new EvdaTroEntities())
            {
                return ef.tblStammPersConfig.Where(p => p.lngUser == User && p.strBeschreibung == Beschreibung).
                Select(p => new { p.strInfo2 }).FirstOrDefault().strInfo2.ToString();
            }
        }

        public static string gPersInfoBem(int User, string Beschreibung)
        {
            using (var ef = new EvdaTroEntities())
            {
                return ef.tblStammPersConfig.Where(p => p.lngUser == User && p.strBeschreibung == Beschreibung).
                Select(p => new { p.memoBemerkung1 }).FirstOrDefault().memoBemerkung1.ToString();
            }
        }

        #endregion

        #region PERSINFOOUTLOOK ABFRAGEN
        /// <summary>
        /// Like gPersInfo1, but the Outlook settings are also keyed by workstation name, so each
        /// user can have different values on each PC.
        /// </summary>
        public static string gPersInfo1Out(int User, string Beschreibung, string PCName)
        {
            using (var ef = new EvdaTroEntities())
            {

                return ef.tblStammPersConfigOut.Where(p => p.lngUser == User && p.strBeschreibung == Beschreibung && p.strStation == PCName).
                Select(p => new { p.strInfo1 }).FirstOrDefault().strInfo1.ToString();
            }
        }
        public static string gPersInfo2Out(int User, string Beschreibung, string PCName)
        {
            using (var ef = new EvdaTroEntities())
            {

                return ef.tblStammPersConfigOut.Where(p => p.lngUser == User && p.strBeschreibung == Beschreibung && p.strStation == PCName).
                Select(p => new { p.strInfo2 }).FirstOrDefault().strInfo2.ToString();
            }
        }
        public static string gPersInfo3Out(int User, string Beschreibung, string PCName)
        {
            using (var ef = new EvdaTroEntities())
            {
                return ef.tblStammPersConfigOut.Where(p => p.lngUser == User && p.strBeschreibung == Beschreibung && p.strStation == PCName).
                Select(p => new { p.strInfo3 }).FirstOrDefault().strInfo3.ToString();
            }
        }

        /// <summary>
        /// Central setting that is shared by all users and looked up by description only. Throws if
        /// the description is missing.
        /// </summary>
        public static string gZentralInfo1(string Beschreibung)
        {
            using (var ef = new EvdaTroEntities())
            {
                return ef.tblStammZentral.Where(p => p.strBeschreibung == Beschreibung).
                Select(p => new { p.strInfo1 }).FirstOrDefault().strInfo1.ToString();
            }
        }

        #endregion

        #region TEXT SÄUBERN
        // Sonderzeichen aus Text entfernen
        public static string gReplace(string Text)
        {
            // The order matters here: "Inh." is removed before the dots, otherwise it would be
            // left as "Inh". All matches are case-sensitive, so "gmbh" and the capital umlauts
            // stay. For example, "Bäcker GmbH & Co. KG" becomes "BaeckerCo".
            StringBuilder sbText = new StringBuilder(Text);
            sbText.Replace("ä", "ae");
            sbText.Replace("ö", "oe");
            sbText.Replace("ü", "ue");
            sbText.Replace("Inh.", "");
            sbText.Replace("GmbH", "");
            sbText.Replace("KG", "");
            sbText.Replace("Ltd", "");
            sbText.Replace("ß", "ss");
            sbText.Replace("é", "e");
            sbText.Replace("&", "");
            sbText.Replace(".", "");
            sbText.Replace(",", "");
            sbText.Replace("/", "");
            sbText.Replace("'", "");
            sbText.Replace("`", "");
            sbText.Replace("|", "");
            sbText.Replace("-", "");
            sbText.Replace(" ", "");
            return sbText.ToString();
        }

        public static string gReplaceOhneLeer(string Text)
        {
            // Same steps as gReplace but keeps the spaces. For example, "Bäcker GmbH & Co. KG"
            // becomes "Baecker", then three spaces, "Co", and a trailing space.
            StringBuilder sbText = new StringBuilder(Text);
            sbText.Replace("ä", "ae");
            sbText.Replace("ö", "oe");
            sbText.Replace("ü", "ue");
            sbText.Replace("Inh.", "");
            sbText.Replace("GmbH", "");
            sbText.Replace("KG", "");
            sbText.Replace("Ltd", "");
            sbText.Replace("ß", "ss");
            sbText.Replace("é", "e");
            sbText.Replace("&", "");
            sbText.Replace(".", "");
            sbText.Replace(",", "");
            sbText.Replace("/", "");
            sbText.Replace("'", "");
            sbText.Replace("`", "");
            sbText.Replace("|", "");
            sbText.Replace("-", "");
            return sbText.ToString();
        }

        public static string gReplaceStrasse(string Text)
        {
            // Case-sensitive, so the lower-case ending in "Hauptstraße" is kept, while "Haupt Str.
            // 5" becomes "Haupt  5".
            StringBuilder sbText = new StringBuilder(Text);
            sbText.Replace("Str.", "");
            sbText.Replace("Strasse", "");
            sbText.Replace("Straße", "");

            return sbText.ToString();
        }
        #endregion

        #region KALENDERWOCHE
        public static string gWoche()
        {
            //Kalenderwoche ermitteln - Anfang
            DateTimeFormatInfo dfiDTFI = DateTimeFormatInfo.CurrentInfo;
            DateTime dtTime = DateTime.Now;
            // Uses the current culture's week rule and first weekday, so the number can differ
            // from the ISO week that gWocheDatum and gKWDatum use.
            return dfiDTFI.Calendar.GetWeekOfYear(dtTime,dfiDTFI.CalendarWeekRule,dfiDTFI.FirstDayOfWeek).ToString();    
        }

        public static string gWocheDatum(int Jahr,int Woche)
        {
                //4. Januar des Jahres ermitteln, er liegt immer in KW 1
                DateTime dt = new DateTime(Jahr, 1, 4, new GregorianCalendar());

                // Der Montag ist der erste Tag der KW
                System.Globalization.Calendar calendar = CultureInfo.InvariantCulture.Calendar;
                // Moves back to the Monday of the week that holds 4 January. Example: 2026 starts
                // on a Thursday, so week 1 starts on 29 December 2025; 2021 starts on a Friday, so
                // on 4 January.
                while (dt.DayOfWeek != DayOfWeek.Monday)
                {
                    dt = calendar.AddDays(dt, -1);
                }

                //so oft eine Woche addieren bis die gesuchte Kw erreicht ist.
                // ISOWeek, as Calendar.GetWeekOfYear counts a Monday late in December as week 53.
                while (ISOWeek.GetWeekOfYear(dt) != Woche)
                {
                    // The Monday found above is in ISO week 1, so the loop runs Woche-1 times. For
                    // example, for 2024 week 12 it starts on 1 January and ends on 18 March 2024.
                    // Woche must exist in Jahr, as gKWDatum checks, or the loop never ends.
                    dt = calendar.AddWeeks(dt, 1);
                }

            // The date is formatted in the current culture's short date pattern.
            return dt.ToShortDateString();
        }

        /// <summary>Monday of the week "KW/Jahr" (e.g. "12/2024"); empty if it is no such week.</summary>
        public static string gKWDatum(string KW)
        {
            string[] Teile = KW.Split('/');
            // Checks for exactly two parts, a year between 1 and 9998, and a week that exists in
            // that year. For example, "53/2020" is accepted, but "53/2021" returns an empty string
            // because 2021 has 52 ISO weeks. int.TryParse also accepts spaces around each part, as
            // in "12 / 2024".
            if (Teile.Length == 2 && int.TryParse(Teile[0], out int Woche) && int.TryParse(Teile[1], out int Jahr) && Jahr >= 1 && Jahr <= 9998 && Woche >= 1 && Woche <= ISOWeek.GetWeeksInYear(Jahr))
                return gWocheDatum(Jahr, Woche);
            return "";
        }
        #endregion

    }
}
