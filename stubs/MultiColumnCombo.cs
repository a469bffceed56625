// Stand-in for the Infragistics WPF multi-column combo (commercial, not served here): only what DhpControls uses.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Editors
{
   /// <summary>
   /// Combo Editor mit mehreren Spalten: Liste aus ItemsSource, gewählter Eintrag in SelectedItem.
   /// </summary>
   public class XamMultiColumnComboEditor : Control
   {
      public static readonly DependencyProperty ItemsSourceProperty = ItemsControl.ItemsSourceProperty.AddOwner(typeof(XamMultiColumnComboEditor));
      public static readonly DependencyProperty DisplayMemberPathProperty = ItemsControl.DisplayMemberPathProperty.AddOwner(typeof(XamMultiColumnComboEditor));
      public static readonly DependencyProperty SelectedItemProperty = Selector.SelectedItemProperty.AddOwner(typeof(XamMultiColumnComboEditor),
         new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
      public static readonly DependencyProperty IsDropDownOpenProperty = ComboBox.IsDropDownOpenProperty.AddOwner(typeof(XamMultiColumnComboEditor),
         new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsDropDownOpenChanged));

      static XamMultiColumnComboEditor()
      {
         DefaultStyleKeyProperty.OverrideMetadata(typeof(XamMultiColumnComboEditor), new FrameworkPropertyMetadata(typeof(XamMultiColumnComboEditor)));
      }

      public event EventHandler DropDownClosed;

      public IEnumerable ItemsSource
      {
         get { return (IEnumerable)GetValue(ItemsSourceProperty); }
         set { SetValue(ItemsSourceProperty, value); }
      }

      public string DisplayMemberPath
      {
         get { return (string)GetValue(DisplayMemberPathProperty); }
         set { SetValue(DisplayMemberPathProperty, value); }
      }

      /// <summary>
      /// Only single selection in this stub; the library control also offers several selected
      /// items.
      /// </summary>
      public object SelectedItem
      {
         get { return GetValue(SelectedItemProperty); }
         set { SetValue(SelectedItemProperty, value); }
      }

      public bool IsDropDownOpen
      {
         get { return (bool)GetValue(IsDropDownOpenProperty); }
         set { SetValue(IsDropDownOpenProperty, value); }
      }

      private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         EventHandler handler = ((XamMultiColumnComboEditor)d).DropDownClosed;
         if (!(bool)e.NewValue && handler != null)
            handler(d, EventArgs.Empty);
      }
   }
}

namespace Infragistics.Controls.Editors.Primitives
{
   /// <summary>
   /// Textfeld im Combo Editor, in das der Benutzer tippt.
   /// </summary>
   public class SpecializedTextBox : TextBox
   {
   }
}
