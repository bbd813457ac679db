/*
 * Runs the qryFBFilter1a function import of the Entity Framework 6 model through the
 * EvdaTroEntities context and returns its rows typed as qryFBFilter1a_Result. The one method takes
 * two leading nullable arguments and then ten numbered groups of eighteen nullable arguments each,
 * 182 in all, and turns each of them into an ObjectParameter. A null argument becomes a parameter
 * that carries only a CLR type, so its name is still sent. A present value is passed unchanged.
 * The parameters are then handed to ObjectContext.ExecuteFunction in declaration order, and
 * nothing is kept on the context between calls.
 */
namespace CalreVio
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class EvdaTroEntities : DbContext
    {
        public virtual System.Data.Entity.Core.Objects.ObjectResult<qryFBFilter1a_Result> qryFBFilter1a(
            bool? grp, int? @operator,
            bool? fil1, int? ber11, int? ber21, string jahr1, string jahrLaGeSo1, int? kursInfo1, System.DateTime? vertragVon1, System.DateTime? vertragBis1, System.DateTime? break1, System.DateTime? verl1, int? status1, string verNr1, bool? wVAZ1, bool? wVRA1, bool? zwP1, bool? pR1, System.DateTime? pRam1, bool? pRAK1,
            bool? fil2, int? ber12, int? ber22, string jahr2, string jahrLaGeSo2, int? kursInfo2, System.DateTime? vertragVon2, System.DateTime? vertragBis2, System.DateTime? break2, System.DateTime? verl2, int? status2, string verNr2, bool? wVAZ2, bool? wVRA2, bool? zwP2, bool? pR2, System.DateTime? pRam2, bool? pRAK2,
            bool? fil3, int? ber13, int? ber23, string jahr3, string jahrLaGeSo3, int? kursInfo3, System.DateTime? vertragVon3, System.DateTime? vertragBis3, System.DateTime? break3, System.DateTime? verl3, int? status3, string verNr3, bool? wVAZ3, bool? wVRA3, bool? zwP3, bool? pR3, System.DateTime? pRam3, bool? pRAK3,
            bool? fil4, int? ber14, int? ber24, string jahr4, string jahrLaGeSo4, int? kursInfo4, System.DateTime? vertragVon4, System.DateTime? vertragBis4, System.DateTime? break4, System.DateTime? verl4, int? status4, string verNr4, bool? wVAZ4, bool? wVRA4, bool? zwP4, bool? pR4, System.DateTime? pRam4, bool? pRAK4,
            bool? fil5, int? ber15, int? ber25, string jahr5, string jahrLaGeSo5, int? kursInfo5, System.DateTime? vertragVon5, System.DateTime? vertragBis5, System.DateTime? break5, System.DateTime? verl5, int? status5, string verNr5, bool? wVAZ5, bool? wVRA5, bool? zwP5, bool? pR5, System.DateTime? pRam5, bool? pRAK5,
            bool? fil6, int? ber16, int? ber26, string jahr6, string jahrLaGeSo6, int? kursInfo6, System.DateTime? vertragVon6, System.DateTime? vertragBis6, System.DateTime? break6, System.DateTime? verl6, int? status6, string verNr6, bool? wVAZ6, bool? wVRA6, bool? zwP6, bool? pR6, System.DateTime? pRam6, bool? pRAK6,
            bool? fil7, int? ber17, int? ber27, string jahr7, string jahrLaGeSo7, int? kursInfo7, System.DateTime? vertragVon7, System.DateTime? vertragBis7, System.DateTime? break7, System.DateTime? verl7, int? status7, string verNr7, bool? wVAZ7, bool? wVRA7, bool? zwP7, bool? pR7, System.DateTime? pRam7, bool? pRAK7,
            bool? fil8, int? ber18, int? ber28, string jahr8, string jahrLaGeSo8, int? kursInfo8, System.DateTime? vertragVon8, System.DateTime? vertragBis8, System.DateTime? break8, System.DateTime? verl8, int? status8, string verNr8, bool? wVAZ8, bool? wVRA8, bool? zwP8, bool? pR8, System.DateTime? pRam8, bool? pRAK8,
            bool? fil9, int? ber19, int? ber29, string jahr9, string jahrLaGeSo9, int? kursInfo9, System.DateTime? vertragVon9, System.DateTime? vertragBis9, System.DateTime? break9, System.DateTime? verl9, int? status9, string verNr9, bool? wVAZ9, bool? wVRA9, bool? zwP9, bool? pR9, System.DateTime? pRam9, bool? pRAK9,
            bool? fil10, int? ber110, int? ber210, string jahr10, string jahrLaGeSo10, int? kursInfo10, System.DateTime? vertragVon10, System.DateTime? vertragBis10, System.DateTime? break10, System.DateTime? verl10, int? status10, string verNr10, bool? wVAZ10, bool? wVRA10, bool? zwP10, bool? pR10, System.DateTime? pRam10, bool? pRAK10)
        {
            // Every argument follows this pattern. HasValue selects the (name, value) constructor;
            // otherwise the (name, type) constructor builds a parameter whose Value is null but
            // whose type is still declared. False is a value and not null: grp = false gives Grp
            // with Value false, while grp = null gives Grp with Value null and type bool. The
            // string "Grp" is the name sent with the call, not the C# argument name.
            var grpParameter = grp.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Grp", grp) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Grp", typeof(bool));

            // The @ prefix lets the C# keyword operator serve as an argument name; it is not part
            // of the name, and the parameter is sent as "Operator". Zero counts as a value, so
            // @operator = 0 produces Operator with Value 0, and only null produces the typed-null
            // int parameter. Like Grp, Operator sits outside the ten numbered groups and takes the
            // second position in the ExecuteFunction argument list.
            var operatorParameter = @operator.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Operator", @operator) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Operator", typeof(int));

            // Group 1 starts here with Fil1 and runs through PRAK1, filling positions 3 to 20 of
            // the ExecuteFunction argument list. In general, group n takes positions 18 × (n − 1)
            // + 3 to 18 × (n − 1) + 20, so group 4 takes 57 to 74. Each group repeats the same
            // eighteen kinds with the same null handling. A change to one kind has to be made in
            // all ten groups and in the final call to stay consistent.
            var fil1Parameter = fil1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil1", fil1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil1", typeof(bool));

            // The two ber parameter names are the prefix Ber1 or Ber2 followed by the group
            // number. Group 1 therefore yields Ber11 and Ber21, and group 10 yields Ber110 and
            // Ber210. Ber110 is Ber1 of group 10, not some hundred-and-tenth slot; reading these
            // names as a plain index leads to mismatches when editing.
            var ber11Parameter = ber11.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber11", ber11) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber11", typeof(int));

            // Ber21 is built independently of Ber11. Either may be null while the other carries a
            // value, and this method enforces no relation between the two before the call.
            var ber21Parameter = ber21.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber21", ber21) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber21", typeof(int));

            // Strings are tested with != null instead of HasValue because string is a reference
            // type. Only null gives the typed-null string parameter. An empty or whitespace string
            // counts as present and is sent unchanged as the value of Jahr1, with no trimming or
            // validation in this method.
            var jahr1Parameter = jahr1 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr1", jahr1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr1", typeof(string));

            // JahrLaGeSo1 is handled like Jahr1 but separately from it, so the two may hold
            // unrelated values. Nothing here derives one from the other or checks that they agree.
            var jahrLaGeSo1Parameter = jahrLaGeSo1 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo1", jahrLaGeSo1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo1", typeof(string));

            // KursInfo1 is an int parameter. Any int, including zero or a negative number, is
            // passed through as a value; only the absence of a value switches to the typed-null
            // form.
            var kursInfo1Parameter = kursInfo1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo1", kursInfo1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo1", typeof(int));

            // The date arguments carry the full DateTime, including time of day and Kind. This
            // method neither truncates to a date nor converts time zones, so two calls that differ
            // only in the time portion send different values for VertragVon1.
            var vertragVon1Parameter = vertragVon1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon1", vertragVon1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon1", typeof(System.DateTime));

            // VertragBis1 is not compared with VertragVon1 here. A range whose end precedes its
            // start, or a range with only one end set, reaches the function exactly as given.
            var vertragBis1Parameter = vertragBis1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis1", vertragBis1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis1", typeof(System.DateTime));

            // Break1 is an independent DateTime parameter. When it is null it is sent as a
            // typed-null DateTime, not as DateTime.MinValue or any other placeholder date.
            var break1Parameter = break1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break1", break1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break1", typeof(System.DateTime));

            // Verl1 is the fourth DateTime of the group, after VertragVon1, VertragBis1 and
            // Break1. A caller that passes default(DateTime) has supplied a value, so that value
            // is sent; only a null nullable produces the typed-null parameter.
            var verl1Parameter = verl1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl1", verl1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl1", typeof(System.DateTime));

            // Status1 takes any int, with no range or enum check in this method. Whatever number
            // the caller supplies reaches the function unchanged.
            var status1Parameter = status1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status1", status1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status1", typeof(int));

            // VerNr1 is the third string of the group. Like Jahr1, it is passed with its exact
            // content, so leading zeros or surrounding spaces are kept as given.
            var verNr1Parameter = verNr1 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1", verNr1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr1", typeof(string));

            // WVAZ1, WVRA1, ZwP1, PR1 and PRAK1, together with Fil1, are the six bool parameters
            // of each group. Each has three states at this boundary: true, false and null, with
            // null sent as the typed-null bool. Code that turns null into false before calling
            // would change what the function receives.
            var wVAZ1Parameter = wVAZ1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ1", wVAZ1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ1", typeof(bool));

            var wVRA1Parameter = wVRA1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA1", wVRA1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA1", typeof(bool));

            var zwP1Parameter = zwP1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP1", zwP1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP1", typeof(bool));

            // PR1, PRam1 and PRAK1 are three separate parameters. Setting PR1 does not fill PRam1
            // or PRAK1 here; each is sent as given or as its own typed null.
            var pR1Parameter = pR1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR1", pR1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR1", typeof(bool));

            // PRam1, at position 19, is the only DateTime among the last six members of the group.
            // It lies between PR1 and PRAK1 in both the declaration and the final ExecuteFunction
            // call, and these two orders must stay in step.
            var pRam1Parameter = pRam1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam1", pRam1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam1", typeof(System.DateTime));

            // PRAK1 closes group 1 at position 20, and the next parameter, Fil2, takes position
            // 21.
            var pRAK1Parameter = pRAK1.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK1", pRAK1) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK1", typeof(bool));

            // Group 2 takes positions 21 to 38 and mirrors group 1 exactly with the suffix 2, from
            // Fil2 through Ber12, Ber22 and on to PRAK2. Its values are independent of group 1:
            // nothing here copies, defaults or validates one group from another. A call that
            // leaves group 2 entirely null still sends eighteen typed-null parameters for it.
            var fil2Parameter = fil2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil2", fil2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil2", typeof(bool));

            var ber12Parameter = ber12.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber12", ber12) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber12", typeof(int));

            var ber22Parameter = ber22.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber22", ber22) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber22", typeof(int));

            // Jahr2 uses the same null test as Jahr1. A caller that fills an unused group's
            // strings with empty strings sends empty-string values, which differ from the typed
            // nulls that passing null would produce.
            var jahr2Parameter = jahr2 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr2", jahr2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr2", typeof(string));

            var jahrLaGeSo2Parameter = jahrLaGeSo2 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo2", jahrLaGeSo2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo2", typeof(string));

            var kursInfo2Parameter = kursInfo2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo2", kursInfo2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo2", typeof(int));

            var vertragVon2Parameter = vertragVon2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon2", vertragVon2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon2", typeof(System.DateTime));

            var vertragBis2Parameter = vertragBis2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis2", vertragBis2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis2", typeof(System.DateTime));

            var break2Parameter = break2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break2", break2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break2", typeof(System.DateTime));

            var verl2Parameter = verl2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl2", verl2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl2", typeof(System.DateTime));

            var status2Parameter = status2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status2", status2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status2", typeof(int));

            var verNr2Parameter = verNr2 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2", verNr2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr2", typeof(string));

            var wVAZ2Parameter = wVAZ2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ2", wVAZ2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ2", typeof(bool));

            var wVRA2Parameter = wVRA2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA2", wVRA2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA2", typeof(bool));

            var zwP2Parameter = zwP2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP2", zwP2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP2", typeof(bool));

            var pR2Parameter = pR2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR2", pR2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR2", typeof(bool));

            var pRam2Parameter = pRam2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam2", pRam2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam2", typeof(System.DateTime));

            var pRAK2Parameter = pRAK2.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK2", pRAK2) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK2", typeof(bool));

            // Group 3 takes positions 39 to 56. Its ber names, Ber13 and Ber23, follow the
            // prefix-plus-group rule, so Ber13 is Ber1 of group 3 and not a thirteenth slot of
            // anything.
            var fil3Parameter = fil3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil3", fil3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil3", typeof(bool));

            var ber13Parameter = ber13.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber13", ber13) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber13", typeof(int));

            var ber23Parameter = ber23.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber23", ber23) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber23", typeof(int));

            var jahr3Parameter = jahr3 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr3", jahr3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr3", typeof(string));

            var jahrLaGeSo3Parameter = jahrLaGeSo3 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo3", jahrLaGeSo3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo3", typeof(string));

            var kursInfo3Parameter = kursInfo3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo3", kursInfo3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo3", typeof(int));

            // VertragVon3 and VertragBis3 are sent exactly as given, like the same pair in every
            // other group. No group's dates are checked against another group's dates.
            var vertragVon3Parameter = vertragVon3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon3", vertragVon3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon3", typeof(System.DateTime));

            var vertragBis3Parameter = vertragBis3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis3", vertragBis3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis3", typeof(System.DateTime));

            var break3Parameter = break3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break3", break3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break3", typeof(System.DateTime));

            var verl3Parameter = verl3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl3", verl3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl3", typeof(System.DateTime));

            var status3Parameter = status3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status3", status3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status3", typeof(int));

            var verNr3Parameter = verNr3 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3", verNr3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr3", typeof(string));

            var wVAZ3Parameter = wVAZ3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ3", wVAZ3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ3", typeof(bool));

            var wVRA3Parameter = wVRA3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA3", wVRA3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA3", typeof(bool));

            var zwP3Parameter = zwP3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP3", zwP3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP3", typeof(bool));

            var pR3Parameter = pR3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR3", pR3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR3", typeof(bool));

            var pRam3Parameter = pRam3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam3", pRam3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam3", typeof(System.DateTime));

            var pRAK3Parameter = pRAK3.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK3", pRAK3) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK3", typeof(bool));

            // Group 4 takes positions 57 to 74, with Ber14 and Ber24 as its ber names. Fil4 is a
            // nullable bool like every other Fil argument: Fil4 = false is sent as false, and only
            // null yields the typed-null bool.
            var fil4Parameter = fil4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil4", fil4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil4", typeof(bool));

            var ber14Parameter = ber14.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber14", ber14) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber14", typeof(int));

            var ber24Parameter = ber24.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber24", ber24) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber24", typeof(int));

            var jahr4Parameter = jahr4 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr4", jahr4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr4", typeof(string));

            var jahrLaGeSo4Parameter = jahrLaGeSo4 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo4", jahrLaGeSo4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo4", typeof(string));

            var kursInfo4Parameter = kursInfo4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo4", kursInfo4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo4", typeof(int));

            var vertragVon4Parameter = vertragVon4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon4", vertragVon4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon4", typeof(System.DateTime));

            var vertragBis4Parameter = vertragBis4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis4", vertragBis4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis4", typeof(System.DateTime));

            var break4Parameter = break4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break4", break4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break4", typeof(System.DateTime));

            var verl4Parameter = verl4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl4", verl4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl4", typeof(System.DateTime));

            var status4Parameter = status4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status4", status4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status4", typeof(int));

            // VerNr4 is sent under the name "VerNr4". A null here gives a typed-null string and an
            // empty string gives an empty value, as in every group.
            var verNr4Parameter = verNr4 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4", verNr4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr4", typeof(string));

            var wVAZ4Parameter = wVAZ4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ4", wVAZ4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ4", typeof(bool));

            var wVRA4Parameter = wVRA4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA4", wVRA4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA4", typeof(bool));

            var zwP4Parameter = zwP4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP4", zwP4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP4", typeof(bool));

            var pR4Parameter = pR4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR4", pR4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR4", typeof(bool));

            var pRam4Parameter = pRam4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam4", pRam4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam4", typeof(System.DateTime));

            var pRAK4Parameter = pRAK4.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK4", pRAK4) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK4", typeof(bool));

            // Group 5 takes positions 75 to 92. Across all ten groups the method sends 2 + 10 × 18
            // = 182 parameters, and group 5 ends exactly halfway through the grouped ones, after
            // 90 of their 180.
            var fil5Parameter = fil5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil5", fil5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil5", typeof(bool));

            var ber15Parameter = ber15.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber15", ber15) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber15", typeof(int));

            var ber25Parameter = ber25.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber25", ber25) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber25", typeof(int));

            var jahr5Parameter = jahr5 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr5", jahr5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr5", typeof(string));

            var jahrLaGeSo5Parameter = jahrLaGeSo5 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo5", jahrLaGeSo5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo5", typeof(string));

            var kursInfo5Parameter = kursInfo5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo5", kursInfo5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo5", typeof(int));

            var vertragVon5Parameter = vertragVon5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon5", vertragVon5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon5", typeof(System.DateTime));

            var vertragBis5Parameter = vertragBis5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis5", vertragBis5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis5", typeof(System.DateTime));

            var break5Parameter = break5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break5", break5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break5", typeof(System.DateTime));

            // Verl5 keeps its time of day and Kind just as Verl1 does. No rounding or conversion
            // is applied in any group.
            var verl5Parameter = verl5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl5", verl5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl5", typeof(System.DateTime));

            var status5Parameter = status5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status5", status5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status5", typeof(int));

            var verNr5Parameter = verNr5 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr5", verNr5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr5", typeof(string));

            var wVAZ5Parameter = wVAZ5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ5", wVAZ5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ5", typeof(bool));

            var wVRA5Parameter = wVRA5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA5", wVRA5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA5", typeof(bool));

            var zwP5Parameter = zwP5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP5", zwP5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP5", typeof(bool));

            var pR5Parameter = pR5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR5", pR5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR5", typeof(bool));

            var pRam5Parameter = pRam5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam5", pRam5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam5", typeof(System.DateTime));

            var pRAK5Parameter = pRAK5.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK5", pRAK5) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK5", typeof(bool));

            // Group 6 takes positions 93 to 110. Its three string members, Jahr6, JahrLaGeSo6 and
            // VerNr6, are the only ones in the group tested with != null rather than HasValue.
            var fil6Parameter = fil6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil6", fil6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil6", typeof(bool));

            var ber16Parameter = ber16.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber16", ber16) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber16", typeof(int));

            var ber26Parameter = ber26.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber26", ber26) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber26", typeof(int));

            var jahr6Parameter = jahr6 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr6", jahr6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr6", typeof(string));

            var jahrLaGeSo6Parameter = jahrLaGeSo6 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo6", jahrLaGeSo6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo6", typeof(string));

            var kursInfo6Parameter = kursInfo6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo6", kursInfo6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo6", typeof(int));

            var vertragVon6Parameter = vertragVon6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon6", vertragVon6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon6", typeof(System.DateTime));

            var vertragBis6Parameter = vertragBis6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis6", vertragBis6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis6", typeof(System.DateTime));

            var break6Parameter = break6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break6", break6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break6", typeof(System.DateTime));

            var verl6Parameter = verl6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl6", verl6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl6", typeof(System.DateTime));

            var status6Parameter = status6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status6", status6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status6", typeof(int));

            var verNr6Parameter = verNr6 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr6", verNr6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr6", typeof(string));

            var wVAZ6Parameter = wVAZ6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ6", wVAZ6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ6", typeof(bool));

            var wVRA6Parameter = wVRA6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA6", wVRA6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA6", typeof(bool));

            var zwP6Parameter = zwP6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP6", zwP6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP6", typeof(bool));

            var pR6Parameter = pR6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR6", pR6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR6", typeof(bool));

            var pRam6Parameter = pRam6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam6", pRam6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam6", typeof(System.DateTime));

            var pRAK6Parameter = pRAK6.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK6", pRAK6) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK6", typeof(bool));

            // Group 7 takes positions 111 to 128. Its five DateTime members are VertragVon7,
            // VertragBis7, Break7, Verl7 and PRam7, and each becomes a typed-null DateTime when
            // absent.
            var fil7Parameter = fil7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil7", fil7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil7", typeof(bool));

            var ber17Parameter = ber17.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber17", ber17) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber17", typeof(int));

            var ber27Parameter = ber27.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber27", ber27) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber27", typeof(int));

            var jahr7Parameter = jahr7 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr7", jahr7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr7", typeof(string));

            var jahrLaGeSo7Parameter = jahrLaGeSo7 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo7", jahrLaGeSo7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo7", typeof(string));

            var kursInfo7Parameter = kursInfo7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo7", kursInfo7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo7", typeof(int));

            var vertragVon7Parameter = vertragVon7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon7", vertragVon7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon7", typeof(System.DateTime));

            var vertragBis7Parameter = vertragBis7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis7", vertragBis7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis7", typeof(System.DateTime));

            var break7Parameter = break7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break7", break7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break7", typeof(System.DateTime));

            var verl7Parameter = verl7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl7", verl7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl7", typeof(System.DateTime));

            var status7Parameter = status7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status7", status7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status7", typeof(int));

            var verNr7Parameter = verNr7 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr7", verNr7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr7", typeof(string));

            var wVAZ7Parameter = wVAZ7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ7", wVAZ7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ7", typeof(bool));

            var wVRA7Parameter = wVRA7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA7", wVRA7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA7", typeof(bool));

            var zwP7Parameter = zwP7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP7", zwP7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP7", typeof(bool));

            var pR7Parameter = pR7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR7", pR7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR7", typeof(bool));

            var pRam7Parameter = pRam7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam7", pRam7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam7", typeof(System.DateTime));

            var pRAK7Parameter = pRAK7.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK7", pRAK7) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK7", typeof(bool));

            // Group 8 takes positions 129 to 146. Its four int members, Ber18, Ber28, KursInfo8
            // and Status8, pass zero through as a value and become typed-null ints only when
            // absent.
            var fil8Parameter = fil8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil8", fil8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil8", typeof(bool));

            var ber18Parameter = ber18.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber18", ber18) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber18", typeof(int));

            var ber28Parameter = ber28.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber28", ber28) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber28", typeof(int));

            var jahr8Parameter = jahr8 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr8", jahr8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr8", typeof(string));

            var jahrLaGeSo8Parameter = jahrLaGeSo8 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo8", jahrLaGeSo8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo8", typeof(string));

            var kursInfo8Parameter = kursInfo8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo8", kursInfo8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo8", typeof(int));

            var vertragVon8Parameter = vertragVon8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon8", vertragVon8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon8", typeof(System.DateTime));

            var vertragBis8Parameter = vertragBis8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis8", vertragBis8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis8", typeof(System.DateTime));

            var break8Parameter = break8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break8", break8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break8", typeof(System.DateTime));

            var verl8Parameter = verl8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl8", verl8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl8", typeof(System.DateTime));

            var status8Parameter = status8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status8", status8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status8", typeof(int));

            var verNr8Parameter = verNr8 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr8", verNr8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr8", typeof(string));

            var wVAZ8Parameter = wVAZ8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ8", wVAZ8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ8", typeof(bool));

            var wVRA8Parameter = wVRA8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA8", wVRA8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA8", typeof(bool));

            var zwP8Parameter = zwP8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP8", zwP8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP8", typeof(bool));

            var pR8Parameter = pR8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR8", pR8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR8", typeof(bool));

            var pRam8Parameter = pRam8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam8", pRam8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam8", typeof(System.DateTime));

            var pRAK8Parameter = pRAK8.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK8", pRAK8) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK8", typeof(bool));

            // Group 9 takes positions 147 to 164, with Ber19 and Ber29 as its ber names. Sorted as
            // text, Ber110 would come before Ber12, so when comparing parameter lists, match names
            // by prefix and group suffix rather than by alphabetical order.
            var fil9Parameter = fil9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil9", fil9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil9", typeof(bool));

            var ber19Parameter = ber19.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber19", ber19) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber19", typeof(int));

            var ber29Parameter = ber29.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber29", ber29) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber29", typeof(int));

            var jahr9Parameter = jahr9 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr9", jahr9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr9", typeof(string));

            var jahrLaGeSo9Parameter = jahrLaGeSo9 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo9", jahrLaGeSo9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo9", typeof(string));

            var kursInfo9Parameter = kursInfo9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo9", kursInfo9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo9", typeof(int));

            var vertragVon9Parameter = vertragVon9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon9", vertragVon9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon9", typeof(System.DateTime));

            var vertragBis9Parameter = vertragBis9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis9", vertragBis9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis9", typeof(System.DateTime));

            var break9Parameter = break9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break9", break9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break9", typeof(System.DateTime));

            var verl9Parameter = verl9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl9", verl9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl9", typeof(System.DateTime));

            var status9Parameter = status9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status9", status9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status9", typeof(int));

            var verNr9Parameter = verNr9 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr9", verNr9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr9", typeof(string));

            // WVAZ9 follows the same three-state bool rule as WVAZ1. Each group's flags are sent
            // separately, and none is inferred from another group's flags.
            var wVAZ9Parameter = wVAZ9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ9", wVAZ9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ9", typeof(bool));

            var wVRA9Parameter = wVRA9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA9", wVRA9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA9", typeof(bool));

            var zwP9Parameter = zwP9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP9", zwP9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP9", typeof(bool));

            var pR9Parameter = pR9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR9", pR9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR9", typeof(bool));

            var pRam9Parameter = pRam9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam9", pRam9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam9", typeof(System.DateTime));

            var pRAK9Parameter = pRAK9.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK9", pRAK9) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK9", typeof(bool));

            // Group 10 is the last group and takes positions 165 to 182. Every one of its names
            // ends in 10, which is why the ber names grow to Ber110 and Ber210.
            var fil10Parameter = fil10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil10", fil10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fil10", typeof(bool));

            // Ber110 and Ber210 are Ber1 and Ber2 with the suffix 10, matching the C# arguments
            // ber110 and ber210. They are the last ber pair in the list.
            var ber110Parameter = ber110.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber110", ber110) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber110", typeof(int));

            var ber210Parameter = ber210.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber210", ber210) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Ber210", typeof(int));

            var jahr10Parameter = jahr10 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr10", jahr10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Jahr10", typeof(string));

            var jahrLaGeSo10Parameter = jahrLaGeSo10 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo10", jahrLaGeSo10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("JahrLaGeSo10", typeof(string));

            var kursInfo10Parameter = kursInfo10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo10", kursInfo10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("KursInfo10", typeof(int));

            var vertragVon10Parameter = vertragVon10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon10", vertragVon10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragVon10", typeof(System.DateTime));

            var vertragBis10Parameter = vertragBis10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis10", vertragBis10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VertragBis10", typeof(System.DateTime));

            var break10Parameter = break10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Break10", break10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Break10", typeof(System.DateTime));

            var verl10Parameter = verl10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl10", verl10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Verl10", typeof(System.DateTime));

            var status10Parameter = status10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Status10", status10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Status10", typeof(int));

            // VerNr10, at position 176, is the final string parameter sent. It keeps the same rule
            // as the others: only null gives the typed null.
            var verNr10Parameter = verNr10 != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr10", verNr10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("VerNr10", typeof(string));

            var wVAZ10Parameter = wVAZ10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ10", wVAZ10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVAZ10", typeof(bool));

            var wVRA10Parameter = wVRA10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA10", wVRA10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WVRA10", typeof(bool));

            var zwP10Parameter = zwP10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP10", zwP10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ZwP10", typeof(bool));

            var pR10Parameter = pR10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PR10", pR10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PR10", typeof(bool));

            // PRam10, at position 181, is the last DateTime parameter. Only PRAK10 follows it.
            var pRam10Parameter = pRam10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam10", pRam10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRam10", typeof(System.DateTime));

            // PRAK10 closes group 10 and the whole list at position 182, so it is the last
            // argument of the ExecuteFunction call below.
            var pRAK10Parameter = pRAK10.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK10", pRAK10) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PRAK10", typeof(bool));

            // The explicit cast is needed because DbContext implements IObjectContextAdapter
            // explicitly, so ObjectContext cannot be reached on this context without it.
            // ExecuteFunction looks up the import named "qryFBFilter1a" in the model and sends the
            // parameters listed here. A parameter object built above but left out of this list is
            // simply not sent, so every new variable must also be added here, in its group's
            // place.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<qryFBFilter1a_Result>("qryFBFilter1a", grpParameter, operatorParameter, fil1Parameter, ber11Parameter, ber21Parameter, jahr1Parameter, jahrLaGeSo1Parameter, kursInfo1Parameter, vertragVon1Parameter, vertragBis1Parameter, break1Parameter, verl1Parameter, status1Parameter, verNr1Parameter, wVAZ1Parameter, wVRA1Parameter, zwP1Parameter, pR1Parameter, pRam1Parameter, pRAK1Parameter, fil2Parameter, ber12Parameter, ber22Parameter, jahr2Parameter, jahrLaGeSo2Parameter, kursInfo2Parameter, vertragVon2Parameter, vertragBis2Parameter, break2Parameter, verl2Parameter, status2Parameter, verNr2Parameter, wVAZ2Parameter, wVRA2Parameter, zwP2Parameter, pR2Parameter, pRam2Parameter, pRAK2Parameter, fil3Parameter, ber13Parameter, ber23Parameter, jahr3Parameter, jahrLaGeSo3Parameter, kursInfo3Parameter, vertragVon3Parameter, vertragBis3Parameter, break3Parameter, verl3Parameter, status3Parameter, verNr3Parameter, wVAZ3Parameter, wVRA3Parameter, zwP3Parameter, pR3Parameter, pRam3Parameter, pRAK3Parameter, fil4Parameter, ber14Parameter, ber24Parameter, jahr4Parameter, jahrLaGeSo4Parameter, kursInfo4Parameter, vertragVon4Parameter, vertragBis4Parameter, break4Parameter, verl4Parameter, status4Parameter, verNr4Parameter, wVAZ4Parameter, wVRA4Parameter, zwP4Parameter, pR4Parameter, pRam4Parameter, pRAK4Parameter, fil5Parameter, ber15Parameter, ber25Parameter, jahr5Parameter, jahrLaGeSo5Parameter, kursInfo5Parameter, vertragVon5Parameter, vertragBis5Parameter, break5Parameter, verl5Parameter, status5Parameter, verNr5Parameter, wVAZ5Parameter, wVRA5Parameter, zwP5Parameter, pR5Parameter, pRam5Parameter, pRAK5Parameter, fil6Parameter, ber16Parameter, ber26Parameter, jahr6Parameter, jahrLaGeSo6Parameter, kursInfo6Parameter, vertragVon6Parameter, vertragBis6Parameter, break6Parameter, verl6Parameter, status6Parameter, verNr6Parameter, wVAZ6Parameter, wVRA6Parameter, zwP6Parameter, pR6Parameter, pRam6Parameter, pRAK6Parameter, fil7Parameter, ber17Parameter, ber27Parameter, jahr7Parameter, jahrLaGeSo7Parameter, kursInfo7Parameter, vertragVon7Parameter, vertragBis7Parameter, break7Parameter, verl7Parameter, status7Parameter, verNr7Parameter, wVAZ7Parameter, wVRA7Parameter, zwP7Parameter, pR7Parameter, pRam7Parameter, pRAK7Parameter, fil8Parameter, ber18Parameter, ber28Parameter, jahr8Parameter, jahrLaGeSo8Parameter, kursInfo8Parameter, vertragVon8Parameter, vertragBis8Parameter, break8Parameter, verl8Parameter, status8Parameter, verNr8Parameter, wVAZ8Parameter, wVRA8Parameter, zwP8Parameter, pR8Parameter, pRam8Parameter, pRAK8Parameter, fil9Parameter, ber19Parameter, ber29Parameter, jahr9Parameter, jahrLaGeSo9Parameter, kursInfo9Parameter, vertragVon9Parameter, vertragBis9Parameter, break9Parameter, verl9Parameter, status9Parameter, verNr9Parameter, wVAZ9Parameter, wVRA9Parameter, zwP9Parameter, pR9Parameter, pRam9Parameter, pRAK9Parameter, fil10Parameter, ber110Parameter, ber210Parameter, jahr10Parameter, jahrLaGeSo10Parameter, kursInfo10Parameter, vertragVon10Parameter, vertragBis10Parameter, break10Parameter, verl10Parameter, status10Parameter, verNr10Parameter, wVAZ10Parameter, wVRA10Parameter, zwP10Parameter, pR10Parameter, pRam10Parameter, pRAK10Parameter);
        }
    }
}
