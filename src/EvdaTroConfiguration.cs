using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace CalreVio
{
    /// <summary>
    /// Registers the SQLite provider for EvdaTroEntities: on .NET the provider factories are not
    /// read from the config file.
    /// </summary>
    public class EvdaTroConfiguration : DbConfiguration
    {
        public EvdaTroConfiguration()
        {
            var Dienste = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite", Dienste);
            SetProviderServices("System.Data.SQLite.EF6", Dienste);
        }
    }
}
