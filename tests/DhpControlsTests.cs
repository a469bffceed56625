/*
 * Tests DhpControls' typed table and combo items: one test fills a DHPDataTable with two plain
 * columns and one DHPDataColumn, and the other checks DhpComboColTest's fixed items and
 * DhpComboItem's display text.
 */
using System;
using System.Data;
using System.Linq;
using DhpControls;
using Xunit;

public class DhpControlsTests
{
    [Fact]
    public void TypedTableGivesItsRowsAndDhpColumns()
    {
        // Gefüllt wie DhpDataGrid.dt
        DhpComboColTest source = new DhpComboColTest();
        DHPDataTable dt = new DHPDataTable();
        dt.Columns.Add(new DataColumn("Name", typeof(string)));
        dt.Columns.Add(new DataColumn("ComboBox", typeof(DhpComboItem)));
        dt.Columns.Add(new DHPDataColumn { ColumnName = "Extra" });
        foreach (string name in new[] { "Max", "Erika" })
        {
            DataRow row = dt.NewRow();
            row["Name"] = name;
            // dt.Rows.Count is read before Add, so Max gets source[0] and Erika source[1], which
            // Assert.Same below relies on.
            row["ComboBox"] = source[dt.Rows.Count];
            dt.Rows.Add(row);
        }

        DHPDataRow second = dt.DHPRows(1);
        Assert.Equal("Erika", second["Name"]);
        Assert.Same(source[1], second["ComboBox"]);
        Assert.Same(dt.Columns[2], dt.DHPColumns(2));
        Assert.Same(dt.Columns[2], dt.DHPColumns("Extra"));
        // Column 0 and "ComboBox" are plain DataColumns, so the typed accessors throw instead of
        // giving null.
        Assert.Throws<InvalidCastException>(() => dt.DHPColumns(0));
        Assert.Throws<InvalidCastException>(() => dt.DHPColumns("ComboBox"));
    }

    [Fact]
    public void ComboItemsKeepOrderAndShowValueTabLabel()
    {
        DhpComboCollection items = new DhpComboColTest();

        Assert.Equal(new object[] { 1, 2, "drei", 4, "fünf", 6, 7, "acht" }, items.Select(i => i.Value));
        Assert.Equal("1\tone", items[0].DisplayText);
        Assert.Equal("drei\tthree", items[2].DisplayText);
        // With a null value the text is the label alone, without the tab.
        Assert.Equal("eight", new DhpComboItem(null, "eight").DisplayText);
    }
}
