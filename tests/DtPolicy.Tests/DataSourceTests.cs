/*
 * Checks the DtPolicy plug-in the way a report host sees it. The assembly is loaded by name, its
 * types are picked by the Name in their DataSourceAttribute, and the match is created through its
 * parameterless constructor. One test requires exactly one match, a given description and an
 * IDataSource implementation. The other calls GetData with a serial number and inspects the tables
 * of the returned DataSet.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using AlarmCenter.Report;
using Xunit;

namespace DtPolicy.Tests
{
    public class DataSourceTests
    {
        /// <summary>
        /// A type without the attribute gives null through ?., which never equals a non-null name,
        /// so it drops out; if several types match, all of them stay in the array.
        /// </summary>
        private static Type[] FindDataSources(string name)
        {
            return Assembly.Load(new AssemblyName("DtPolicy")).GetTypes()
                .Where(t => t.GetCustomAttribute<DataSourceAttribute>()?.Name == name)
                .ToArray();
        }

        [Fact]
        public void HostFindsTheDataSourceByItsAttribute()
        {
            var type = Assert.Single(FindDataSources("电梯维保单"));

            Assert.Equal("测试", type.GetCustomAttribute<DataSourceAttribute>().Description);
            Assert.IsAssignableFrom<IDataSource>(Activator.CreateInstance(type));
        }

        [Fact]
        public void GetDataGivesTheMaintenanceFormDataSet()
        {
            var source = (IDataSource)Activator.CreateInstance(FindDataSources("电梯维保单").Single());

            var ds = Assert.IsType<DataSet>(source.GetData("2012937462"));

            var policy = Assert.Single(ds.Tables["Policy"].Rows.Cast<DataRow>());
            Assert.Equal("2012937462", policy["SerialNum"]);
            // Rows are grouped by ItemType, which must hold boxed ints for the cast; each group
            // yields its key, its row count and its distinct ItemName values joined by "|", so a
            // group whose rows share one name gives just that name.
            var groups = ds.Tables["FixedResult"].Rows.Cast<DataRow>()
                .GroupBy(r => (int)r["ItemType"])
                .Select(g => (g.Key, g.Count(), string.Join("|", g.Select(r => r["ItemName"].ToString()).Distinct())))
                .ToArray();
            // GroupBy keeps keys in the order they first appear, so this comparison passes only if
            // the first rows of types 0, 1, 2 and 3 come in that order.
            Assert.Equal(new[] { (0, 28, "15日"), (1, 14, "季度"), (2, 14, "半年"), (3, 16, "年度") }, groups);
        }
    }
}
