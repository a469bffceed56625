using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;

namespace DhpControls
{
   /// <summary>
   /// Represents the templated editor that displays a button for use in a Dynamic Data Presenter.
   /// </summary>
   [TemplatePart(Name = "PART_DhpButton", Type = typeof(Button))]
   public class DhpButtonEditor : ValueEditor
   {
      // Bei einem Button muss ein Click Event erzeugt werden und hier nach aussen abgedeckelt werden
      public event Click_EventHandler Click;

      private void DhpButton_Click(object sender, RoutedEventArgs e)
      {
         // Copying to a local is skipped here; with no subscribers nothing is raised and the click
         // is ignored.
         if (Click != null)
             Click(sender, e);
      }

      public delegate void Click_EventHandler(object sender, RoutedEventArgs e);

      static DhpButtonEditor()
      {
         // Looks up the control template by this type; the template must contain a Button named
         // PART_DhpButton, otherwise Click never fires.
         DefaultStyleKeyProperty.OverrideMetadata(typeof(DhpButtonEditor), new FrameworkPropertyMetadata(typeof(DhpButtonEditor)));
      }

      public override void OnApplyTemplate()
      {
         base.OnApplyTemplate();

         Button dhpButton = GetTemplateChild("PART_DhpButton") as Button;
         if (dhpButton != null)
         {
             // The handler is attached each time a template is applied.
             dhpButton.Click += DhpButton_Click;
         }
      }

      /// <summary>
      /// Indicates whether the editor can edit the specified value type.
      /// </summary>
      /// <param name="type">The type of value to test.</param>
      /// <returns>True if the editor can edit the specified type, otherwise false.</returns>
      public override bool CanEditType(Type type)
      {
         // Accepts any value type, so a column of type object such as "Button" can use this
         // editor.
         return true;
      }

      public override bool CanRenderType(Type type)
      {
         // Renders any value type in display mode for the same reason.
         return true;
      }

   }
}
