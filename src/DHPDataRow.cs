/*
 * Row type built by DHPDataTable's row factory; it keeps its owning table in typed form.
 */
using System.Data;

namespace DhpControls
{
   // Eigene Datarow, vererbt von Datarow
   public class DHPDataRow : DataRow
   {
      private DHPDataTable _datatable;

      public DHPDataRow(DataRowBuilder rb) : base(rb)
      {
         this._datatable = (DHPDataTable)base.Table;
      }
   }
}
