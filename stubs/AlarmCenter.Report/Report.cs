// Stand-in for the AlarmCenter report module's library: only what the DtPolicy plug-in uses.
using System;
using System.Collections.Generic;
using System.Data;

namespace AlarmCenter.Report
{
    public interface IDataSource
    {
        object GetData(string args = null);

        object GetTemplateData();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DataSourceAttribute : Attribute
    {
        public DataSourceAttribute(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; }

        public string Description { get; }
    }

    public static class DataTableExtensions
    {
        public static DataTable ToDataTable<T>(this IEnumerable<T> list, bool nullAsEmpty)
        {
            var properties = typeof(T).GetProperties();
            var table = new DataTable(typeof(T).Name);
            foreach (var property in properties)
            {
                table.Columns.Add(property.Name, property.PropertyType);
            }
            foreach (var item in list)
            {
                var row = table.NewRow();
                foreach (var property in properties)
                {
                    row[property.Name] = property.GetValue(item) ?? (nullAsEmpty ? "" : DBNull.Value);
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
