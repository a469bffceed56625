using System.Windows;
using Infragistics.Windows.Editors;


namespace DhpControls
{
   /// <summary>
   /// Erstellt einen Combo Box Editor, der für die Verwendung in einem XamDataGrid optimiert ist, d.h. auf einmaliges Mausklicken sofort die Liste öffnet
   /// </summary>
   public class DhpComboEditor : XamComboEditor
   {
      static DhpComboEditor()
      {
         // Points the default style key at this type, so the control looks for a style keyed to
         // DhpComboEditor rather than to XamComboEditor.
         DefaultStyleKeyProperty.OverrideMetadata(typeof(DhpComboEditor), new FrameworkPropertyMetadata(typeof(DhpComboEditor)));
      }

      /// <summary>
      /// Ends the edit mode after the dropdown closes
      /// </summary>
      protected override void OnDropDownClosed(System.Windows.RoutedEventArgs args)
      {
         base.OnDropDownClosed(args);
         // Ends edit mode as soon as the list closes, so the chosen item is committed at once and
         // the cell leaves edit mode without another click.
         EndEditMode(true, true);
      }
   }
}
