/*
 * Carries a nullable integer and a text code as plain settable properties.
 */
using System;

namespace CalreVio
{
    public partial class qryCBOVerSped_Result
    {

        public Nullable<int> lngNrSped { get; set; }

        public string strMatchcode { get; set; }

    }
}
