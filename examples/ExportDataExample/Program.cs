// Example of the ExportData library: runs its four jobs against the database of SQL_SERVER (the
// SQL Server stand-in that start_standins brings up with the schema and seed) and prints the files
// they wrote.
using System;
using System.IO;
using LormeNix.ExportData;

static class Program
{
    /// <summary>
    /// SQL_SERVER names the server; when it is unset, GetEnvironmentVariable gives null and the
    /// Data Source is left empty.
    /// </summary>
    static string Cnn(string db) =>
        "Provider='sqloledb';Data Source='" + Environment.GetEnvironmentVariable("SQL_SERVER") + "';Initial Catalog='" + db + "';Integrated Security='SSPI';";

    static void Main(string[] args)
    {
        // The first argument, if given, is the output folder; CreateDirectory does nothing when
        // the folder already exists.
        string dir = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "ExportDataExample");
        Directory.CreateDirectory(dir);
        string project = Cnn("SW00_ProjectDB"), log = Cnn("SW00_ProjectDB_Log");
        var export = new Export();
        string items = "SELECT WgtGrp, ItemNo, Description, Weight, C01, C03, C04 FROM ITEM WHERE ProjectID = 'TestProject' ORDER BY WgtGrp, ItemNo";

        export.ExportToFile(project, items, 4, "CSV", Print(Path.Combine(dir, "items.csv")));
        export.ExportToFile(project, items, 4, "TAB", Print(Path.Combine(dir, "items.txt")));
        Show(dir, "items.csv", "items.txt");

        export.ExportChanges(log, "SELECT * FROM ITEM WHERE ProjectID = 'TestProject' ORDER BY ChangeDate", Print(Path.Combine(dir, "changes.rep")));
        Show(dir, "changes.rep");

        // ImportScript reads the changes.rep written just above, so the two calls must stay in
        // this order.
        export.ImportScript(project, "2024-02-01", Path.Combine(dir, "changes.rep"), project);
        new ShipCodeCalculator().RecalcCodes("SW00_ProjectDB", true, "TestProject");
        export.ExportToFile(project, items, 7, "CSV", Print(Path.Combine(dir, "items_after.csv")));
        Show(dir, "changes_Log.txt", "items_after.csv");
    }

    /// <summary>
    /// Returns its argument, so a path can be announced and passed on in one expression.
    /// </summary>
    static string Print(string file)
    {
        Console.WriteLine("writing " + file);
        return file;
    }

    /// <summary>
    /// File.ReadAllText throws when a listed file is absent, which ends the run before the
    /// remaining files are shown.
    /// </summary>
    static void Show(string dir, params string[] files)
    {
        foreach (string f in files)
        {
            Console.WriteLine("---- " + Path.Combine(dir, f));
            Console.WriteLine(File.ReadAllText(Path.Combine(dir, f)).Trim());
        }
    }
}
