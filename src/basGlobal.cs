/*
 * Copies the subject, date and start time of one activity to the clipboard, and holds the
 * configured user number used for filtering.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace CalreVio
{
    public static class basGlobal
    {
        /// <summary>
        /// Reads the activity with cntNr equal to ID and writes its subject, date and start time,
        /// one per line, to the clipboard. Returns the same text. Throws if no activity has this
        /// number.
        /// </summary>
        public static string gCopyClipboard(int ID)
        {
            //Clipboard
            string getnl = Environment.NewLine;
            string getBetreff, getADatumT, getAZeitT, getEZeitT = "";
            
            using (var ef = new EvdaTroEntities())
            {
                var getData = ef.tblAdrAkt.Where(p => p.cntNr == ID).
                    Select(p => new { p.strBetreff, p.dateADatum, p.dateAZeit, p.dateEZeit }).FirstOrDefault();

                getBetreff = getData.strBetreff;
                // The dates are turned into text in the current culture's format. The checks below
                // skip a line only when the text is empty.
                getADatumT = getData.dateADatum.ToString();
                getAZeitT = getData.dateAZeit.ToString();
                getEZeitT = getData.dateEZeit.ToString();
            }

            StringBuilder lsbText = new StringBuilder();

            //Betreff
            if (!String.IsNullOrEmpty(getBetreff))
            {
                lsbText.Append(getBetreff + getnl);
            }
            //Datum
            if (!String.IsNullOrEmpty(getADatumT))
            {
                lsbText.Append("Datum: " + getADatumT + getnl);
            }
            //Zeit an
            if (!String.IsNullOrEmpty(getAZeitT))
            {
                lsbText.Append("Uhrzeit: " + getAZeitT + getnl);
            }

            // Clipboard access needs the WPF UI thread, since it uses System.Windows.Clipboard.
            Clipboard.SetText(lsbText.ToString(), TextDataFormat.UnicodeText);
            return lsbText.ToString();
        }

        //Filter
        public static int gUser = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
    }
}
