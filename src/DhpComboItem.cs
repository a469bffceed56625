/*
 * Holds one combo entry as an arbitrary value paired with a label, and joins the two into a
 * tab-separated display string.
 */
namespace DhpControls
{
   /// <summary>
   /// Dies entspricht einem Combo Item einer Combo Box
   /// </summary>
   public class DhpComboItem
   {
      public DhpComboItem(object value, string labelText)
      {
         Value = value;
         LabelText = labelText;
      }

      private object _value;
      public object Value
      {
         get { return _value; }
         set { _value = value; }
      }

      private string _labelText;
      public string LabelText
      {
         get { return _labelText; }
         set { _labelText = value; }
      }

      /// <summary>
      /// Puts the value's text and a tab before the label, so value 1 with label "one" gives
      /// "1\tone"; a null Value gives the label alone.
      /// </summary>
      public string DisplayText
      {
         get
         {
            string valueString = string.Empty;
            if (Value != null)
               valueString = Value.ToString() + "\t";
            return valueString + LabelText;
         }
      }
   }
}
