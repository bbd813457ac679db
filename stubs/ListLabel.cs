// Stand-in for combit List & Label 22 (combit.ListLabel22), the report designer and printer that
// can't be had here. It holds only the members the program calls; designing, printing and exporting
// do nothing, so the code around them runs.
using System;
using System.Collections.Generic;

namespace combit.ListLabel22
{
    public enum LlExportTarget { Xltx, Pdf }

    public enum LlProject { Card }

    public enum LlExportOption { AutoPageNumbersUpdate, XltxLaneNames }

    public class ExportConfiguration
    {
        public ExportConfiguration(LlExportTarget exportTarget, string exportFile, string projectFile)
        {
        }

        public bool ShowResult { get; set; }
    }

    public delegate void AutoDefineElementHandler(object sender, AutoDefineElementEventArgs e);

    public class AutoDefineElementEventArgs : EventArgs
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ListLabel : IDisposable
    {
        /// <summary>
        /// This stub never raises the event, since Design and Print do nothing. List &amp; Label
        /// raises it for each field it defines from the data source while designing or printing, so
        /// handlers attached here never run.
        /// </summary>
        public event AutoDefineElementHandler AutoDefineField;
        public string LicensingInfo { get; set; }
        public string AutoProjectFile { get; set; }
        public LlProject AutoProjectType { get; set; }
        public bool AutoShowSelectFile { get; set; }
        public bool AutoShowPrintOptions { get; set; }
        public bool CheckUsedIdentifiers { get; set; }
        public object DataSource { get; set; }
        public Dictionary<string, object> Variables { get; } = new Dictionary<string, object>();
        public Dictionary<LlExportOption, string> ExportOptions { get; } = new Dictionary<LlExportOption, string>();

        public void Design() { }

        public void Print() { }

        public void Export(ExportConfiguration exportConfiguration) { }

        public void Dispose() { }
    }
}

namespace combit.ListLabel22.DataProviders
{
    public class DataProviderCollection : List<object>
    {
    }

    public class ObjectDataProvider
    {
        public ObjectDataProvider(object data)
        {
        }
    }
}
