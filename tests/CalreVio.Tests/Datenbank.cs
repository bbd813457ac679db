using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace CalreVio.Tests
{
    /// <summary>A fresh CalreVio.db made from CalreVio.sql, shared by the tests of the collection.</summary>
    public class Datenbank
    {
        public Datenbank()
        {
            Environment.CurrentDirectory = AppContext.BaseDirectory;
            File.Delete("CalreVio.db");
            using (var Verbindung = new SQLiteConnection("data source=CalreVio.db"))
            {
                Verbindung.Open();
                using (var Befehl = new SQLiteCommand(File.ReadAllText("CalreVio.sql"), Verbindung))
                {
                    Befehl.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The numbers of a test's own block Von..Von+99, in the query's order.</summary>
        public static int[] Meine(IEnumerable<int> Nrn, int Von) => Nrn.Where(p => p >= Von && p < Von + 100).ToArray();

        /// <summary>Runs SQL with its values as parameters @p0, @p1, ...</summary>
        public static void Sql(string Text, params object[] Werte)
        {
            using (var Verbindung = new SQLiteConnection("data source=CalreVio.db"))
            {
                Verbindung.Open();
                using (var Befehl = new SQLiteCommand(Text, Verbindung))
                {
                    for (int i = 0; i < Werte.Length; i++) Befehl.Parameters.AddWithValue("@p" + i, Werte[i]);
                    Befehl.ExecuteNonQuery();
                }
            }
        }
    }

    [CollectionDefinition("Datenbank")]
    public class DatenbankSammlung : ICollectionFixture<Datenbank>
    {
    }
}
