/*
 * Lets the user record audio from a chosen input device into an MP3 file, file it under an
 * address, article or tour folder, and optionally link it in the database. Recording is done by
 * the external mp3_stream.exe, which is queried for devices and lines when the window opens and is
 * then started with the chosen settings. The start handler waits on a shared semaphore that the
 * process's Exited event releases. Stopping writes "quit!" to the process, which lets that wait
 * finish. Finishing then moves the recorded file into the target folder and may insert a database
 * row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;

namespace CalreVio
{
    /// <summary>
    /// Interaction Logic For frmAkt_Micro.Xaml
    /// </summary>
    public partial class frmAkt_Micro
    {
        #region Initialize Members

        /// <summary>
        /// Access flags from pZugriff; AdrUeber gates the address search on double-click.
        /// </summary>
        bool DSAdd;
        bool AdrUeber;
        /// <summary>
        /// 0 when the user's "Favoritenliste Global" setting is "Ja", otherwise the user's own
        /// number; passed to qryCBOMatchcode.
        /// </summary>
        int FavUser;
        int User;
        /// <summary>
        /// Bereich selects the mode ("Adr", "Artikel" or "Verm"); Pfad is the address base folder,
        /// used only in "Adr" mode.
        /// </summary>
        string Bereich, Global, Pfad;
        /// <summary>
        /// Reassigned to a new context in each using block, so it is only valid inside that block.
        /// </summary>
        EvdaTroEntities EntitiesString;


        // Audiostream - Start
        private Process RecordingProcess { get; set; }
        /// <summary>
        /// Starts at 0 with a maximum of 1, so each recording's exit allows exactly one waiting
        /// start handler to continue; a second Release before a wait would throw. Being static, it
        /// is shared by every open instance of this window.
        /// </summary>
        private static SemaphoreSlim RecordingCompletedSignal { get; } = new SemaphoreSlim(0, 1);
        /// <summary>
        /// Maps each device name reported by mp3_stream.exe to its input lines, filled once in
        /// PopulateDevices so changing the device does not rerun the process.
        /// </summary>
        private Dictionary<string, List<string>> DeviceLines { get; } = new Dictionary<string, List<string>>();
        // Audiostream - Ende

        #endregion

        #region Ereignisroutinen

        /// <summary>
        /// Konstruktor - der User wird über die Konfig.-Datei gelesen
        /// </summary>
        /// <param name="strBereich"></param>
        /// <param name="strNr"></param>
        /// <param name="stringArtNr"></param>
        /// <param name="strMC"></param>
        public frmAkt_Micro(string strBereich, string strNr, string stringArtNr, string strMC)
        {
            // Each mode needs its target folder in lblFilePfad before recording, because pOrdner
            // and SaveRecording build paths from that label's text.
            InitializeComponent();

            User = Convert.ToInt32(ConfigurationManager.AppSettings["User"]);
            txtNr.Visibility = Visibility.Collapsed;
            // FavUser must be set before pCBOFill, which passes it to the matchcode query.
            Global = basAbfragen.gPersInfo1(User, "Favoritenliste Global");
            if (Global == "Ja")
                FavUser = 0;
            else
                FavUser = User;
            // txtNr stays hidden but carries the address or article number that StopRecording
            // writes to the database.
            Bereich = strBereich;
            txtNr.Text = strNr;
            cmdStop.IsEnabled = false;
            cboUser.SelectedValue = User;
            // Default name is a 17-digit timestamp plus ".mp3", so consecutive recordings differ
            // down to the millisecond.
            txtFileName.Text = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".mp3"; // Dateiname wird mit Datum generiert

            // Audiostream - Start
            PopulateDevices();
            // Audiostream - Ende

            pZugriff();
            pCenterWindowOnScreen();
            // Runs before the matchcode text below is set, so the combo box already has its items
            // when strMC is assigned.
            pCBOFill();
            if (Bereich == "Adr")
            {
                Pfad = basAbfragen.gPersInfo1(User, "Pfad zur Ablage Adresse");
                lblTitel.Content = "Matchcode *:";
                lblTitelInfo.Visibility = Visibility.Collapsed;
                cboMatchcode.Visibility = Visibility.Visible;
                // With a matchcode the folder is Pfad + matchcode + "\Aufnahme\"; without one only
                // the base path is shown until a matchcode is chosen.
                if (strMC != "")
                {
                    cboMatchcode.Text = strMC;
                    lblFilePfad.Content = Pfad + cboMatchcode.Text + @"\Aufnahme\";
                }
                else
                    lblFilePfad.Content = Pfad;
            }
            else if (Bereich == "Artikel") // Audiostream - Artikel
            {
                lblTitelInfo.Visibility = Visibility.Visible;
                cboMatchcode.Visibility = Visibility.Collapsed;
                lblTitel.Content = "Artikel *:";
                // Article recordings go to the article base folder + article number +
                // "\Aufnahme\"; strMC is shown as the title.
                lblFilePfad.Content = basAbfragen.gPersInfo1(User, "Pfad zur Ablage Artikel") + stringArtNr + @"\Aufnahme\";
                lblTitelInfo.Content = ("Art-Nr.: " + stringArtNr + " Titel 1: " + strMC);
            }
            else if (Bereich == "Verm")
            {
                lblTitelInfo.Visibility = Visibility.Visible;
                cboMatchcode.Visibility = Visibility.Collapsed;
                lblTitel.Content = "Tour *:";
                // For tours the folder uses strNr; StopRecording offers no database entry in this
                // mode.
                lblFilePfad.Content = basAbfragen.gPersInfo1(User, "Pfad zur Ablage Auftrag") + strNr + @"\Aufnahme\";
                lblTitelInfo.Content = strMC;
            }
        }

        /// <summary>
        /// Starten der Aufnahme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void cmdStart_Click(object sender, RoutedEventArgs e)
        {
            if (Bereich == "Adr")
            {
                if (string.IsNullOrEmpty(cboMatchcode.Text))
                {
                    MessageBox.Show(@"Sie müssen einen Matchcode auswählen!", @"HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                    cboMatchcode.Focus();
                    return;
                }
            }

            // The pattern is matched anywhere in the name, and its "." matches any character, so
            // any name containing a character followed by "mp3" passes.
            if (!Regex.IsMatch(txtFileName.Text, ".mp3"))
            {
                MessageBox.Show(@"Sie müssen die Dateiendung .mp3 eingeben!", @"HINWEIS!", MessageBoxButton.OK, MessageBoxImage.Information);
                txtFileName.Focus();
                return;
            }

            // Ordner prüfen
            pOrdner();

            // Audiostream - Start
            await Task.Run(() => Dispatcher.BeginInvoke(new Action(StartRecording)));
            // Resumes only when the recording process exits, whether after "quit!" from the stop
            // button or on its own. Only then is the file finalized.
            await RecordingCompletedSignal.WaitAsync();
            // Runs on the UI thread because the await continues there, so StopRecording can update
            // controls and show dialogs.
            StopRecording();
            // Audiostream - Ende
        }

        /// <summary>
        /// Beenden der Aufnahme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdStop_Click(object sender, RoutedEventArgs e)
        {
            // Audiostream - Start
            Task.Run(() => Dispatcher.BeginInvoke(new Action(() => RecordingProcess.StandardInput.WriteLine("quit!"))));
            // Audiostream - Ende
        }

        /// <summary>
        /// Schließen des Fensters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// MatchcodeValue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMatchcode_LostFocus(object sender, RoutedEventArgs e)
        {
            // With nothing selected, SelectedValue is null and converts to 0, so typed text that
            // matches no entry leaves the number and path unchanged.
            if (Convert.ToInt32(cboMatchcode.SelectedValue) != 0)
            {
                txtNr.Text = cboMatchcode.SelectedValue.ToString();
                lblFilePfad.Content = Pfad + cboMatchcode.Text + @"\Aufnahme\";
            }
        }

        /// <summary>
        /// Doppelklick -> Finden von Adressen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMatchcode_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (!AdrUeber)
                {
                    MessageBox.Show(@"Sie haben keinen Zugriff!", @"HINWEIS!", MessageBoxButton.OK,
                        MessageBoxImage.Information);
                    return;
                }
                // The search window reports its choice through application properties, which
                // Window_Activated picks up when this window regains focus.
                var frmAdrSearch = new frmAdr_Ueber("AdrAP", "XXXXXXXXX", "");
                frmAdrSearch.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Tastenereignis mit F2, F3 und F12
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2 && cmdStart.IsEnabled)
                cmdStart_Click(cmdStart, e);
            // F2 and F3 run only while their buttons are enabled, so F3 needs a started recording.
            if (e.Key == Key.F3 && cmdStop.IsEnabled)
                cmdStop_Click(cmdStop, e);
            // F12 closes the window whether or not a recording is running.
            if (e.Key == Key.F12)
                Close();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// zentriert das Fenster auf dem Hauptbildschirm
        /// </summary>
        private void pCenterWindowOnScreen()
        {
            // Calculate Height/Width of screen and window
            double screenHeight = SystemParameters.PrimaryScreenHeight;
            // Example: a 1920-wide screen and an 800-wide window give Left = 960 − 400 = 560.
            double screenWidth = SystemParameters.PrimaryScreenWidth;
            double windowWidth = Width;
            double windowHeight = Height;
            // Set position to center
            Left = (screenWidth / 2) - (windowWidth / 2);
            Top = (screenHeight / 2) - (windowHeight / 2);
        }

        /// <summary>
        /// Auffüllen des Comboboxen
        /// </summary>
        private void pCBOFill()
        {
            // Both lists are materialized with ToList inside the using block, because the context
            // is disposed when the block ends.
            using (EntitiesString = new EvdaTroEntities())
            {
                cboUser.ItemsSource = EntitiesString.qryCBOUser().ToList();
                cboUser.DisplayMemberPath = "Kuerzel";
                cboUser.SelectedValuePath = "cntNr";
                cboMatchcode.ItemsSource = EntitiesString.qryCBOMatchcode(User, FavUser).ToList();
                cboMatchcode.DisplayMemberPath = "Matchcode";
                cboMatchcode.SelectedValuePath = "lngNrAdr";
            }
        }

        /// <summary>
        /// prüft, ob Zielordner vorhanden, ansonsten wird Ordner angelegt
        /// </summary>
        private void pOrdner()
        {
            // If creating the folder fails, the error is only shown and the recording still
            // starts, so the later move into that folder may fail.
            string DateiPfad = lblFilePfad.Content.ToString();
            if (!Directory.Exists(DateiPfad))
            {
                try
                {
                    Directory.CreateDirectory(DateiPfad);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Auffüllen der Variablen DSAdd, AdrUeber
        /// </summary>
        private void pZugriff()
        {
            using (EntitiesString = new EvdaTroEntities())
            {
                var Zugriff = (from p in EntitiesString.tblStammPersZugriff.Where(p => p.lngUser == User)
                               select new
                               {
                                   p.boolAdrUFAdd,
                                   p.boolAdrUeber
                               }).FirstOrDefault();

                // When the user has no access row, Zugriff is null, Convert.ToBoolean(null) yields
                // false, and both rights are denied.
                DSAdd = Convert.ToBoolean(Zugriff?.boolAdrUFAdd);
                AdrUeber = Convert.ToBoolean(Zugriff?.boolAdrUeber);
            }
        }

        // Audiostream - Start
        private static Process InitiateMp3StreamProcess(string arguments, EventHandler onExecutionCompleted)
        {
            // Input, output and error are redirected so the process can be sent "quit!" and its
            // device lists read. EnableRaisingEvents is required for Exited to fire.
            var mp3StreamProc = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    CreateNoWindow = true,
                    WorkingDirectory = System.Windows.Forms.Application.StartupPath,
                    FileName = "mp3_stream.exe",
                    Arguments = arguments,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    RedirectStandardInput = true
                },
                EnableRaisingEvents = true
            };

            if (onExecutionCompleted != null) mp3StreamProc.Exited += onExecutionCompleted;
            mp3StreamProc.Start();
            return mp3StreamProc;
        }

        /// <summary>
        /// Runs mp3_stream.exe to completion with the given arguments, then returns its standard
        /// output lines. The lines are read lazily, only as the caller enumerates them.
        /// </summary>
        private static IEnumerable<string> Execute(string command)
        {
            Process mp3StreamProc = InitiateMp3StreamProcess(command, null);
            mp3StreamProc.WaitForExit();
            return ReadResponseLines(mp3StreamProc);
        }

        private static IEnumerable<string> ReadResponseLines(Process process)
        {
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null)
            {
                yield return line;
            }
        }

        /// <summary>
        /// Removes double quotes so a value can be wrapped in quotes on the command line; e.g. Mic
        /// "A" becomes Mic A. A null value yields an empty string.
        /// </summary>
        private static string QuoteSafe(object value)
        {
            return Convert.ToString(value).Replace("\"", "");
        }

        private void cboDevices_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Fires when PopulateDevices sets SelectedIndex to 0, so the line list is filled for
            // the first device at startup.
            PopulateLines(cboDevices.SelectedItem.ToString());
        }

        private void PopulateDevices()
        {
            var devices = Execute("-devices");
            foreach (var device in devices)
            {
                cboDevices.Items.Add(device);
                // Duplicate device names from "-devices" would make Add throw, which aborts the
                // constructor.
                DeviceLines.Add(device, new List<string>());
                // Asks the process separately for each device's lines, using the quote-stripped
                // name as the "-device" argument.
                var lines = Execute($"-device=\"{QuoteSafe(device)}\"");
                foreach (var line in lines)
                {
                    DeviceLines[device].Add(line);
                }
            }
            cboDevices.SelectedIndex = 0;
        }

        private void PopulateLines(string device)
        {
            cboLines.Items.Clear();
            foreach (var line in DeviceLines[device])
            {
                cboLines.Items.Add(line);
            }
            // Preselects the first line so StartRecording has a line to pass.
            cboLines.SelectedIndex = 0;
        }

        /// <summary>
        /// Moves the file music.mp3 in the application's startup folder into the target folder.
        /// With an empty file name it returns and leaves that file where it is.
        /// </summary>
        private void SaveRecording()
        {
            string pathToSavedFile = System.Windows.Forms.Application.StartupPath + "\\music.mp3";
            if (txtFileName.Text == string.Empty)
                return;
            string pathToMove = lblFilePfad.Content + txtFileName.Text;
            // On a name clash the new generated name is written back to txtFileName, so the
            // database path written later matches the moved file.
            if (File.Exists(pathToMove))
                pathToMove = lblFilePfad.Content + (txtFileName.Text = GenerateAutoFileName());
            File.Move(pathToSavedFile, pathToMove);
        }

        private string GenerateAutoFileName()
        {
            // Splits at the first dot only: "a.b.mp3" gives "a" and "b.mp3", so the result is "a"
            // + timestamp + ".b.mp3". A name without a dot gets no extension.
            string[] oldName = txtFileName.Text.Split(new char[] { '.' }, 2);
            string fileExtension = oldName.Length < 2 ? "" : "." + oldName[1];
            return oldName[0] + DateTime.Now.ToString("yyyyMMddHHmmssfff") + fileExtension;
        }
        private void StartRecording()
        {
            var commands = $"-device=\"{QuoteSafe(cboDevices.SelectedItem)}\" " +
                           $"-line=\"{QuoteSafe(cboLines.SelectedItem)}\" " +
                           $"-v=" + Regex.Replace(txtVolume.Text, @"[\s""]", "") + " " +
                           $"-br=" + Regex.Replace(txtBitRate.Text, @"[\s""]", "") + " " +
                           $"-sr=32000";

            // The Exited handler releases the semaphore that cmdStart_Click awaits, and the Stop
            // button is enabled only once a process exists to receive "quit!".
            RecordingProcess = InitiateMp3StreamProcess(commands, onExecutionCompleted: (s, e) => RecordingCompletedSignal.Release());
            cmdStart.IsEnabled = false;
            cmdStop.IsEnabled = true;
        }

        private void StopRecording()
        {
            try
            {
                // Normally the process has already exited when this runs, so "quit!" is sent only
                // if it is still running; WaitForExit ensures the output file is finished before
                // it is moved.
                if (!RecordingProcess.HasExited) RecordingProcess.StandardInput.WriteLine("quit!");
                RecordingProcess.WaitForExit();
                RecordingProcess.Close();
                // If the move or any earlier step throws, the catch only shows the message, and
                // the buttons below are not reset.
                SaveRecording();

                cmdStart.IsEnabled = true;
                cmdStop.IsEnabled = false;

                // Tabelleneintrag
                if ((Bereich == "Adr" | Bereich == "Artikel") && MessageBox.Show("Wollen Sie die Aufnahme als Datei hinterlegen?", "HINWEIS!", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    if (Bereich == "Adr")
                    {
                        using (EntitiesString = new EvdaTroEntities())
                        {
                            tblAdrDatei AdrDate = new tblAdrDatei();
                            // txtNr holds the address number taken from the matchcode selection or
                            // the address search; non-numeric text makes Convert throw, which the
                            // catch reports.
                            AdrDate.lngNrAdr = Convert.ToInt32(txtNr.Text);
                            AdrDate.dateDatum = DateTime.Now;
                            AdrDate.strTyp = "Audio";
                            AdrDate.strBetreff = txtBetreff.Text;
                            AdrDate.strPfad = lblFilePfad.Content.ToString() + txtFileName.Text;
                            EntitiesString.tblAdrDatei.Add(AdrDate);
                            EntitiesString.SaveChanges();
                        }
                    }
                    else if (Bereich == "Artikel")
                    {
                        // Artikel-Eintrag in tblStammArtikelDatei
                        using (EntitiesString = new EvdaTroEntities())
                        {
                            tblStammArtikelDatei newDocument = new tblStammArtikelDatei();
                            newDocument.lngNrArt = Convert.ToInt32(txtNr.Text);
                            newDocument.dateDatum = DateTime.Now;
                            newDocument.strTyp = "Audio";
                            newDocument.strBetreff = txtBetreff.Text;
                            newDocument.strPfad = lblFilePfad.Content.ToString() + txtFileName.Text;
                            EntitiesString.tblStammArtikelDatei.Add(newDocument);
                            EntitiesString.SaveChanges();
                        }
                    }
                }

                // A new timestamp name is set for the next recording in the same window.
                txtFileName.Text = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".mp3";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Window_Activated - Adr-Suche - Zuordnung der Daten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Activated(object sender, EventArgs e)
        {
            //Zuordnung der ausgewählten Personennummer in localen Variablen
            string lngAdrNr1;
            string matchcode;

            // These application-wide properties carry the address chosen in the search window;
            // both are read whenever the window is activated.
            lngAdrNr1 = Application.Current.Properties["gAdrNr1"].ToString();
            matchcode = Application.Current.Properties["gAdrMatchcode"].ToString();

            //Wenn Zuordnung vorhanden, dann Nummer und Matchcode übernehmen
            if (lngAdrNr1 != "")
            {
                txtNr.Text = lngAdrNr1;
                cboMatchcode.Text = matchcode;
                lblFilePfad.Content = Pfad + matchcode + @"\Aufnahme\";
                // Clearing the properties makes each search result apply only once, on the next
                // activation.
                Application.Current.Properties["gAdrNr1"] = "";
                Application.Current.Properties["gAdrNr2"] = "";
                Application.Current.Properties["gAdrMatchcode"] = "";
            }
        }
        // Audiostream - Ende
        #endregion
    }
}
