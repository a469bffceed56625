using System.Data;

namespace DhpControls
{
   // Eigene Datacolumn, vererbt von DataColumn
   public class DHPDataColumn : DataColumn
   {
   }
}
