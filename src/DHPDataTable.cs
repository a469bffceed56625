using System.Data;

namespace DhpControls
{
   // Eigene Datatable, vererbt von DataTable
   public class DHPDataTable : DataTable
   {
      protected override DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
      {
         // Makes every row created from this table a DHPDataRow, which keeps the DHPRows cast
         // valid.
         return new DHPDataRow(builder);
      }

      // Im Prinzip würden Properties "DHPColumn" und "DHPRow" ausreichen, das natürlich nicht so eingängig wie hier
      public DHPDataRow DHPRows(int index)
      {
         return (DHPDataRow)this.Rows[index];
      }

      public DHPDataColumn DHPColumns(int index)
      {
         // Throws an InvalidCastException unless the column was added as a DHPDataColumn; columns
         // added as a plain DataColumn fail here.
         return (DHPDataColumn)this.Columns[index];
      }

      public DHPDataColumn DHPColumns(string name)
      {
         return (DHPDataColumn)this.Columns[name];
      }
   }
}
