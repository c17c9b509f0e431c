// Stand-in for the ATR Lite host program: its inventory and station records, read from the CSV tables beside the assemblies.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ValviVik.ATR.Data
{
    public class Inventry
    {
        public string ItemNumber { get; set; }
        public string UPCCode { get; set; }
        public string IssueUnitOfMeasure { get; set; }
        public string Description1 { get; set; }

        public static Inventry Get(string item)
        {
            return Table.Rows("inventory.csv")
                .Where(r => r[0] == item)
                .Select(r => new Inventry { ItemNumber = r[0], UPCCode = r[1], IssueUnitOfMeasure = r[2], Description1 = r[3] })
                .FirstOrDefault();
        }
    }

    public class STATION
    {
        public string CribBin { get; set; }
        public decimal IssuePrice { get; set; }

        public static STATION Get(string cribBin)
        {
            return Table.Rows("stations.csv")
                .Where(r => r[0] == cribBin)
                .Select(r => new STATION { CribBin = r[0], IssuePrice = decimal.Parse(r[1], CultureInfo.InvariantCulture) })
                .FirstOrDefault();
        }
    }

    internal static class Table
    {
        // Rows of a CSV file next to the assemblies, without its header line.
        public static IEnumerable<string[]> Rows(string fileName)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName))
                .Skip(1)
                .Where(l => l.Trim().Length > 0)
                .Select(l => l.Split(',').Select(f => f.Trim()).ToArray());
        }
    }
}
