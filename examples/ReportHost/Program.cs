// Example start: does the AlarmCenter report host's part, loading a data-source plug-in and printing what it gives.
using System;
using System.Data;
using System.Reflection;
using AlarmCenter.Report;

namespace ReportHost
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // The first argument is the path of the plug-in assembly, and a missing one throws
            // before anything is printed.
            var assembly = Assembly.LoadFrom(args[0]);
            foreach (var type in assembly.GetTypes())
            {
                // Only classes tagged with DataSourceAttribute are treated as data sources; every
                // other type is skipped.
                var attribute = type.GetCustomAttribute<DataSourceAttribute>();
                if (attribute == null)
                {
                    continue;
                }
                Console.WriteLine($"{attribute.Name} ({attribute.Description})");
                // Each tagged class needs a public parameterless constructor and must implement
                // IDataSource, or this line throws.
                var source = (IDataSource)Activator.CreateInstance(type);
                // The optional second argument is passed to GetData unchanged, or null without it;
                // the result must be a DataSet for the cast to succeed.
                var ds = (DataSet)source.GetData(args.Length > 1 ? args[1] : null);
                foreach (DataTable table in ds.Tables)
                {
                    Console.WriteLine($"{table.TableName}: {table.Rows.Count} rows");
                    foreach (DataRow row in table.Rows)
                    {
                        // ItemArray gives the column values in column order; DBNull and null
                        // values print as empty text between the commas.
                        Console.WriteLine(string.Join(", ", row.ItemArray));
                    }
                }
            }
        }
    }
}
