/*
 * Calls a database function import with 158 filter arguments and returns its rows as
 * qryFBFilter2a_Result objects. The single method turns every argument into a named
 * ObjectParameter, using a typed database null when the argument has no value, and then hands all
 * of them to ObjectContext.ExecuteFunction in one call. The arguments are laid out as two leading
 * values, then eight groups of eighteen values whose names end in the group digit, then twelve
 * trailing values. No state is kept between calls: each call builds fresh parameters and runs the
 * function once.
 */
namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class EvdaTroEntities : DbContext
    {
        /// <summary>
        /// Runs the function import named qryFBFilter2a on the context's connection and returns a
        /// reader-backed sequence of result rows. Arguments are forwarded without validation or
        /// conversion. A null argument becomes a database null, and any other value is sent as
        /// given. Because the method is virtual, a derived context can override it, for example a
        /// test double that returns canned rows without touching a database. The parameter list is
        /// long but regular, and its order matches the order of the ObjectParameter list passed at
        /// the end.
        /// </summary>
        public virtual ObjectResult<qryFBFilter2a_Result> qryFBFilter2a(Nullable<bool> grp, Nullable<int> @operator, Nullable<bool> fil1, Nullable<int> ber11, Nullable<int> ber21, string jahr1, string jahrLaGeSo1, Nullable<int> kursInfo1, Nullable<System.DateTime> vertragVon1, Nullable<System.DateTime> vertragBis1, Nullable<System.DateTime> break1, Nullable<System.DateTime> verl1, Nullable<int> status1, string verNr1, Nullable<bool> wVAZ1, Nullable<bool> wVRA1, Nullable<bool> zwP1, Nullable<bool> pR1, Nullable<System.DateTime> pRam1, Nullable<bool> pRAK1, Nullable<bool> fil2, Nullable<int> ber12, Nullable<int> ber22, string jahr2, string jahrLaGeSo2, Nullable<int> kursInfo2, Nullable<System.DateTime> vertragVon2, Nullable<System.DateTime> vertragBis2, Nullable<System.DateTime> break2, Nullable<System.DateTime> verl2, Nullable<int> status2, string verNr2, Nullable<bool> wVAZ2, Nullable<bool> wVRA2, Nullable<bool> zwP2, Nullable<bool> pR2, Nullable<System.DateTime> pRam2, Nullable<bool> pRAK2, Nullable<bool> fil3, Nullable<int> ber13, Nullable<int> ber23, string jahr3, string jahrLaGeSo3, Nullable<int> kursInfo3, Nullable<System.DateTime> vertragVon3, Nullable<System.DateTime> vertragBis3, Nullable<System.DateTime> break3, Nullable<System.DateTime> verl3, Nullable<int> status3, string verNr3, Nullable<bool> wVAZ3, Nullable<bool> wVRA3, Nullable<bool> zwP3, Nullable<bool> pR3, Nullable<System.DateTime> pRam3, Nullable<bool> pRAK3, Nullable<bool> fil4, Nullable<int> ber14, Nullable<int> ber24, string jahr4, string jahrLaGeSo4, Nullable<int> kursInfo4, Nullable<System.DateTime> vertragVon4, Nullable<System.DateTime> vertragBis4, Nullable<System.DateTime> break4, Nullable<System.DateTime> verl4, Nullable<int> status4, string verNr4, Nullable<bool> wVAZ4, Nullable<bool> wVRA4, Nullable<bool> zwP4, Nullable<bool> pR4, Nullable<System.DateTime> pRam4, Nullable<bool> pRAK4, Nullable<bool> fil5, Nullable<int> ber15, Nullable<int> ber25, string jahr5, string jahrLaGeSo5, Nullable<int> kursInfo5, Nullable<System.DateTime> vertragVon5, Nullable<System.DateTime> vertragBis5, Nullable<System.DateTime> break5, Nullable<System.DateTime> verl5, Nullable<int> status5, string verNr5, Nullable<bool> wVAZ5, Nullable<bool> wVRA5, Nullable<bool> zwP5, Nullable<bool> pR5, Nullable<System.DateTime> pRam5, Nullable<bool> pRAK5, Nullable<bool> fil6, Nullable<int> ber16, Nullable<int> ber26, string jahr6, string jahrLaGeSo6, Nullable<int> kursInfo6, Nullable<System.DateTime> vertragVon6, Nullable<System.DateTime> vertragBis6, Nullable<System.DateTime> break6, Nullable<System.DateTime> verl6, Nullable<int> status6, string verNr6, Nullable<bool> wVAZ6, Nullable<bool> wVRA6, Nullable<bool> zwP6, Nullable<bool> pR6, Nullable<System.DateTime> pRam6, Nullable<bool> pRAK6, Nullable<bool> fil7, Nullable<int> ber17, Nullable<int> ber27, string jahr7, string jahrLaGeSo7, Nullable<int> kursInfo7, Nullable<System.DateTime> vertragVon7, Nullable<System.DateTime> vertragBis7, Nullable<System.DateTime> break7, Nullable<System.DateTime> verl7, Nullable<int> status7, string verNr7, Nullable<bool> wVAZ7, Nullable<bool> wVRA7, Nullable<bool> zwP7, Nullable<bool> pR7, Nullable<System.DateTime> pRam7, Nullable<bool> pRAK7, Nullable<bool> fil8, Nullable<int> ber18, Nullable<int> ber28, string jahr8, string jahrLaGeSo8, Nullable<int> kursInfo8, Nullable<System.DateTime> vertragVon8, Nullable<System.DateTime> vertragBis8, Nullable<System.DateTime> break8, Nullable<System.DateTime> verl8, Nullable<int> status8, string verNr8, Nullable<bool> wVAZ8, Nullable<bool> wVRA8, Nullable<bool> zwP8, Nullable<bool> pR8, Nullable<System.DateTime> pRam8, Nullable<bool> pRAK8, Nullable<bool> behGen, Nullable<System.DateTime> behGenAb, Nullable<bool> behAbg, Nullable<System.DateTime> behAbgAb, Nullable<bool> abrGen, Nullable<System.DateTime> abrGenAb, Nullable<bool> abrAbg, Nullable<System.DateTime> abrAbgAb, Nullable<bool> erm, Nullable<bool> erw, Nullable<bool> kinder, Nullable<bool> andere)
        {
            // Every argument goes through this same two-way choice. When there is a value, the
            // boxed value fixes the parameter's type, so grp = true yields a parameter named Grp
            // of type Boolean holding true. When there is none, boxing a null Nullable<bool> gives
            // null and leaves nothing to take a type from. The second constructor therefore states
            // typeof(bool) and leaves Value null, which reaches the database as a typed null.
            // False and null are distinct inputs.
            var grpParameter = grp.HasValue ?
                new ObjectParameter("Grp", grp) :
                new ObjectParameter("Grp", typeof(bool));
    
            // operator is a C# keyword, so the argument is written @operator, and the @ is not
            // part of the name. The database-side name is the string Operator. Only that string
            // has to agree with the function import, so renaming the C# argument changes nothing
            // the database sees.
            var operatorParameter = @operator.HasValue ?
                new ObjectParameter("Operator", @operator) :
                new ObjectParameter("Operator", typeof(int));
    
            // The first of eight identically shaped groups begins here. Each group has eighteen
            // arguments in a fixed order, from Fil through PRAK: six Boolean, four int, three
            // string and five DateTime values. Every name in the group ends in the group digit,
            // here 1. Each group's parameters are built independently, so filling group 1 and
            // leaving groups 2 to 8 null sends values for the first group and typed nulls for the
            // rest.
            var fil1Parameter = fil1.HasValue ?
                new ObjectParameter("Fil1", fil1) :
                new ObjectParameter("Fil1", typeof(bool));
    
            // For the Ber arguments the group digit is the final character, after the 1 or 2 that
            // belongs to the base name. Ber11 is Ber1 of group 1, and Ber21 is Ber2 of group 1.
            // With ber11 = 5 the parameter Ber11 carries Int32 5, and with ber11 null it carries a
            // null typed as Int32.
            var ber11Parameter = ber11.HasValue ?
                new ObjectParameter("Ber11", ber11) :
                new ObjectParameter("Ber11", typeof(int));
    
            var ber21Parameter = ber21.HasValue ?
                new ObjectParameter("Ber21", ber21) :
                new ObjectParameter("Ber21", typeof(int));
    
            // Strings are reference types and have no HasValue, so the test is a plain null check.
            // Only null becomes a typed null string. Any other string is passed unchanged, with no
            // trimming, length check or case change in this method.
            var jahr1Parameter = jahr1 != null ?
                new ObjectParameter("Jahr1", jahr1) :
                new ObjectParameter("Jahr1", typeof(string));
    
            // JahrLaGeSo1 follows the same string rule as Jahr1 but is a separate parameter.
            // Supplying one of the pair does not fill in the other, and either may be null on its
            // own.
            var jahrLaGeSo1Parameter = jahrLaGeSo1 != null ?
                new ObjectParameter("JahrLaGeSo1", jahrLaGeSo1) :
                new ObjectParameter("JahrLaGeSo1", typeof(string));
    
            // KursInfo1 is an int like the Ber pair. Nothing here restricts its range, so a
            // negative number is still a value and is sent as is.
            var kursInfo1Parameter = kursInfo1.HasValue ?
                new ObjectParameter("KursInfo1", kursInfo1) :
                new ObjectParameter("KursInfo1", typeof(int));
    
            // DateTime arguments are forwarded whole, including any time of day. Nothing here
            // strips the time or converts between local and universal time, so a caller that wants
            // a date-only bound must truncate the value before calling.
            var vertragVon1Parameter = vertragVon1.HasValue ?
                new ObjectParameter("VertragVon1", vertragVon1) :
                new ObjectParameter("VertragVon1", typeof(System.DateTime));
    
            // VertragVon1 and VertragBis1 are not compared with each other here. Each is forwarded
            // on its own, so either can be null while the other has a value, and a start later
            // than the end passes through unchanged.
            var vertragBis1Parameter = vertragBis1.HasValue ?
                new ObjectParameter("VertragBis1", vertragBis1) :
                new ObjectParameter("VertragBis1", typeof(System.DateTime));
    
            // Break1 and Verl1 are two more DateTime values handled exactly like the Vertrag pair.
            // Neither depends on the other, and each becomes a DateTime-typed null when missing.
            var break1Parameter = break1.HasValue ?
                new ObjectParameter("Break1", break1) :
                new ObjectParameter("Break1", typeof(System.DateTime));
    
            var verl1Parameter = verl1.HasValue ?
                new ObjectParameter("Verl1", verl1) :
                new ObjectParameter("Verl1", typeof(System.DateTime));
    
            var status1Parameter = status1.HasValue ?
                new ObjectParameter("Status1", status1) :
                new ObjectParameter("Status1", typeof(int));
    
            var verNr1Parameter = verNr1 != null ?
                new ObjectParameter("VerNr1", verNr1) :
                new ObjectParameter("VerNr1", typeof(string));
    
            var wVAZ1Parameter = wVAZ1.HasValue ?
                new ObjectParameter("WVAZ1", wVAZ1) :
                new ObjectParameter("WVAZ1", typeof(bool));
    
            var wVRA1Parameter = wVRA1.HasValue ?
                new ObjectParameter("WVRA1", wVRA1) :
                new ObjectParameter("WVRA1", typeof(bool));
    
            var zwP1Parameter = zwP1.HasValue ?
                new ObjectParameter("ZwP1", zwP1) :
                new ObjectParameter("ZwP1", typeof(bool));
    
            var pR1Parameter = pR1.HasValue ?
                new ObjectParameter("PR1", pR1) :
                new ObjectParameter("PR1", typeof(bool));
    
            // PRam1 is the only DateTime among the group's trailing flags, so its null branch uses
            // typeof(System.DateTime). Copying a neighbouring bool block for it would give the
            // wrong parameter type whenever the argument is null.
            var pRam1Parameter = pRam1.HasValue ?
                new ObjectParameter("PRam1", pRam1) :
                new ObjectParameter("PRam1", typeof(System.DateTime));
    
            var pRAK1Parameter = pRAK1.HasValue ?
                new ObjectParameter("PRAK1", pRAK1) :
                new ObjectParameter("PRAK1", typeof(bool));
    
            // Group 2 repeats group 1 exactly, with every name ending in 2 instead of 1. Mapping
            // is purely by name, so the value passed as fil2 reaches only the parameter Fil2,
            // whatever the values in group 1.
            var fil2Parameter = fil2.HasValue ?
                new ObjectParameter("Fil2", fil2) :
                new ObjectParameter("Fil2", typeof(bool));
    
            var ber12Parameter = ber12.HasValue ?
                new ObjectParameter("Ber12", ber12) :
                new ObjectParameter("Ber12", typeof(int));
    
            // In Ber22, the first 2 is part of the base name Ber2 and the second is the group
            // number.
            var ber22Parameter = ber22.HasValue ?
                new ObjectParameter("Ber22", ber22) :
                new ObjectParameter("Ber22", typeof(int));
    
            var jahr2Parameter = jahr2 != null ?
                new ObjectParameter("Jahr2", jahr2) :
                new ObjectParameter("Jahr2", typeof(string));
    
            var jahrLaGeSo2Parameter = jahrLaGeSo2 != null ?
                new ObjectParameter("JahrLaGeSo2", jahrLaGeSo2) :
                new ObjectParameter("JahrLaGeSo2", typeof(string));
    
            var kursInfo2Parameter = kursInfo2.HasValue ?
                new ObjectParameter("KursInfo2", kursInfo2) :
                new ObjectParameter("KursInfo2", typeof(int));
    
            var vertragVon2Parameter = vertragVon2.HasValue ?
                new ObjectParameter("VertragVon2", vertragVon2) :
                new ObjectParameter("VertragVon2", typeof(System.DateTime));
    
            var vertragBis2Parameter = vertragBis2.HasValue ?
                new ObjectParameter("VertragBis2", vertragBis2) :
                new ObjectParameter("VertragBis2", typeof(System.DateTime));
    
            var break2Parameter = break2.HasValue ?
                new ObjectParameter("Break2", break2) :
                new ObjectParameter("Break2", typeof(System.DateTime));
    
            var verl2Parameter = verl2.HasValue ?
                new ObjectParameter("Verl2", verl2) :
                new ObjectParameter("Verl2", typeof(System.DateTime));
    
            var status2Parameter = status2.HasValue ?
                new ObjectParameter("Status2", status2) :
                new ObjectParameter("Status2", typeof(int));
    
            var verNr2Parameter = verNr2 != null ?
                new ObjectParameter("VerNr2", verNr2) :
                new ObjectParameter("VerNr2", typeof(string));
    
            var wVAZ2Parameter = wVAZ2.HasValue ?
                new ObjectParameter("WVAZ2", wVAZ2) :
                new ObjectParameter("WVAZ2", typeof(bool));
    
            var wVRA2Parameter = wVRA2.HasValue ?
                new ObjectParameter("WVRA2", wVRA2) :
                new ObjectParameter("WVRA2", typeof(bool));
    
            var zwP2Parameter = zwP2.HasValue ?
                new ObjectParameter("ZwP2", zwP2) :
                new ObjectParameter("ZwP2", typeof(bool));
    
            var pR2Parameter = pR2.HasValue ?
                new ObjectParameter("PR2", pR2) :
                new ObjectParameter("PR2", typeof(bool));
    
            var pRam2Parameter = pRam2.HasValue ?
                new ObjectParameter("PRam2", pRam2) :
                new ObjectParameter("PRam2", typeof(System.DateTime));
    
            var pRAK2Parameter = pRAK2.HasValue ?
                new ObjectParameter("PRAK2", pRAK2) :
                new ObjectParameter("PRAK2", typeof(bool));
    
            // Group 3 begins. Adding or removing a field from the groups means changing four
            // things with the same name and type: the method signature, the block that builds the
            // parameter in each of the eight groups, the argument list of ExecuteFunction, and the
            // function import itself.
            var fil3Parameter = fil3.HasValue ?
                new ObjectParameter("Fil3", fil3) :
                new ObjectParameter("Fil3", typeof(bool));
    
            var ber13Parameter = ber13.HasValue ?
                new ObjectParameter("Ber13", ber13) :
                new ObjectParameter("Ber13", typeof(int));
    
            var ber23Parameter = ber23.HasValue ?
                new ObjectParameter("Ber23", ber23) :
                new ObjectParameter("Ber23", typeof(int));
    
            // Jahr3 is sent as a string, and the method does not parse or check its content.
            var jahr3Parameter = jahr3 != null ?
                new ObjectParameter("Jahr3", jahr3) :
                new ObjectParameter("Jahr3", typeof(string));
    
            var jahrLaGeSo3Parameter = jahrLaGeSo3 != null ?
                new ObjectParameter("JahrLaGeSo3", jahrLaGeSo3) :
                new ObjectParameter("JahrLaGeSo3", typeof(string));
    
            var kursInfo3Parameter = kursInfo3.HasValue ?
                new ObjectParameter("KursInfo3", kursInfo3) :
                new ObjectParameter("KursInfo3", typeof(int));
    
            var vertragVon3Parameter = vertragVon3.HasValue ?
                new ObjectParameter("VertragVon3", vertragVon3) :
                new ObjectParameter("VertragVon3", typeof(System.DateTime));
    
            var vertragBis3Parameter = vertragBis3.HasValue ?
                new ObjectParameter("VertragBis3", vertragBis3) :
                new ObjectParameter("VertragBis3", typeof(System.DateTime));
    
            var break3Parameter = break3.HasValue ?
                new ObjectParameter("Break3", break3) :
                new ObjectParameter("Break3", typeof(System.DateTime));
    
            var verl3Parameter = verl3.HasValue ?
                new ObjectParameter("Verl3", verl3) :
                new ObjectParameter("Verl3", typeof(System.DateTime));
    
            var status3Parameter = status3.HasValue ?
                new ObjectParameter("Status3", status3) :
                new ObjectParameter("Status3", typeof(int));
    
            var verNr3Parameter = verNr3 != null ?
                new ObjectParameter("VerNr3", verNr3) :
                new ObjectParameter("VerNr3", typeof(string));
    
            var wVAZ3Parameter = wVAZ3.HasValue ?
                new ObjectParameter("WVAZ3", wVAZ3) :
                new ObjectParameter("WVAZ3", typeof(bool));
    
            var wVRA3Parameter = wVRA3.HasValue ?
                new ObjectParameter("WVRA3", wVRA3) :
                new ObjectParameter("WVRA3", typeof(bool));
    
            var zwP3Parameter = zwP3.HasValue ?
                new ObjectParameter("ZwP3", zwP3) :
                new ObjectParameter("ZwP3", typeof(bool));
    
            var pR3Parameter = pR3.HasValue ?
                new ObjectParameter("PR3", pR3) :
                new ObjectParameter("PR3", typeof(bool));
    
            var pRam3Parameter = pRam3.HasValue ?
                new ObjectParameter("PRam3", pRam3) :
                new ObjectParameter("PRam3", typeof(System.DateTime));
    
            var pRAK3Parameter = pRAK3.HasValue ?
                new ObjectParameter("PRAK3", pRAK3) :
                new ObjectParameter("PRAK3", typeof(bool));
    
            // Group 4 begins. The quoted names are what the function import receives, so their
            // spelling and suffix must match its parameter names. The C# variable names only have
            // to stay consistent within this method.
            var fil4Parameter = fil4.HasValue ?
                new ObjectParameter("Fil4", fil4) :
                new ObjectParameter("Fil4", typeof(bool));
    
            var ber14Parameter = ber14.HasValue ?
                new ObjectParameter("Ber14", ber14) :
                new ObjectParameter("Ber14", typeof(int));
    
            var ber24Parameter = ber24.HasValue ?
                new ObjectParameter("Ber24", ber24) :
                new ObjectParameter("Ber24", typeof(int));
    
            var jahr4Parameter = jahr4 != null ?
                new ObjectParameter("Jahr4", jahr4) :
                new ObjectParameter("Jahr4", typeof(string));
    
            var jahrLaGeSo4Parameter = jahrLaGeSo4 != null ?
                new ObjectParameter("JahrLaGeSo4", jahrLaGeSo4) :
                new ObjectParameter("JahrLaGeSo4", typeof(string));
    
            var kursInfo4Parameter = kursInfo4.HasValue ?
                new ObjectParameter("KursInfo4", kursInfo4) :
                new ObjectParameter("KursInfo4", typeof(int));
    
            var vertragVon4Parameter = vertragVon4.HasValue ?
                new ObjectParameter("VertragVon4", vertragVon4) :
                new ObjectParameter("VertragVon4", typeof(System.DateTime));
    
            var vertragBis4Parameter = vertragBis4.HasValue ?
                new ObjectParameter("VertragBis4", vertragBis4) :
                new ObjectParameter("VertragBis4", typeof(System.DateTime));
    
            // Break4, like the other DateTime arguments, has a distinct null state. A missing
            // value is sent as a DateTime-typed null, not as DateTime.MinValue or any other
            // default.
            var break4Parameter = break4.HasValue ?
                new ObjectParameter("Break4", break4) :
                new ObjectParameter("Break4", typeof(System.DateTime));
    
            var verl4Parameter = verl4.HasValue ?
                new ObjectParameter("Verl4", verl4) :
                new ObjectParameter("Verl4", typeof(System.DateTime));
    
            var status4Parameter = status4.HasValue ?
                new ObjectParameter("Status4", status4) :
                new ObjectParameter("Status4", typeof(int));
    
            var verNr4Parameter = verNr4 != null ?
                new ObjectParameter("VerNr4", verNr4) :
                new ObjectParameter("VerNr4", typeof(string));
    
            var wVAZ4Parameter = wVAZ4.HasValue ?
                new ObjectParameter("WVAZ4", wVAZ4) :
                new ObjectParameter("WVAZ4", typeof(bool));
    
            var wVRA4Parameter = wVRA4.HasValue ?
                new ObjectParameter("WVRA4", wVRA4) :
                new ObjectParameter("WVRA4", typeof(bool));
    
            var zwP4Parameter = zwP4.HasValue ?
                new ObjectParameter("ZwP4", zwP4) :
                new ObjectParameter("ZwP4", typeof(bool));
    
            var pR4Parameter = pR4.HasValue ?
                new ObjectParameter("PR4", pR4) :
                new ObjectParameter("PR4", typeof(bool));
    
            var pRam4Parameter = pRam4.HasValue ?
                new ObjectParameter("PRam4", pRam4) :
                new ObjectParameter("PRam4", typeof(System.DateTime));
    
            // PRAK4 is the eighteenth and last argument of group 4, and the next block starts
            // group 5 with Fil5.
            var pRAK4Parameter = pRAK4.HasValue ?
                new ObjectParameter("PRAK4", pRAK4) :
                new ObjectParameter("PRAK4", typeof(bool));
    
            // Group 5 begins. When a block is copied to build another, the group digit must change
            // in three places together: the argument, the quoted name and the variable, as in
            // fil5, Fil5 and fil5Parameter. Changing only some of them sends a value under another
            // group's name.
            var fil5Parameter = fil5.HasValue ?
                new ObjectParameter("Fil5", fil5) :
                new ObjectParameter("Fil5", typeof(bool));
    
            var ber15Parameter = ber15.HasValue ?
                new ObjectParameter("Ber15", ber15) :
                new ObjectParameter("Ber15", typeof(int));
    
            var ber25Parameter = ber25.HasValue ?
                new ObjectParameter("Ber25", ber25) :
                new ObjectParameter("Ber25", typeof(int));
    
            var jahr5Parameter = jahr5 != null ?
                new ObjectParameter("Jahr5", jahr5) :
                new ObjectParameter("Jahr5", typeof(string));
    
            var jahrLaGeSo5Parameter = jahrLaGeSo5 != null ?
                new ObjectParameter("JahrLaGeSo5", jahrLaGeSo5) :
                new ObjectParameter("JahrLaGeSo5", typeof(string));
    
            var kursInfo5Parameter = kursInfo5.HasValue ?
                new ObjectParameter("KursInfo5", kursInfo5) :
                new ObjectParameter("KursInfo5", typeof(int));
    
            var vertragVon5Parameter = vertragVon5.HasValue ?
                new ObjectParameter("VertragVon5", vertragVon5) :
                new ObjectParameter("VertragVon5", typeof(System.DateTime));
    
            var vertragBis5Parameter = vertragBis5.HasValue ?
                new ObjectParameter("VertragBis5", vertragBis5) :
                new ObjectParameter("VertragBis5", typeof(System.DateTime));
    
            var break5Parameter = break5.HasValue ?
                new ObjectParameter("Break5", break5) :
                new ObjectParameter("Break5", typeof(System.DateTime));
    
            var verl5Parameter = verl5.HasValue ?
                new ObjectParameter("Verl5", verl5) :
                new ObjectParameter("Verl5", typeof(System.DateTime));
    
            // status5 = 0 has a value and is sent as 0. Only a null status5 produces a database
            // null, so 0 is a real filter value from this method's point of view, not an absence.
            var status5Parameter = status5.HasValue ?
                new ObjectParameter("Status5", status5) :
                new ObjectParameter("Status5", typeof(int));
    
            var verNr5Parameter = verNr5 != null ?
                new ObjectParameter("VerNr5", verNr5) :
                new ObjectParameter("VerNr5", typeof(string));
    
            var wVAZ5Parameter = wVAZ5.HasValue ?
                new ObjectParameter("WVAZ5", wVAZ5) :
                new ObjectParameter("WVAZ5", typeof(bool));
    
            var wVRA5Parameter = wVRA5.HasValue ?
                new ObjectParameter("WVRA5", wVRA5) :
                new ObjectParameter("WVRA5", typeof(bool));
    
            var zwP5Parameter = zwP5.HasValue ?
                new ObjectParameter("ZwP5", zwP5) :
                new ObjectParameter("ZwP5", typeof(bool));
    
            var pR5Parameter = pR5.HasValue ?
                new ObjectParameter("PR5", pR5) :
                new ObjectParameter("PR5", typeof(bool));
    
            var pRam5Parameter = pRam5.HasValue ?
                new ObjectParameter("PRam5", pRam5) :
                new ObjectParameter("PRam5", typeof(System.DateTime));
    
            var pRAK5Parameter = pRAK5.HasValue ?
                new ObjectParameter("PRAK5", pRAK5) :
                new ObjectParameter("PRAK5", typeof(bool));
    
            // Group 6 begins. Its eighteen parameters are created even when every argument in the
            // group is null, so the function always receives all 158 parameters and never a
            // shorter list.
            var fil6Parameter = fil6.HasValue ?
                new ObjectParameter("Fil6", fil6) :
                new ObjectParameter("Fil6", typeof(bool));
    
            var ber16Parameter = ber16.HasValue ?
                new ObjectParameter("Ber16", ber16) :
                new ObjectParameter("Ber16", typeof(int));
    
            var ber26Parameter = ber26.HasValue ?
                new ObjectParameter("Ber26", ber26) :
                new ObjectParameter("Ber26", typeof(int));
    
            var jahr6Parameter = jahr6 != null ?
                new ObjectParameter("Jahr6", jahr6) :
                new ObjectParameter("Jahr6", typeof(string));
    
            var jahrLaGeSo6Parameter = jahrLaGeSo6 != null ?
                new ObjectParameter("JahrLaGeSo6", jahrLaGeSo6) :
                new ObjectParameter("JahrLaGeSo6", typeof(string));
    
            var kursInfo6Parameter = kursInfo6.HasValue ?
                new ObjectParameter("KursInfo6", kursInfo6) :
                new ObjectParameter("KursInfo6", typeof(int));
    
            var vertragVon6Parameter = vertragVon6.HasValue ?
                new ObjectParameter("VertragVon6", vertragVon6) :
                new ObjectParameter("VertragVon6", typeof(System.DateTime));
    
            var vertragBis6Parameter = vertragBis6.HasValue ?
                new ObjectParameter("VertragBis6", vertragBis6) :
                new ObjectParameter("VertragBis6", typeof(System.DateTime));
    
            var break6Parameter = break6.HasValue ?
                new ObjectParameter("Break6", break6) :
                new ObjectParameter("Break6", typeof(System.DateTime));
    
            var verl6Parameter = verl6.HasValue ?
                new ObjectParameter("Verl6", verl6) :
                new ObjectParameter("Verl6", typeof(System.DateTime));
    
            var status6Parameter = status6.HasValue ?
                new ObjectParameter("Status6", status6) :
                new ObjectParameter("Status6", typeof(int));
    
            // VerNr6 follows the string rule, so a string of spaces is still non-null and is sent
            // as spaces.
            var verNr6Parameter = verNr6 != null ?
                new ObjectParameter("VerNr6", verNr6) :
                new ObjectParameter("VerNr6", typeof(string));
    
            var wVAZ6Parameter = wVAZ6.HasValue ?
                new ObjectParameter("WVAZ6", wVAZ6) :
                new ObjectParameter("WVAZ6", typeof(bool));
    
            var wVRA6Parameter = wVRA6.HasValue ?
                new ObjectParameter("WVRA6", wVRA6) :
                new ObjectParameter("WVRA6", typeof(bool));
    
            var zwP6Parameter = zwP6.HasValue ?
                new ObjectParameter("ZwP6", zwP6) :
                new ObjectParameter("ZwP6", typeof(bool));
    
            var pR6Parameter = pR6.HasValue ?
                new ObjectParameter("PR6", pR6) :
                new ObjectParameter("PR6", typeof(bool));
    
            var pRam6Parameter = pRam6.HasValue ?
                new ObjectParameter("PRam6", pRam6) :
                new ObjectParameter("PRam6", typeof(System.DateTime));
    
            var pRAK6Parameter = pRAK6.HasValue ?
                new ObjectParameter("PRAK6", pRAK6) :
                new ObjectParameter("PRAK6", typeof(bool));
    
            // Group 7 begins with the same layout, types and null handling, using the digit 7.
            // Fil7 is argument 111 overall: the 2 leading arguments plus 6 groups of 18 come
            // before it, making 110.
            var fil7Parameter = fil7.HasValue ?
                new ObjectParameter("Fil7", fil7) :
                new ObjectParameter("Fil7", typeof(bool));
    
            var ber17Parameter = ber17.HasValue ?
                new ObjectParameter("Ber17", ber17) :
                new ObjectParameter("Ber17", typeof(int));
    
            var ber27Parameter = ber27.HasValue ?
                new ObjectParameter("Ber27", ber27) :
                new ObjectParameter("Ber27", typeof(int));
    
            var jahr7Parameter = jahr7 != null ?
                new ObjectParameter("Jahr7", jahr7) :
                new ObjectParameter("Jahr7", typeof(string));
    
            var jahrLaGeSo7Parameter = jahrLaGeSo7 != null ?
                new ObjectParameter("JahrLaGeSo7", jahrLaGeSo7) :
                new ObjectParameter("JahrLaGeSo7", typeof(string));
    
            var kursInfo7Parameter = kursInfo7.HasValue ?
                new ObjectParameter("KursInfo7", kursInfo7) :
                new ObjectParameter("KursInfo7", typeof(int));
    
            var vertragVon7Parameter = vertragVon7.HasValue ?
                new ObjectParameter("VertragVon7", vertragVon7) :
                new ObjectParameter("VertragVon7", typeof(System.DateTime));
    
            var vertragBis7Parameter = vertragBis7.HasValue ?
                new ObjectParameter("VertragBis7", vertragBis7) :
                new ObjectParameter("VertragBis7", typeof(System.DateTime));
    
            var break7Parameter = break7.HasValue ?
                new ObjectParameter("Break7", break7) :
                new ObjectParameter("Break7", typeof(System.DateTime));
    
            // Verl7 is the tenth argument of group 7, which puts it at position 120 in the full
            // list (110 before the group plus 10).
            var verl7Parameter = verl7.HasValue ?
                new ObjectParameter("Verl7", verl7) :
                new ObjectParameter("Verl7", typeof(System.DateTime));
    
            var status7Parameter = status7.HasValue ?
                new ObjectParameter("Status7", status7) :
                new ObjectParameter("Status7", typeof(int));
    
            var verNr7Parameter = verNr7 != null ?
                new ObjectParameter("VerNr7", verNr7) :
                new ObjectParameter("VerNr7", typeof(string));
    
            var wVAZ7Parameter = wVAZ7.HasValue ?
                new ObjectParameter("WVAZ7", wVAZ7) :
                new ObjectParameter("WVAZ7", typeof(bool));
    
            var wVRA7Parameter = wVRA7.HasValue ?
                new ObjectParameter("WVRA7", wVRA7) :
                new ObjectParameter("WVRA7", typeof(bool));
    
            var zwP7Parameter = zwP7.HasValue ?
                new ObjectParameter("ZwP7", zwP7) :
                new ObjectParameter("ZwP7", typeof(bool));
    
            var pR7Parameter = pR7.HasValue ?
                new ObjectParameter("PR7", pR7) :
                new ObjectParameter("PR7", typeof(bool));
    
            var pRam7Parameter = pRam7.HasValue ?
                new ObjectParameter("PRam7", pRam7) :
                new ObjectParameter("PRam7", typeof(System.DateTime));
    
            var pRAK7Parameter = pRAK7.HasValue ?
                new ObjectParameter("PRAK7", pRAK7) :
                new ObjectParameter("PRAK7", typeof(bool));
    
            // Group 8 is the last group. PRAK8 ends the 144 grouped arguments, which is 8 groups
            // of 18, and the names after it carry no group digit.
            var fil8Parameter = fil8.HasValue ?
                new ObjectParameter("Fil8", fil8) :
                new ObjectParameter("Fil8", typeof(bool));
    
            var ber18Parameter = ber18.HasValue ?
                new ObjectParameter("Ber18", ber18) :
                new ObjectParameter("Ber18", typeof(int));
    
            var ber28Parameter = ber28.HasValue ?
                new ObjectParameter("Ber28", ber28) :
                new ObjectParameter("Ber28", typeof(int));
    
            var jahr8Parameter = jahr8 != null ?
                new ObjectParameter("Jahr8", jahr8) :
                new ObjectParameter("Jahr8", typeof(string));
    
            var jahrLaGeSo8Parameter = jahrLaGeSo8 != null ?
                new ObjectParameter("JahrLaGeSo8", jahrLaGeSo8) :
                new ObjectParameter("JahrLaGeSo8", typeof(string));
    
            var kursInfo8Parameter = kursInfo8.HasValue ?
                new ObjectParameter("KursInfo8", kursInfo8) :
                new ObjectParameter("KursInfo8", typeof(int));
    
            var vertragVon8Parameter = vertragVon8.HasValue ?
                new ObjectParameter("VertragVon8", vertragVon8) :
                new ObjectParameter("VertragVon8", typeof(System.DateTime));
    
            var vertragBis8Parameter = vertragBis8.HasValue ?
                new ObjectParameter("VertragBis8", vertragBis8) :
                new ObjectParameter("VertragBis8", typeof(System.DateTime));
    
            var break8Parameter = break8.HasValue ?
                new ObjectParameter("Break8", break8) :
                new ObjectParameter("Break8", typeof(System.DateTime));
    
            var verl8Parameter = verl8.HasValue ?
                new ObjectParameter("Verl8", verl8) :
                new ObjectParameter("Verl8", typeof(System.DateTime));
    
            var status8Parameter = status8.HasValue ?
                new ObjectParameter("Status8", status8) :
                new ObjectParameter("Status8", typeof(int));
    
            var verNr8Parameter = verNr8 != null ?
                new ObjectParameter("VerNr8", verNr8) :
                new ObjectParameter("VerNr8", typeof(string));
    
            var wVAZ8Parameter = wVAZ8.HasValue ?
                new ObjectParameter("WVAZ8", wVAZ8) :
                new ObjectParameter("WVAZ8", typeof(bool));
    
            var wVRA8Parameter = wVRA8.HasValue ?
                new ObjectParameter("WVRA8", wVRA8) :
                new ObjectParameter("WVRA8", typeof(bool));
    
            var zwP8Parameter = zwP8.HasValue ?
                new ObjectParameter("ZwP8", zwP8) :
                new ObjectParameter("ZwP8", typeof(bool));
    
            var pR8Parameter = pR8.HasValue ?
                new ObjectParameter("PR8", pR8) :
                new ObjectParameter("PR8", typeof(bool));
    
            var pRam8Parameter = pRam8.HasValue ?
                new ObjectParameter("PRam8", pRam8) :
                new ObjectParameter("PRam8", typeof(System.DateTime));
    
            var pRAK8Parameter = pRAK8.HasValue ?
                new ObjectParameter("PRAK8", pRAK8) :
                new ObjectParameter("PRAK8", typeof(bool));
    
            // From here on the arguments apply to the whole call rather than to one group. BehGen,
            // BehAbg, AbrGen and AbrAbg each pair with a DateTime whose name adds Ab. Each member
            // of a pair is converted on its own, so behGen = true with behGenAb null sends true
            // and a DateTime-typed null.
            var behGenParameter = behGen.HasValue ?
                new ObjectParameter("BehGen", behGen) :
                new ObjectParameter("BehGen", typeof(bool));
    
            var behGenAbParameter = behGenAb.HasValue ?
                new ObjectParameter("BehGenAb", behGenAb) :
                new ObjectParameter("BehGenAb", typeof(System.DateTime));
    
            var behAbgParameter = behAbg.HasValue ?
                new ObjectParameter("BehAbg", behAbg) :
                new ObjectParameter("BehAbg", typeof(bool));
    
            var behAbgAbParameter = behAbgAb.HasValue ?
                new ObjectParameter("BehAbgAb", behAbgAb) :
                new ObjectParameter("BehAbgAb", typeof(System.DateTime));
    
            // AbrGen and its date AbrGenAb begin the second set of pairs, built exactly like the
            // BehGen and BehAbg pairs above.
            var abrGenParameter = abrGen.HasValue ?
                new ObjectParameter("AbrGen", abrGen) :
                new ObjectParameter("AbrGen", typeof(bool));
    
            var abrGenAbParameter = abrGenAb.HasValue ?
                new ObjectParameter("AbrGenAb", abrGenAb) :
                new ObjectParameter("AbrGenAb", typeof(System.DateTime));
    
            // AbrAbgAb closes the four bool–date pairs. It is a DateTime, so its null branch uses
            // typeof(System.DateTime) like every other Ab argument.
            var abrAbgParameter = abrAbg.HasValue ?
                new ObjectParameter("AbrAbg", abrAbg) :
                new ObjectParameter("AbrAbg", typeof(bool));
    
            var abrAbgAbParameter = abrAbgAb.HasValue ?
                new ObjectParameter("AbrAbgAb", abrAbgAb) :
                new ObjectParameter("AbrAbgAb", typeof(System.DateTime));
    
            // Erm, Erw, Kinder and Andere are four plain Boolean arguments with no date partner.
            // Each can be true, false or null independently.
            var ermParameter = erm.HasValue ?
                new ObjectParameter("Erm", erm) :
                new ObjectParameter("Erm", typeof(bool));
    
            var erwParameter = erw.HasValue ?
                new ObjectParameter("Erw", erw) :
                new ObjectParameter("Erw", typeof(bool));
    
            var kinderParameter = kinder.HasValue ?
                new ObjectParameter("Kinder", kinder) :
                new ObjectParameter("Kinder", typeof(bool));
    
            // Andere is the last of the 158 parameters. Up to this point nothing has touched the
            // database, and the parameters exist only in memory until the next statement passes
            // them on.
            var andereParameter = andere.HasValue ?
                new ObjectParameter("Andere", andere) :
                new ObjectParameter("Andere", typeof(bool));
    
            // The cast is needed because DbContext implements IObjectContextAdapter explicitly, so
            // ObjectContext is reachable only through the interface. ExecuteFunction looks up the
            // function import named qryFBFilter2a, sends the 158 parameters and runs the command
            // when this line executes, not later when the result is read. The returned
            // ObjectResult streams rows from an open data reader and materializes each row as
            // qryFBFilter2a_Result. It can be enumerated only once, so a caller needing the rows
            // twice should copy them, for example with ToList, and should consume or dispose the
            // result to release the reader.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFBFilter2a_Result>("qryFBFilter2a", grpParameter, operatorParameter, fil1Parameter, ber11Parameter, ber21Parameter, jahr1Parameter, jahrLaGeSo1Parameter, kursInfo1Parameter, vertragVon1Parameter, vertragBis1Parameter, break1Parameter, verl1Parameter, status1Parameter, verNr1Parameter, wVAZ1Parameter, wVRA1Parameter, zwP1Parameter, pR1Parameter, pRam1Parameter, pRAK1Parameter, fil2Parameter, ber12Parameter, ber22Parameter, jahr2Parameter, jahrLaGeSo2Parameter, kursInfo2Parameter, vertragVon2Parameter, vertragBis2Parameter, break2Parameter, verl2Parameter, status2Parameter, verNr2Parameter, wVAZ2Parameter, wVRA2Parameter, zwP2Parameter, pR2Parameter, pRam2Parameter, pRAK2Parameter, fil3Parameter, ber13Parameter, ber23Parameter, jahr3Parameter, jahrLaGeSo3Parameter, kursInfo3Parameter, vertragVon3Parameter, vertragBis3Parameter, break3Parameter, verl3Parameter, status3Parameter, verNr3Parameter, wVAZ3Parameter, wVRA3Parameter, zwP3Parameter, pR3Parameter, pRam3Parameter, pRAK3Parameter, fil4Parameter, ber14Parameter, ber24Parameter, jahr4Parameter, jahrLaGeSo4Parameter, kursInfo4Parameter, vertragVon4Parameter, vertragBis4Parameter, break4Parameter, verl4Parameter, status4Parameter, verNr4Parameter, wVAZ4Parameter, wVRA4Parameter, zwP4Parameter, pR4Parameter, pRam4Parameter, pRAK4Parameter, fil5Parameter, ber15Parameter, ber25Parameter, jahr5Parameter, jahrLaGeSo5Parameter, kursInfo5Parameter, vertragVon5Parameter, vertragBis5Parameter, break5Parameter, verl5Parameter, status5Parameter, verNr5Parameter, wVAZ5Parameter, wVRA5Parameter, zwP5Parameter, pR5Parameter, pRam5Parameter, pRAK5Parameter, fil6Parameter, ber16Parameter, ber26Parameter, jahr6Parameter, jahrLaGeSo6Parameter, kursInfo6Parameter, vertragVon6Parameter, vertragBis6Parameter, break6Parameter, verl6Parameter, status6Parameter, verNr6Parameter, wVAZ6Parameter, wVRA6Parameter, zwP6Parameter, pR6Parameter, pRam6Parameter, pRAK6Parameter, fil7Parameter, ber17Parameter, ber27Parameter, jahr7Parameter, jahrLaGeSo7Parameter, kursInfo7Parameter, vertragVon7Parameter, vertragBis7Parameter, break7Parameter, verl7Parameter, status7Parameter, verNr7Parameter, wVAZ7Parameter, wVRA7Parameter, zwP7Parameter, pR7Parameter, pRam7Parameter, pRAK7Parameter, fil8Parameter, ber18Parameter, ber28Parameter, jahr8Parameter, jahrLaGeSo8Parameter, kursInfo8Parameter, vertragVon8Parameter, vertragBis8Parameter, break8Parameter, verl8Parameter, status8Parameter, verNr8Parameter, wVAZ8Parameter, wVRA8Parameter, zwP8Parameter, pR8Parameter, pRam8Parameter, pRAK8Parameter, behGenParameter, behGenAbParameter, behAbgParameter, behAbgAbParameter, abrGenParameter, abrGenAbParameter, abrAbgParameter, abrAbgAbParameter, ermParameter, erwParameter, kinderParameter, andereParameter);
        }
    }
}
