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
        /// Reads the current user's rights from tblStammPersZugriff and tblStammPersZugriffModule
        /// into the form's fields, and sets the birthday info visibility from them. Both queries
        /// filter on User, so User must be set before this runs.
        /// </summary>
        private void pZugriff()
        {
            using (EvdaTroEntities Entities = new EvdaTroEntities())
            {
                // Only the listed columns are projected, so only they are fetched. FirstOrDefault
                // takes the first matching row and returns null if the user has none.
                var C = Entities.tblStammPersZugriff.Where(p => p.lngUser == User).Select(p => new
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
                DSAdd = Convert.ToBoolean(C?.boolAdrAdd);
                DSDel = Convert.ToBoolean(C?.boolAdrDel);
                DSEdit = Convert.ToBoolean(C?.boolAdrEdit);
                AdrGebInfo = Convert.ToBoolean(C?.boolAdrGebInfo);
                AdrArchiv = Convert.ToBoolean(C?.boolAdrArchiv);
                AdrAdrArt = Convert.ToBoolean(C?.boolAdrAdrArt);
                AdrAkt = Convert.ToBoolean(C?.boolAdrAkt);
                AdrAP = Convert.ToBoolean(C?.boolAdrAP);
                AdrArch = Convert.ToBoolean(C?.boolAdrArch);
                AdrBank = Convert.ToBoolean(C?.boolAdrBank);
                AdrBem = Convert.ToBoolean(C?.boolAdrBem);
                AdrDatei = Convert.ToBoolean(C?.boolAdrDatei);
                AdrDSGVO = Convert.ToBoolean(C?.boolAdrDSGVO);
                AdrDup = Convert.ToBoolean(C?.boolAdrDup);
                AdrGespInfo = Convert.ToBoolean(C?.boolAdrGespInfo);
                AdrNetz = Convert.ToBoolean(C?.boolAdrNetz);
                AdrProj = Convert.ToBoolean(C?.boolAdrProj);
                AdrZert = Convert.ToBoolean(C?.boolAdrZert);
                AdrZugang = Convert.ToBoolean(C?.boolAdrZugang);
                AdrZuord = Convert.ToBoolean(C?.boolAdrZuord);
                AktEMail = Convert.ToBoolean(C?.boolAktEMail);
                AktMicro = Convert.ToBoolean(C?.boolAktMicro);
                AktTel = Convert.ToBoolean(C?.boolAktTel);
                AktWord = Convert.ToBoolean(C?.boolAktWord);
                GlobalArch = Convert.ToBoolean(C?.boolGlobalArch);
                GlobalMaps = Convert.ToBoolean(C?.boolGlobalMaps);
                StammLand = Convert.ToBoolean(C?.boolStammLand);
                StammZahlart = Convert.ToBoolean(C?.boolStammZahlart);
                Ordner = Convert.ToBoolean(C?.boolOrdner);

                // Hidden keeps the layout space of GebInfo, so the rest of the form does not move
                // when the birthday info is not shown.
                if (AdrGebInfo == false)
                    GebInfo.Visibility = Visibility.Hidden;
                else
                    GebInfo.Visibility = Visibility.Visible;

                // This query runs in the same context, after the general rights and the visibility
                // change have already been applied.
                var C_Module = Entities.tblStammPersZugriffModule.Where(p => p.lngUser == User).Select(p => new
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
                LeihAdr = Convert.ToBoolean(C_Module?.boolLeihAdr);
                FBAdrFibu = Convert.ToBoolean(C_Module?.boolFBAdrFibu);
                FBAdrPPTKJP = Convert.ToBoolean(C_Module?.boolFBAdrPPTKJP);
                FBAdrPrkt = Convert.ToBoolean(C_Module?.boolFBAdrPrkt);
                FBAdrPrktTln = Convert.ToBoolean(C_Module?.boolFBAdrPrktTln);
                FBAdrSup = Convert.ToBoolean(C_Module?.boolFBAdrSup);
                // The column boolFBAdrTerm is stored in the field FBAdrTer.
                FBAdrTer = Convert.ToBoolean(C_Module?.boolFBAdrTerm);
                FBAdrKursBreak = Convert.ToBoolean(C_Module?.boolFBAdrKursBreak);

            }
        }
        #endregion


    }
}
