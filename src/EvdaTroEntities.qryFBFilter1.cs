/*
 * Calls the Entity Framework function import qryFBFilter1 and returns its rows as
 * qryFBFilter1_Result objects. The single method takes two leading arguments, grp and @operator,
 * and then ten blocks of eighteen arguments each, 182 in all. It wraps each argument in its own
 * ObjectParameter and passes them as one array to ObjectContext.ExecuteFunction. A null argument
 * becomes a parameter that has only a declared type, so the function receives a NULL of the right
 * type. Any other argument becomes a parameter that carries its value. The context is the only
 * state involved, and no call has to come before this one.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace CalreVio
{
    public partial class EvdaTroEntities : DbContext
    {
        public virtual ObjectResult<qryFBFilter1_Result> qryFBFilter1(bool? grp, int? @operator,
            bool? fil1, int? ber11, int? ber21, string jahr1, string jahrLaGeSo1, int? kursInfo1, DateTime? vertragVon1, DateTime? vertragBis1, DateTime? break1, DateTime? verl1, int? status1, string verNr1, bool? wVAZ1, bool? wVRA1, bool? zwP1, bool? pR1, DateTime? pRam1, bool? pRAK1,
            bool? fil2, int? ber12, int? ber22, string jahr2, string jahrLaGeSo2, int? kursInfo2, DateTime? vertragVon2, DateTime? vertragBis2, DateTime? break2, DateTime? verl2, int? status2, string verNr2, bool? wVAZ2, bool? wVRA2, bool? zwP2, bool? pR2, DateTime? pRam2, bool? pRAK2,
            bool? fil3, int? ber13, int? ber23, string jahr3, string jahrLaGeSo3, int? kursInfo3, DateTime? vertragVon3, DateTime? vertragBis3, DateTime? break3, DateTime? verl3, int? status3, string verNr3, bool? wVAZ3, bool? wVRA3, bool? zwP3, bool? pR3, DateTime? pRam3, bool? pRAK3,
            bool? fil4, int? ber14, int? ber24, string jahr4, string jahrLaGeSo4, int? kursInfo4, DateTime? vertragVon4, DateTime? vertragBis4, DateTime? break4, DateTime? verl4, int? status4, string verNr4, bool? wVAZ4, bool? wVRA4, bool? zwP4, bool? pR4, DateTime? pRam4, bool? pRAK4,
            bool? fil5, int? ber15, int? ber25, string jahr5, string jahrLaGeSo5, int? kursInfo5, DateTime? vertragVon5, DateTime? vertragBis5, DateTime? break5, DateTime? verl5, int? status5, string verNr5, bool? wVAZ5, bool? wVRA5, bool? zwP5, bool? pR5, DateTime? pRam5, bool? pRAK5,
            bool? fil6, int? ber16, int? ber26, string jahr6, string jahrLaGeSo6, int? kursInfo6, DateTime? vertragVon6, DateTime? vertragBis6, DateTime? break6, DateTime? verl6, int? status6, string verNr6, bool? wVAZ6, bool? wVRA6, bool? zwP6, bool? pR6, DateTime? pRam6, bool? pRAK6,
            bool? fil7, int? ber17, int? ber27, string jahr7, string jahrLaGeSo7, int? kursInfo7, DateTime? vertragVon7, DateTime? vertragBis7, DateTime? break7, DateTime? verl7, int? status7, string verNr7, bool? wVAZ7, bool? wVRA7, bool? zwP7, bool? pR7, DateTime? pRam7, bool? pRAK7,
            bool? fil8, int? ber18, int? ber28, string jahr8, string jahrLaGeSo8, int? kursInfo8, DateTime? vertragVon8, DateTime? vertragBis8, DateTime? break8, DateTime? verl8, int? status8, string verNr8, bool? wVAZ8, bool? wVRA8, bool? zwP8, bool? pR8, DateTime? pRam8, bool? pRAK8,
            bool? fil9, int? ber19, int? ber29, string jahr9, string jahrLaGeSo9, int? kursInfo9, DateTime? vertragVon9, DateTime? vertragBis9, DateTime? break9, DateTime? verl9, int? status9, string verNr9, bool? wVAZ9, bool? wVRA9, bool? zwP9, bool? pR9, DateTime? pRam9, bool? pRAK9,
            bool? fil10, int? ber110, int? ber210, string jahr10, string jahrLaGeSo10, int? kursInfo10, DateTime? vertragVon10, DateTime? vertragBis10, DateTime? break10, DateTime? verl10, int? status10, string verNr10, bool? wVAZ10, bool? wVRA10, bool? zwP10, bool? pR10, DateTime? pRam10, bool? pRAK10)
        {
            // For nullable value types, HasValue picks the constructor. With a value,
            // ObjectParameter(name, value) takes its type from the boxed value: grp = true gives a
            // bool parameter whose Value is true. With null, ObjectParameter(name, typeof(bool))
            // declares bool and leaves Value null. Both branches therefore produce a bool
            // parameter, so the function import always sees the same parameter type whether or not
            // the caller supplied a value.
            var grpParameter = grp.HasValue ? new ObjectParameter("Grp", grp) : new ObjectParameter("Grp", typeof(bool));
            // operator is a C# keyword, so the argument is written with the verbatim @ prefix. The
            // parameter the function receives is named Operator, taken from the string literal and
            // not from the C# identifier. Renaming the argument changes nothing the function sees;
            // changing the literal does.
            var operatorParameter = @operator.HasValue ? new ObjectParameter("Operator", @operator) : new ObjectParameter("Operator", typeof(int));

            // Block 1 starts here and runs for eighteen lines. Blocks 2 to 10 below repeat the
            // same eighteen constructions, changing only the numeric suffix in the variable name
            // and in the parameter name. Six of the eighteen are bool arguments: Fil, WVAZ, WVRA,
            // ZwP, PR and PRAK. Each of them follows the same HasValue pattern as Grp.
            var fil1Parameter = fil1.HasValue ? new ObjectParameter("Fil1", fil1) : new ObjectParameter("Fil1", typeof(bool));
            // A parameter name is a base name plus the block number, so Ber1 in block 1 becomes
            // Ber11 and Ber2 in block 1 becomes Ber21. Every base is distinct and the suffix is
            // always appended at the end, so names never collide across blocks: block 10 yields
            // Ber110 and Ber210, neither of which equals any name from blocks 1 to 9.
            var ber11Parameter = ber11.HasValue ? new ObjectParameter("Ber11", ber11) : new ObjectParameter("Ber11", typeof(int));
            // Each block has four int arguments: Ber1, Ber2, KursInfo and Status. A null becomes a
            // parameter declared typeof(int) with no value. Zero is not treated as missing; ber21
            // = 0 is sent as the value 0, which the function receives as a number and not as NULL.
            var ber21Parameter = ber21.HasValue ? new ObjectParameter("Ber21", ber21) : new ObjectParameter("Ber21", typeof(int));
            // Strings are reference types, so the test here is != null rather than HasValue. Only
            // a null reference becomes a typed NULL parameter. Any non-null string, empty or not,
            // is passed through unchanged; this method does no trimming, length check or format
            // check.
            var jahr1Parameter = jahr1 != null ? new ObjectParameter("Jahr1", jahr1) : new ObjectParameter("Jahr1", typeof(string));
            // JahrLaGeSo1 follows the same string rule as Jahr1. The literal keeps the mixed
            // casing of the argument, and that exact spelling has to match the parameter name
            // declared by the qryFBFilter1 function import for Entity Framework to bind the value
            // to it.
            var jahrLaGeSo1Parameter = jahrLaGeSo1 != null ? new ObjectParameter("JahrLaGeSo1", jahrLaGeSo1) : new ObjectParameter("JahrLaGeSo1", typeof(string));
            // KursInfo1 is the third int in the block and uses the same HasValue test. The null
            // branch declares typeof(int) so that the type agrees with what the value branch
            // infers from a boxed int.
            var kursInfo1Parameter = kursInfo1.HasValue ? new ObjectParameter("KursInfo1", kursInfo1) : new ObjectParameter("KursInfo1", typeof(int));
            // DateTime arguments use typeof(DateTime) for the null case. A supplied value is
            // passed as it is, including its Kind. This method applies no time zone conversion,
            // truncation or range check.
            var vertragVon1Parameter = vertragVon1.HasValue ? new ObjectParameter("VertragVon1", vertragVon1) : new ObjectParameter("VertragVon1", typeof(DateTime));
            // VertragVon1 and VertragBis1 are built independently. Nothing here compares the two
            // values, so whatever relationship they should have is not enforced before the call.
            var vertragBis1Parameter = vertragBis1.HasValue ? new ObjectParameter("VertragBis1", vertragBis1) : new ObjectParameter("VertragBis1", typeof(DateTime));
            var break1Parameter = break1.HasValue ? new ObjectParameter("Break1", break1) : new ObjectParameter("Break1", typeof(DateTime));
            // Verl1 is the fourth of the five DateTime arguments per block. The others are
            // VertragVon, VertragBis, Break and PRam.
            var verl1Parameter = verl1.HasValue ? new ObjectParameter("Verl1", verl1) : new ObjectParameter("Verl1", typeof(DateTime));
            // Status1 is the last of the four int arguments in the block. Like the others, it
            // sends 0 as a value and only null as NULL.
            var status1Parameter = status1.HasValue ? new ObjectParameter("Status1", status1) : new ObjectParameter("Status1", typeof(int));
            // VerNr1 is the third and final string argument in the block, after Jahr1 and
            // JahrLaGeSo1. It uses the same != null test, so a non-null string of any length is
            // sent unchanged.
            var verNr1Parameter = verNr1 != null ? new ObjectParameter("VerNr1", verNr1) : new ObjectParameter("VerNr1", typeof(string));
            // WVAZ1 and WVRA1 are consecutive bool arguments. Their names differ in the last two
            // letters only, so the literal and the variable on each line have to be kept in step
            // when editing.
            var wVAZ1Parameter = wVAZ1.HasValue ? new ObjectParameter("WVAZ1", wVAZ1) : new ObjectParameter("WVAZ1", typeof(bool));
            var wVRA1Parameter = wVRA1.HasValue ? new ObjectParameter("WVRA1", wVRA1) : new ObjectParameter("WVRA1", typeof(bool));
            var zwP1Parameter = zwP1.HasValue ? new ObjectParameter("ZwP1", zwP1) : new ObjectParameter("ZwP1", typeof(bool));
            var pR1Parameter = pR1.HasValue ? new ObjectParameter("PR1", pR1) : new ObjectParameter("PR1", typeof(bool));
            // PRam1 is a DateTime placed between two bool arguments, PR1 and PRAK1. The typeof in
            // each null branch is written by hand and is separate from the argument's declared
            // type. If an argument's type is changed, the literal must change too, or the
            // parameter's type will depend on whether the caller passed null.
            var pRam1Parameter = pRam1.HasValue ? new ObjectParameter("PRam1", pRam1) : new ObjectParameter("PRam1", typeof(DateTime));
            // PRAK1 closes block 1. Its parameter is the twentieth element of the array: two
            // leading parameters plus eighteen from this block.
            var pRAK1Parameter = pRAK1.HasValue ? new ObjectParameter("PRAK1", pRAK1) : new ObjectParameter("PRAK1", typeof(bool));

            // Block 2 mirrors block 1 with suffix 2. The arguments of one block never affect how
            // another block's parameters are built, so a caller can fill some blocks and pass null
            // for every argument of the others. Each of those nulls still produces a typed NULL
            // parameter.
            var fil2Parameter = fil2.HasValue ? new ObjectParameter("Fil2", fil2) : new ObjectParameter("Fil2", typeof(bool));
            // Ber12 is Ber1 of block 2 and Ber22 is Ber2 of block 2. Read the trailing digits as
            // the block number and the preceding digit as part of the base name.
            var ber12Parameter = ber12.HasValue ? new ObjectParameter("Ber12", ber12) : new ObjectParameter("Ber12", typeof(int));
            var ber22Parameter = ber22.HasValue ? new ObjectParameter("Ber22", ber22) : new ObjectParameter("Ber22", typeof(int));
            // Jahr2 and JahrLaGeSo2 are separate string parameters. A null in one does not change
            // how the other is built.
            var jahr2Parameter = jahr2 != null ? new ObjectParameter("Jahr2", jahr2) : new ObjectParameter("Jahr2", typeof(string));
            var jahrLaGeSo2Parameter = jahrLaGeSo2 != null ? new ObjectParameter("JahrLaGeSo2", jahrLaGeSo2) : new ObjectParameter("JahrLaGeSo2", typeof(string));
            var kursInfo2Parameter = kursInfo2.HasValue ? new ObjectParameter("KursInfo2", kursInfo2) : new ObjectParameter("KursInfo2", typeof(int));
            var vertragVon2Parameter = vertragVon2.HasValue ? new ObjectParameter("VertragVon2", vertragVon2) : new ObjectParameter("VertragVon2", typeof(DateTime));
            var vertragBis2Parameter = vertragBis2.HasValue ? new ObjectParameter("VertragBis2", vertragBis2) : new ObjectParameter("VertragBis2", typeof(DateTime));
            // Break2 uses the DateTime null pattern. Its parameter name starts with the base
            // Break, distinct from every other base, so it cannot clash with any other block's
            // names.
            var break2Parameter = break2.HasValue ? new ObjectParameter("Break2", break2) : new ObjectParameter("Break2", typeof(DateTime));
            var verl2Parameter = verl2.HasValue ? new ObjectParameter("Verl2", verl2) : new ObjectParameter("Verl2", typeof(DateTime));
            var status2Parameter = status2.HasValue ? new ObjectParameter("Status2", status2) : new ObjectParameter("Status2", typeof(int));
            // VerNr2 follows the string rule. Only a null reference turns into NULL.
            var verNr2Parameter = verNr2 != null ? new ObjectParameter("VerNr2", verNr2) : new ObjectParameter("VerNr2", typeof(string));
            var wVAZ2Parameter = wVAZ2.HasValue ? new ObjectParameter("WVAZ2", wVAZ2) : new ObjectParameter("WVAZ2", typeof(bool));
            var wVRA2Parameter = wVRA2.HasValue ? new ObjectParameter("WVRA2", wVRA2) : new ObjectParameter("WVRA2", typeof(bool));
            var zwP2Parameter = zwP2.HasValue ? new ObjectParameter("ZwP2", zwP2) : new ObjectParameter("ZwP2", typeof(bool));
            var pR2Parameter = pR2.HasValue ? new ObjectParameter("PR2", pR2) : new ObjectParameter("PR2", typeof(bool));
            // PRam2 is a DateTime and PR2 directly above it is a bool. The two share a prefix but
            // not a type, and each declares its own type in the null branch.
            var pRam2Parameter = pRam2.HasValue ? new ObjectParameter("PRam2", pRam2) : new ObjectParameter("PRam2", typeof(DateTime));
            var pRAK2Parameter = pRAK2.HasValue ? new ObjectParameter("PRAK2", pRAK2) : new ObjectParameter("PRAK2", typeof(bool));

            // Block 3 repeats the pattern with suffix 3. Adding or removing a field requires five
            // coordinated changes: the signature; one line in each of the ten blocks; the matching
            // entry in each row of the array below; and the qryFBFilter1 function import. Each of
            // these lists the parameters separately and would otherwise disagree.
            var fil3Parameter = fil3.HasValue ? new ObjectParameter("Fil3", fil3) : new ObjectParameter("Fil3", typeof(bool));
            var ber13Parameter = ber13.HasValue ? new ObjectParameter("Ber13", ber13) : new ObjectParameter("Ber13", typeof(int));
            var ber23Parameter = ber23.HasValue ? new ObjectParameter("Ber23", ber23) : new ObjectParameter("Ber23", typeof(int));
            // Jahr3 is a string, so the != null test applies, not HasValue.
            var jahr3Parameter = jahr3 != null ? new ObjectParameter("Jahr3", jahr3) : new ObjectParameter("Jahr3", typeof(string));
            var jahrLaGeSo3Parameter = jahrLaGeSo3 != null ? new ObjectParameter("JahrLaGeSo3", jahrLaGeSo3) : new ObjectParameter("JahrLaGeSo3", typeof(string));
            var kursInfo3Parameter = kursInfo3.HasValue ? new ObjectParameter("KursInfo3", kursInfo3) : new ObjectParameter("KursInfo3", typeof(int));
            var vertragVon3Parameter = vertragVon3.HasValue ? new ObjectParameter("VertragVon3", vertragVon3) : new ObjectParameter("VertragVon3", typeof(DateTime));
            var vertragBis3Parameter = vertragBis3.HasValue ? new ObjectParameter("VertragBis3", vertragBis3) : new ObjectParameter("VertragBis3", typeof(DateTime));
            var break3Parameter = break3.HasValue ? new ObjectParameter("Break3", break3) : new ObjectParameter("Break3", typeof(DateTime));
            var verl3Parameter = verl3.HasValue ? new ObjectParameter("Verl3", verl3) : new ObjectParameter("Verl3", typeof(DateTime));
            // Status3 uses the int pattern, so 0 and null reach the function differently.
            var status3Parameter = status3.HasValue ? new ObjectParameter("Status3", status3) : new ObjectParameter("Status3", typeof(int));
            var verNr3Parameter = verNr3 != null ? new ObjectParameter("VerNr3", verNr3) : new ObjectParameter("VerNr3", typeof(string));
            var wVAZ3Parameter = wVAZ3.HasValue ? new ObjectParameter("WVAZ3", wVAZ3) : new ObjectParameter("WVAZ3", typeof(bool));
            var wVRA3Parameter = wVRA3.HasValue ? new ObjectParameter("WVRA3", wVRA3) : new ObjectParameter("WVRA3", typeof(bool));
            var zwP3Parameter = zwP3.HasValue ? new ObjectParameter("ZwP3", zwP3) : new ObjectParameter("ZwP3", typeof(bool));
            var pR3Parameter = pR3.HasValue ? new ObjectParameter("PR3", pR3) : new ObjectParameter("PR3", typeof(bool));
            // PRam3 is declared typeof(DateTime) when null, matching the type the value branch
            // infers.
            var pRam3Parameter = pRam3.HasValue ? new ObjectParameter("PRam3", pRam3) : new ObjectParameter("PRam3", typeof(DateTime));
            var pRAK3Parameter = pRAK3.HasValue ? new ObjectParameter("PRAK3", pRAK3) : new ObjectParameter("PRAK3", typeof(bool));

            // Block 4, suffix 4. Every ObjectParameter is a new object created on each call. No
            // parameter value carries over from one call to the next, and two calls with different
            // arguments build entirely separate arrays.
            var fil4Parameter = fil4.HasValue ? new ObjectParameter("Fil4", fil4) : new ObjectParameter("Fil4", typeof(bool));
            var ber14Parameter = ber14.HasValue ? new ObjectParameter("Ber14", ber14) : new ObjectParameter("Ber14", typeof(int));
            var ber24Parameter = ber24.HasValue ? new ObjectParameter("Ber24", ber24) : new ObjectParameter("Ber24", typeof(int));
            // Jahr4 follows the string rule shared by all Jahr arguments.
            var jahr4Parameter = jahr4 != null ? new ObjectParameter("Jahr4", jahr4) : new ObjectParameter("Jahr4", typeof(string));
            var jahrLaGeSo4Parameter = jahrLaGeSo4 != null ? new ObjectParameter("JahrLaGeSo4", jahrLaGeSo4) : new ObjectParameter("JahrLaGeSo4", typeof(string));
            var kursInfo4Parameter = kursInfo4.HasValue ? new ObjectParameter("KursInfo4", kursInfo4) : new ObjectParameter("KursInfo4", typeof(int));
            var vertragVon4Parameter = vertragVon4.HasValue ? new ObjectParameter("VertragVon4", vertragVon4) : new ObjectParameter("VertragVon4", typeof(DateTime));
            var vertragBis4Parameter = vertragBis4.HasValue ? new ObjectParameter("VertragBis4", vertragBis4) : new ObjectParameter("VertragBis4", typeof(DateTime));
            var break4Parameter = break4.HasValue ? new ObjectParameter("Break4", break4) : new ObjectParameter("Break4", typeof(DateTime));
            var verl4Parameter = verl4.HasValue ? new ObjectParameter("Verl4", verl4) : new ObjectParameter("Verl4", typeof(DateTime));
            // Status4 follows the int rule shared by all Status arguments.
            var status4Parameter = status4.HasValue ? new ObjectParameter("Status4", status4) : new ObjectParameter("Status4", typeof(int));
            var verNr4Parameter = verNr4 != null ? new ObjectParameter("VerNr4", verNr4) : new ObjectParameter("VerNr4", typeof(string));
            var wVAZ4Parameter = wVAZ4.HasValue ? new ObjectParameter("WVAZ4", wVAZ4) : new ObjectParameter("WVAZ4", typeof(bool));
            var wVRA4Parameter = wVRA4.HasValue ? new ObjectParameter("WVRA4", wVRA4) : new ObjectParameter("WVRA4", typeof(bool));
            var zwP4Parameter = zwP4.HasValue ? new ObjectParameter("ZwP4", zwP4) : new ObjectParameter("ZwP4", typeof(bool));
            var pR4Parameter = pR4.HasValue ? new ObjectParameter("PR4", pR4) : new ObjectParameter("PR4", typeof(bool));
            // PRam4 follows the DateTime rule shared by all PRam arguments.
            var pRam4Parameter = pRam4.HasValue ? new ObjectParameter("PRam4", pRam4) : new ObjectParameter("PRam4", typeof(DateTime));
            var pRAK4Parameter = pRAK4.HasValue ? new ObjectParameter("PRAK4", pRAK4) : new ObjectParameter("PRAK4", typeof(bool));

            // Block 5, suffix 5. Its parameters occupy positions 75 to 92 of the array, calculated
            // as two leading parameters plus four full blocks of eighteen, then eighteen more.
            var fil5Parameter = fil5.HasValue ? new ObjectParameter("Fil5", fil5) : new ObjectParameter("Fil5", typeof(bool));
            var ber15Parameter = ber15.HasValue ? new ObjectParameter("Ber15", ber15) : new ObjectParameter("Ber15", typeof(int));
            var ber25Parameter = ber25.HasValue ? new ObjectParameter("Ber25", ber25) : new ObjectParameter("Ber25", typeof(int));
            var jahr5Parameter = jahr5 != null ? new ObjectParameter("Jahr5", jahr5) : new ObjectParameter("Jahr5", typeof(string));
            var jahrLaGeSo5Parameter = jahrLaGeSo5 != null ? new ObjectParameter("JahrLaGeSo5", jahrLaGeSo5) : new ObjectParameter("JahrLaGeSo5", typeof(string));
            var kursInfo5Parameter = kursInfo5.HasValue ? new ObjectParameter("KursInfo5", kursInfo5) : new ObjectParameter("KursInfo5", typeof(int));
            // VertragVon5 is a DateTime. A supplied value keeps its Kind exactly as the caller
            // passed it.
            var vertragVon5Parameter = vertragVon5.HasValue ? new ObjectParameter("VertragVon5", vertragVon5) : new ObjectParameter("VertragVon5", typeof(DateTime));
            var vertragBis5Parameter = vertragBis5.HasValue ? new ObjectParameter("VertragBis5", vertragBis5) : new ObjectParameter("VertragBis5", typeof(DateTime));
            var break5Parameter = break5.HasValue ? new ObjectParameter("Break5", break5) : new ObjectParameter("Break5", typeof(DateTime));
            var verl5Parameter = verl5.HasValue ? new ObjectParameter("Verl5", verl5) : new ObjectParameter("Verl5", typeof(DateTime));
            var status5Parameter = status5.HasValue ? new ObjectParameter("Status5", status5) : new ObjectParameter("Status5", typeof(int));
            var verNr5Parameter = verNr5 != null ? new ObjectParameter("VerNr5", verNr5) : new ObjectParameter("VerNr5", typeof(string));
            var wVAZ5Parameter = wVAZ5.HasValue ? new ObjectParameter("WVAZ5", wVAZ5) : new ObjectParameter("WVAZ5", typeof(bool));
            var wVRA5Parameter = wVRA5.HasValue ? new ObjectParameter("WVRA5", wVRA5) : new ObjectParameter("WVRA5", typeof(bool));
            var zwP5Parameter = zwP5.HasValue ? new ObjectParameter("ZwP5", zwP5) : new ObjectParameter("ZwP5", typeof(bool));
            var pR5Parameter = pR5.HasValue ? new ObjectParameter("PR5", pR5) : new ObjectParameter("PR5", typeof(bool));
            var pRam5Parameter = pRam5.HasValue ? new ObjectParameter("PRam5", pRam5) : new ObjectParameter("PRam5", typeof(DateTime));
            var pRAK5Parameter = pRAK5.HasValue ? new ObjectParameter("PRAK5", pRAK5) : new ObjectParameter("PRAK5", typeof(bool));

            // Block 6, suffix 6. This block is built the same way as block 1; the only difference
            // is the trailing digit in each name.
            var fil6Parameter = fil6.HasValue ? new ObjectParameter("Fil6", fil6) : new ObjectParameter("Fil6", typeof(bool));
            var ber16Parameter = ber16.HasValue ? new ObjectParameter("Ber16", ber16) : new ObjectParameter("Ber16", typeof(int));
            var ber26Parameter = ber26.HasValue ? new ObjectParameter("Ber26", ber26) : new ObjectParameter("Ber26", typeof(int));
            var jahr6Parameter = jahr6 != null ? new ObjectParameter("Jahr6", jahr6) : new ObjectParameter("Jahr6", typeof(string));
            var jahrLaGeSo6Parameter = jahrLaGeSo6 != null ? new ObjectParameter("JahrLaGeSo6", jahrLaGeSo6) : new ObjectParameter("JahrLaGeSo6", typeof(string));
            var kursInfo6Parameter = kursInfo6.HasValue ? new ObjectParameter("KursInfo6", kursInfo6) : new ObjectParameter("KursInfo6", typeof(int));
            // VertragVon6 and the lines that follow keep the order VertragVon, VertragBis, Break,
            // Verl, the same order the array row uses.
            var vertragVon6Parameter = vertragVon6.HasValue ? new ObjectParameter("VertragVon6", vertragVon6) : new ObjectParameter("VertragVon6", typeof(DateTime));
            var vertragBis6Parameter = vertragBis6.HasValue ? new ObjectParameter("VertragBis6", vertragBis6) : new ObjectParameter("VertragBis6", typeof(DateTime));
            var break6Parameter = break6.HasValue ? new ObjectParameter("Break6", break6) : new ObjectParameter("Break6", typeof(DateTime));
            var verl6Parameter = verl6.HasValue ? new ObjectParameter("Verl6", verl6) : new ObjectParameter("Verl6", typeof(DateTime));
            var status6Parameter = status6.HasValue ? new ObjectParameter("Status6", status6) : new ObjectParameter("Status6", typeof(int));
            var verNr6Parameter = verNr6 != null ? new ObjectParameter("VerNr6", verNr6) : new ObjectParameter("VerNr6", typeof(string));
            var wVAZ6Parameter = wVAZ6.HasValue ? new ObjectParameter("WVAZ6", wVAZ6) : new ObjectParameter("WVAZ6", typeof(bool));
            var wVRA6Parameter = wVRA6.HasValue ? new ObjectParameter("WVRA6", wVRA6) : new ObjectParameter("WVRA6", typeof(bool));
            var zwP6Parameter = zwP6.HasValue ? new ObjectParameter("ZwP6", zwP6) : new ObjectParameter("ZwP6", typeof(bool));
            var pR6Parameter = pR6.HasValue ? new ObjectParameter("PR6", pR6) : new ObjectParameter("PR6", typeof(bool));
            var pRam6Parameter = pRam6.HasValue ? new ObjectParameter("PRam6", pRam6) : new ObjectParameter("PRam6", typeof(DateTime));
            var pRAK6Parameter = pRAK6.HasValue ? new ObjectParameter("PRAK6", pRAK6) : new ObjectParameter("PRAK6", typeof(bool));

            // Block 7, suffix 7. The variable names here are referenced only in the seventh row of
            // the array passed to ExecuteFunction.
            var fil7Parameter = fil7.HasValue ? new ObjectParameter("Fil7", fil7) : new ObjectParameter("Fil7", typeof(bool));
            var ber17Parameter = ber17.HasValue ? new ObjectParameter("Ber17", ber17) : new ObjectParameter("Ber17", typeof(int));
            var ber27Parameter = ber27.HasValue ? new ObjectParameter("Ber27", ber27) : new ObjectParameter("Ber27", typeof(int));
            var jahr7Parameter = jahr7 != null ? new ObjectParameter("Jahr7", jahr7) : new ObjectParameter("Jahr7", typeof(string));
            var jahrLaGeSo7Parameter = jahrLaGeSo7 != null ? new ObjectParameter("JahrLaGeSo7", jahrLaGeSo7) : new ObjectParameter("JahrLaGeSo7", typeof(string));
            var kursInfo7Parameter = kursInfo7.HasValue ? new ObjectParameter("KursInfo7", kursInfo7) : new ObjectParameter("KursInfo7", typeof(int));
            // VertragVon7 uses the DateTime null branch when the caller passes null.
            var vertragVon7Parameter = vertragVon7.HasValue ? new ObjectParameter("VertragVon7", vertragVon7) : new ObjectParameter("VertragVon7", typeof(DateTime));
            var vertragBis7Parameter = vertragBis7.HasValue ? new ObjectParameter("VertragBis7", vertragBis7) : new ObjectParameter("VertragBis7", typeof(DateTime));
            var break7Parameter = break7.HasValue ? new ObjectParameter("Break7", break7) : new ObjectParameter("Break7", typeof(DateTime));
            var verl7Parameter = verl7.HasValue ? new ObjectParameter("Verl7", verl7) : new ObjectParameter("Verl7", typeof(DateTime));
            var status7Parameter = status7.HasValue ? new ObjectParameter("Status7", status7) : new ObjectParameter("Status7", typeof(int));
            var verNr7Parameter = verNr7 != null ? new ObjectParameter("VerNr7", verNr7) : new ObjectParameter("VerNr7", typeof(string));
            var wVAZ7Parameter = wVAZ7.HasValue ? new ObjectParameter("WVAZ7", wVAZ7) : new ObjectParameter("WVAZ7", typeof(bool));
            var wVRA7Parameter = wVRA7.HasValue ? new ObjectParameter("WVRA7", wVRA7) : new ObjectParameter("WVRA7", typeof(bool));
            var zwP7Parameter = zwP7.HasValue ? new ObjectParameter("ZwP7", zwP7) : new ObjectParameter("ZwP7", typeof(bool));
            var pR7Parameter = pR7.HasValue ? new ObjectParameter("PR7", pR7) : new ObjectParameter("PR7", typeof(bool));
            var pRam7Parameter = pRam7.HasValue ? new ObjectParameter("PRam7", pRam7) : new ObjectParameter("PRam7", typeof(DateTime));
            var pRAK7Parameter = pRAK7.HasValue ? new ObjectParameter("PRAK7", pRAK7) : new ObjectParameter("PRAK7", typeof(bool));

            // Block 8, suffix 8. A typo in a suffix here, such as Fil7 instead of Fil8, would
            // produce two parameters with the same name in one call.
            var fil8Parameter = fil8.HasValue ? new ObjectParameter("Fil8", fil8) : new ObjectParameter("Fil8", typeof(bool));
            var ber18Parameter = ber18.HasValue ? new ObjectParameter("Ber18", ber18) : new ObjectParameter("Ber18", typeof(int));
            var ber28Parameter = ber28.HasValue ? new ObjectParameter("Ber28", ber28) : new ObjectParameter("Ber28", typeof(int));
            var jahr8Parameter = jahr8 != null ? new ObjectParameter("Jahr8", jahr8) : new ObjectParameter("Jahr8", typeof(string));
            var jahrLaGeSo8Parameter = jahrLaGeSo8 != null ? new ObjectParameter("JahrLaGeSo8", jahrLaGeSo8) : new ObjectParameter("JahrLaGeSo8", typeof(string));
            var kursInfo8Parameter = kursInfo8.HasValue ? new ObjectParameter("KursInfo8", kursInfo8) : new ObjectParameter("KursInfo8", typeof(int));
            // VertragVon8 follows the same DateTime rule as every other VertragVon argument.
            var vertragVon8Parameter = vertragVon8.HasValue ? new ObjectParameter("VertragVon8", vertragVon8) : new ObjectParameter("VertragVon8", typeof(DateTime));
            var vertragBis8Parameter = vertragBis8.HasValue ? new ObjectParameter("VertragBis8", vertragBis8) : new ObjectParameter("VertragBis8", typeof(DateTime));
            var break8Parameter = break8.HasValue ? new ObjectParameter("Break8", break8) : new ObjectParameter("Break8", typeof(DateTime));
            var verl8Parameter = verl8.HasValue ? new ObjectParameter("Verl8", verl8) : new ObjectParameter("Verl8", typeof(DateTime));
            var status8Parameter = status8.HasValue ? new ObjectParameter("Status8", status8) : new ObjectParameter("Status8", typeof(int));
            var verNr8Parameter = verNr8 != null ? new ObjectParameter("VerNr8", verNr8) : new ObjectParameter("VerNr8", typeof(string));
            var wVAZ8Parameter = wVAZ8.HasValue ? new ObjectParameter("WVAZ8", wVAZ8) : new ObjectParameter("WVAZ8", typeof(bool));
            var wVRA8Parameter = wVRA8.HasValue ? new ObjectParameter("WVRA8", wVRA8) : new ObjectParameter("WVRA8", typeof(bool));
            var zwP8Parameter = zwP8.HasValue ? new ObjectParameter("ZwP8", zwP8) : new ObjectParameter("ZwP8", typeof(bool));
            var pR8Parameter = pR8.HasValue ? new ObjectParameter("PR8", pR8) : new ObjectParameter("PR8", typeof(bool));
            var pRam8Parameter = pRam8.HasValue ? new ObjectParameter("PRam8", pRam8) : new ObjectParameter("PRam8", typeof(DateTime));
            var pRAK8Parameter = pRAK8.HasValue ? new ObjectParameter("PRAK8", pRAK8) : new ObjectParameter("PRAK8", typeof(bool));

            // Block 9, suffix 9. This is the last block whose suffix is a single digit.
            var fil9Parameter = fil9.HasValue ? new ObjectParameter("Fil9", fil9) : new ObjectParameter("Fil9", typeof(bool));
            var ber19Parameter = ber19.HasValue ? new ObjectParameter("Ber19", ber19) : new ObjectParameter("Ber19", typeof(int));
            var ber29Parameter = ber29.HasValue ? new ObjectParameter("Ber29", ber29) : new ObjectParameter("Ber29", typeof(int));
            var jahr9Parameter = jahr9 != null ? new ObjectParameter("Jahr9", jahr9) : new ObjectParameter("Jahr9", typeof(string));
            var jahrLaGeSo9Parameter = jahrLaGeSo9 != null ? new ObjectParameter("JahrLaGeSo9", jahrLaGeSo9) : new ObjectParameter("JahrLaGeSo9", typeof(string));
            var kursInfo9Parameter = kursInfo9.HasValue ? new ObjectParameter("KursInfo9", kursInfo9) : new ObjectParameter("KursInfo9", typeof(int));
            // VertragVon9 is built like the other date arguments and is not compared with
            // VertragBis9.
            var vertragVon9Parameter = vertragVon9.HasValue ? new ObjectParameter("VertragVon9", vertragVon9) : new ObjectParameter("VertragVon9", typeof(DateTime));
            var vertragBis9Parameter = vertragBis9.HasValue ? new ObjectParameter("VertragBis9", vertragBis9) : new ObjectParameter("VertragBis9", typeof(DateTime));
            var break9Parameter = break9.HasValue ? new ObjectParameter("Break9", break9) : new ObjectParameter("Break9", typeof(DateTime));
            var verl9Parameter = verl9.HasValue ? new ObjectParameter("Verl9", verl9) : new ObjectParameter("Verl9", typeof(DateTime));
            var status9Parameter = status9.HasValue ? new ObjectParameter("Status9", status9) : new ObjectParameter("Status9", typeof(int));
            var verNr9Parameter = verNr9 != null ? new ObjectParameter("VerNr9", verNr9) : new ObjectParameter("VerNr9", typeof(string));
            var wVAZ9Parameter = wVAZ9.HasValue ? new ObjectParameter("WVAZ9", wVAZ9) : new ObjectParameter("WVAZ9", typeof(bool));
            var wVRA9Parameter = wVRA9.HasValue ? new ObjectParameter("WVRA9", wVRA9) : new ObjectParameter("WVRA9", typeof(bool));
            var zwP9Parameter = zwP9.HasValue ? new ObjectParameter("ZwP9", zwP9) : new ObjectParameter("ZwP9", typeof(bool));
            var pR9Parameter = pR9.HasValue ? new ObjectParameter("PR9", pR9) : new ObjectParameter("PR9", typeof(bool));
            var pRam9Parameter = pRam9.HasValue ? new ObjectParameter("PRam9", pRam9) : new ObjectParameter("PRam9", typeof(DateTime));
            var pRAK9Parameter = pRAK9.HasValue ? new ObjectParameter("PRAK9", pRAK9) : new ObjectParameter("PRAK9", typeof(bool));

            // Block 10 is the last. Its two-digit suffix yields names such as Fil10, Ber110,
            // Ber210 and PRAK10. These remain distinct from block-1 names such as Fil1, Ber11 and
            // Ber21 because the suffix is always appended to a whole base name.
            var fil10Parameter = fil10.HasValue ? new ObjectParameter("Fil10", fil10) : new ObjectParameter("Fil10", typeof(bool));
            // Ber110 is Ber1 with suffix 10, and Ber210 on the next line is Ber2 with suffix 10.
            var ber110Parameter = ber110.HasValue ? new ObjectParameter("Ber110", ber110) : new ObjectParameter("Ber110", typeof(int));
            var ber210Parameter = ber210.HasValue ? new ObjectParameter("Ber210", ber210) : new ObjectParameter("Ber210", typeof(int));
            var jahr10Parameter = jahr10 != null ? new ObjectParameter("Jahr10", jahr10) : new ObjectParameter("Jahr10", typeof(string));
            var jahrLaGeSo10Parameter = jahrLaGeSo10 != null ? new ObjectParameter("JahrLaGeSo10", jahrLaGeSo10) : new ObjectParameter("JahrLaGeSo10", typeof(string));
            var kursInfo10Parameter = kursInfo10.HasValue ? new ObjectParameter("KursInfo10", kursInfo10) : new ObjectParameter("KursInfo10", typeof(int));
            var vertragVon10Parameter = vertragVon10.HasValue ? new ObjectParameter("VertragVon10", vertragVon10) : new ObjectParameter("VertragVon10", typeof(DateTime));
            var vertragBis10Parameter = vertragBis10.HasValue ? new ObjectParameter("VertragBis10", vertragBis10) : new ObjectParameter("VertragBis10", typeof(DateTime));
            var break10Parameter = break10.HasValue ? new ObjectParameter("Break10", break10) : new ObjectParameter("Break10", typeof(DateTime));
            var verl10Parameter = verl10.HasValue ? new ObjectParameter("Verl10", verl10) : new ObjectParameter("Verl10", typeof(DateTime));
            var status10Parameter = status10.HasValue ? new ObjectParameter("Status10", status10) : new ObjectParameter("Status10", typeof(int));
            var verNr10Parameter = verNr10 != null ? new ObjectParameter("VerNr10", verNr10) : new ObjectParameter("VerNr10", typeof(string));
            var wVAZ10Parameter = wVAZ10.HasValue ? new ObjectParameter("WVAZ10", wVAZ10) : new ObjectParameter("WVAZ10", typeof(bool));
            // WVRA10 follows the bool rule. A false value is sent as false, and only null becomes
            // NULL.
            var wVRA10Parameter = wVRA10.HasValue ? new ObjectParameter("WVRA10", wVRA10) : new ObjectParameter("WVRA10", typeof(bool));
            var zwP10Parameter = zwP10.HasValue ? new ObjectParameter("ZwP10", zwP10) : new ObjectParameter("ZwP10", typeof(bool));
            var pR10Parameter = pR10.HasValue ? new ObjectParameter("PR10", pR10) : new ObjectParameter("PR10", typeof(bool));
            var pRam10Parameter = pRam10.HasValue ? new ObjectParameter("PRam10", pRam10) : new ObjectParameter("PRam10", typeof(DateTime));
            // PRAK10 is the final parameter, number 182, and it matches the last entry of the
            // array below.
            var pRAK10Parameter = pRAK10.HasValue ? new ObjectParameter("PRAK10", pRAK10) : new ObjectParameter("PRAK10", typeof(bool));

            // Casting this to IObjectContextAdapter reaches the ObjectContext behind the
            // DbContext, and ExecuteFunction is defined on that ObjectContext. The call looks up
            // qryFBFilter1 as a function import on the context, binds the parameters, and
            // materializes each returned row as a qryFBFilter1_Result. The returned ObjectResult
            // can be enumerated only once, so a caller that needs the rows more than once should
            // first copy them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFBFilter1_Result>("qryFBFilter1", new ObjectParameter[]
            {
                grpParameter, operatorParameter,
                fil1Parameter, ber11Parameter, ber21Parameter, jahr1Parameter, jahrLaGeSo1Parameter, kursInfo1Parameter, vertragVon1Parameter, vertragBis1Parameter, break1Parameter, verl1Parameter, status1Parameter, verNr1Parameter, wVAZ1Parameter, wVRA1Parameter, zwP1Parameter, pR1Parameter, pRam1Parameter, pRAK1Parameter,
                fil2Parameter, ber12Parameter, ber22Parameter, jahr2Parameter, jahrLaGeSo2Parameter, kursInfo2Parameter, vertragVon2Parameter, vertragBis2Parameter, break2Parameter, verl2Parameter, status2Parameter, verNr2Parameter, wVAZ2Parameter, wVRA2Parameter, zwP2Parameter, pR2Parameter, pRam2Parameter, pRAK2Parameter,
                fil3Parameter, ber13Parameter, ber23Parameter, jahr3Parameter, jahrLaGeSo3Parameter, kursInfo3Parameter, vertragVon3Parameter, vertragBis3Parameter, break3Parameter, verl3Parameter, status3Parameter, verNr3Parameter, wVAZ3Parameter, wVRA3Parameter, zwP3Parameter, pR3Parameter, pRam3Parameter, pRAK3Parameter,
                fil4Parameter, ber14Parameter, ber24Parameter, jahr4Parameter, jahrLaGeSo4Parameter, kursInfo4Parameter, vertragVon4Parameter, vertragBis4Parameter, break4Parameter, verl4Parameter, status4Parameter, verNr4Parameter, wVAZ4Parameter, wVRA4Parameter, zwP4Parameter, pR4Parameter, pRam4Parameter, pRAK4Parameter,
                fil5Parameter, ber15Parameter, ber25Parameter, jahr5Parameter, jahrLaGeSo5Parameter, kursInfo5Parameter, vertragVon5Parameter, vertragBis5Parameter, break5Parameter, verl5Parameter, status5Parameter, verNr5Parameter, wVAZ5Parameter, wVRA5Parameter, zwP5Parameter, pR5Parameter, pRam5Parameter, pRAK5Parameter,
                fil6Parameter, ber16Parameter, ber26Parameter, jahr6Parameter, jahrLaGeSo6Parameter, kursInfo6Parameter, vertragVon6Parameter, vertragBis6Parameter, break6Parameter, verl6Parameter, status6Parameter, verNr6Parameter, wVAZ6Parameter, wVRA6Parameter, zwP6Parameter, pR6Parameter, pRam6Parameter, pRAK6Parameter,
                fil7Parameter, ber17Parameter, ber27Parameter, jahr7Parameter, jahrLaGeSo7Parameter, kursInfo7Parameter, vertragVon7Parameter, vertragBis7Parameter, break7Parameter, verl7Parameter, status7Parameter, verNr7Parameter, wVAZ7Parameter, wVRA7Parameter, zwP7Parameter, pR7Parameter, pRam7Parameter, pRAK7Parameter,
                fil8Parameter, ber18Parameter, ber28Parameter, jahr8Parameter, jahrLaGeSo8Parameter, kursInfo8Parameter, vertragVon8Parameter, vertragBis8Parameter, break8Parameter, verl8Parameter, status8Parameter, verNr8Parameter, wVAZ8Parameter, wVRA8Parameter, zwP8Parameter, pR8Parameter, pRam8Parameter, pRAK8Parameter,
                fil9Parameter, ber19Parameter, ber29Parameter, jahr9Parameter, jahrLaGeSo9Parameter, kursInfo9Parameter, vertragVon9Parameter, vertragBis9Parameter, break9Parameter, verl9Parameter, status9Parameter, verNr9Parameter, wVAZ9Parameter, wVRA9Parameter, zwP9Parameter, pR9Parameter, pRam9Parameter, pRAK9Parameter,
                fil10Parameter, ber110Parameter, ber210Parameter, jahr10Parameter, jahrLaGeSo10Parameter, kursInfo10Parameter, vertragVon10Parameter, vertragBis10Parameter, break10Parameter, verl10Parameter, status10Parameter, verNr10Parameter, wVAZ10Parameter, wVRA10Parameter, zwP10Parameter, pR10Parameter, pRam10Parameter, pRAK10Parameter
            });
        }
    }
}
