/*
 * Reads the rights of the user held in User from the tables tblStammPersZugriff and
 * tblStammPersZugriffModule and copies each flag into a bool field of the form. Each table is
 * queried once and projected to just the needed boolean columns. The first matching row is turned
 * into plain bool values. The only visible effect here is on GebInfo, which is shown or hidden
 * according to AdrGebInfo. The other fields are only set in this method, not read. User must hold
 * the right value before pZugriff runs, since both queries filter on it.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Data.Entity;
using Microsoft.Win32;
using System.Data.SqlTypes;
using System.Net.Mail;
using System.Resources;
using System.Windows.Input.StylusPlugIns;
using System.Windows.Threading;
using System.Windows.Media.Media3D;
using EntityState = System.Data.Entity.EntityState;
using System.Linq.Expressions;


namespace CalreVio
{
    public partial class frmAdrFB : System.Windows.Window
    {



        #region Methoden

        /// <summary>
        /// Each call queries the database anew and overwrites every field it sets, so calling it
        /// again after the rights tables change refreshes the form's copy.
        /// </summary>
        private void pZugriff()
        {
            // The context lives only for this call and is disposed at its end. Both queries run
            // while it is open, and their results are copied into bool fields before disposal.
            using (EvdaTroEntities Entities = new EvdaTroEntities())
            {
                // The projection makes the query fetch only these columns. FirstOrDefault takes
                // one row for User, so if more than one row matched, only that one counts.
                var Zugriff = Entities.tblStammPersZugriff.Where(p => p.lngUser == User).Select(p => new
                {
                    p.boolAdrAdd,
                    p.boolAdrDel,
                    p.boolAdrEdit,
                    p.boolAdrGebInfo,
                    p.boolAdrArchiv,
                    p.boolAdrAdrArt,
                    p.boolAdrAkt,
                    p.boolAdrAP,
                    p.boolAdrDup,
                    p.boolAdrArch,
                    p.boolAdrBank,
                    p.boolAdrBem,
                    p.boolAdrDatei,
                    p.boolAdrDSGVO,
                    p.boolAdrGespInfo,
                    p.boolAdrNetz,
                    p.boolAdrProj,
                    p.boolAdrZert,
                    p.boolAdrZugang,
                    p.boolAdrZuord,
                    p.boolAktEMail,
                    p.boolAktMicro,
                    p.boolAktTel,
                    p.boolAktWord,
                    p.boolGlobalArch,
                    p.boolGlobalMaps,
                    p.boolStammLand,
                    p.boolStammZahlart,
                    p.boolOrdner
                }).FirstOrDefault();

                // A user with no row in tblStammPersZugriff gets null here, and every right
                // then counts as not granted.
                DSAdd = Convert.ToBoolean(Zugriff?.boolAdrAdd);
                // Each field mirrors exactly one column. A column holding false and a missing row
                // give the same result, so the two cannot be told apart afterwards.
                DSDel = Convert.ToBoolean(Zugriff?.boolAdrDel);
                DSEdit = Convert.ToBoolean(Zugriff?.boolAdrEdit);
                AdrGebInfo = Convert.ToBoolean(Zugriff?.boolAdrGebInfo);
                AdrArchiv = Convert.ToBoolean(Zugriff?.boolAdrArchiv);
                AdrAdrArt = Convert.ToBoolean(Zugriff?.boolAdrAdrArt);
                AdrAkt = Convert.ToBoolean(Zugriff?.boolAdrAkt);
                AdrAP = Convert.ToBoolean(Zugriff?.boolAdrAP);
                AdrArch = Convert.ToBoolean(Zugriff?.boolAdrArch);
                AdrBank = Convert.ToBoolean(Zugriff?.boolAdrBank);
                AdrBem = Convert.ToBoolean(Zugriff?.boolAdrBem);
                AdrDatei = Convert.ToBoolean(Zugriff?.boolAdrDatei);
                AdrDSGVO = Convert.ToBoolean(Zugriff?.boolAdrDSGVO);
                AdrDup = Convert.ToBoolean(Zugriff?.boolAdrDup);
                AdrGespInfo = Convert.ToBoolean(Zugriff?.boolAdrGespInfo);
                AdrNetz = Convert.ToBoolean(Zugriff?.boolAdrNetz);
                AdrProj = Convert.ToBoolean(Zugriff?.boolAdrProj);
                AdrZert = Convert.ToBoolean(Zugriff?.boolAdrZert);
                AdrZugang = Convert.ToBoolean(Zugriff?.boolAdrZugang);
                AdrZuord = Convert.ToBoolean(Zugriff?.boolAdrZuord);
                AktEMail = Convert.ToBoolean(Zugriff?.boolAktEMail);
                AktMicro = Convert.ToBoolean(Zugriff?.boolAktMicro);
                AktTel = Convert.ToBoolean(Zugriff?.boolAktTel);
                AktWord = Convert.ToBoolean(Zugriff?.boolAktWord);
                GlobalArch = Convert.ToBoolean(Zugriff?.boolGlobalArch);
                GlobalMaps = Convert.ToBoolean(Zugriff?.boolGlobalMaps);
                StammLand = Convert.ToBoolean(Zugriff?.boolStammLand);
                StammZahlart = Convert.ToBoolean(Zugriff?.boolStammZahlart);
                Ordner = Convert.ToBoolean(Zugriff?.boolOrdner);

                // Hidden keeps the space GebInfo takes in the layout, unlike Collapsed. With
                // AdrGebInfo false, for example for a user with no rights row, the control is
                // invisible but the layout does not shift.
                if (AdrGebInfo == false)
                    GebInfo.Visibility = Visibility.Hidden;
                else
                    GebInfo.Visibility = Visibility.Visible;

                // The module rights come from a separate table with its own rows per user. A user
                // can therefore have a row in one table and not the other, and each set of flags
                // falls back to false on its own.
                var ZugriffModule = Entities.tblStammPersZugriffModule.Where(p => p.lngUser == User).Select(p => new
                {
                    p.boolLeihAdr,
                    p.boolFBAdrFibu,
                    p.boolFBAdrKursBreak,
                    p.boolFBAdrPPTKJP,
                    p.boolFBAdrPrkt,
                    p.boolFBAdrPrktTln,
                    p.boolFBAdrSup,
                    p.boolFBAdrTerm
                }).FirstOrDefault();

                // The same holds for a user with no row in tblStammPersZugriffModule.
                LeihAdr = Convert.ToBoolean(ZugriffModule?.boolLeihAdr);
                FBAdrFibu = Convert.ToBoolean(ZugriffModule?.boolFBAdrFibu);
                FBAdrPPTKJP = Convert.ToBoolean(ZugriffModule?.boolFBAdrPPTKJP);
                FBAdrPrkt = Convert.ToBoolean(ZugriffModule?.boolFBAdrPrkt);
                FBAdrPrktTln = Convert.ToBoolean(ZugriffModule?.boolFBAdrPrktTln);
                FBAdrSup = Convert.ToBoolean(ZugriffModule?.boolFBAdrSup);
                // The field FBAdrTer takes the column boolFBAdrTerm. Field and column names differ
                // here, so a search for one name will not find the other.
                FBAdrTer = Convert.ToBoolean(ZugriffModule?.boolFBAdrTerm);
                FBAdrKursBreak = Convert.ToBoolean(ZugriffModule?.boolFBAdrKursBreak);

            }
        }
        #endregion


    }
}
