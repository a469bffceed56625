// Stand-in for the Infragistics WPF editors (commercial, not served here): only what DhpControls uses.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Infragistics.Windows.Editors
{
   /// <summary>
   /// Basis der Editoren: zeigt im Bearbeitungsmodus EditTemplate statt Template.
   /// </summary>
   public class ValueEditor : Control
   {
      public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ValueEditor),
         new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
      public static readonly DependencyProperty EditTemplateProperty = DependencyProperty.Register("EditTemplate", typeof(ControlTemplate), typeof(ValueEditor),
         new FrameworkPropertyMetadata(null, OnEditStateChanged));
      public static readonly DependencyProperty IsInEditModeProperty = DependencyProperty.Register("IsInEditMode", typeof(bool), typeof(ValueEditor),
         new FrameworkPropertyMetadata(false, OnEditStateChanged));

      // Wert beim Beginn des Bearbeitungsmodus, für EndEditMode ohne Übernahme
      private object _originalValue;

      static ValueEditor()
      {
         TemplateProperty.OverrideMetadata(typeof(ValueEditor), new FrameworkPropertyMetadata(null, null, CoerceTemplate));
      }

      public object Value
      {
         get { return GetValue(ValueProperty); }
         set { SetValue(ValueProperty, value); }
      }

      public ControlTemplate EditTemplate
      {
         get { return (ControlTemplate)GetValue(EditTemplateProperty); }
         set { SetValue(EditTemplateProperty, value); }
      }

      public bool IsInEditMode
      {
         get { return (bool)GetValue(IsInEditModeProperty); }
         set { SetValue(IsInEditModeProperty, value); }
      }

      private static object CoerceTemplate(DependencyObject d, object template)
      {
         ValueEditor editor = (ValueEditor)d;
         return editor.IsInEditMode && editor.EditTemplate != null ? editor.EditTemplate : template;
      }

      private static void OnEditStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         ValueEditor editor = (ValueEditor)d;
         if (e.Property == IsInEditModeProperty && (bool)e.NewValue)
            editor._originalValue = editor.Value;
         editor.CoerceValue(TemplateProperty);
      }

      /// <summary>
      /// Beendet den Bearbeitungsmodus; ohne acceptChanges gilt wieder der Wert von dessen Beginn.
      /// </summary>
      public void EndEditMode(bool acceptChanges, bool force)
      {
         // force is ignored in this stub and nothing is validated or raised, whereas the library
         // checks the value and uses force to end edit mode even when the value is invalid.
         if (!IsInEditMode)
            return;
         if (!acceptChanges)
            SetCurrentValue(ValueProperty, _originalValue);
         SetCurrentValue(IsInEditModeProperty, false);
      }

      /// <summary>
      /// Gives true for every type in this stub; the library editors answer by the value type.
      /// </summary>
      public virtual bool CanEditType(Type type)
      {
         return true;
      }

      public virtual bool CanRenderType(Type type)
      {
         return true;
      }
   }

   /// <summary>
   /// Empty in this stub, with no Text property, unlike the library's text editor.
   /// </summary>
   public class XamTextEditor : ValueEditor
   {
   }

   public class XamComboEditor : ValueEditor
   {
      public static readonly DependencyProperty ItemsSourceProperty = ItemsControl.ItemsSourceProperty.AddOwner(typeof(XamComboEditor));
      public static readonly DependencyProperty DisplayMemberPathProperty = ItemsControl.DisplayMemberPathProperty.AddOwner(typeof(XamComboEditor));
      public static readonly DependencyProperty IsDropDownOpenProperty = ComboBox.IsDropDownOpenProperty.AddOwner(typeof(XamComboEditor),
         new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsDropDownOpenChanged));

      static XamComboEditor()
      {
         DefaultStyleKeyProperty.OverrideMetadata(typeof(XamComboEditor), new FrameworkPropertyMetadata(typeof(XamComboEditor)));
      }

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

      public bool IsDropDownOpen
      {
         get { return (bool)GetValue(IsDropDownOpenProperty); }
         set { SetValue(IsDropDownOpenProperty, value); }
      }

      private static void OnIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         if (!(bool)e.NewValue)
            ((XamComboEditor)d).OnDropDownClosed(new RoutedEventArgs());
      }

      protected virtual void OnDropDownClosed(RoutedEventArgs args)
      {
      }
   }
}
