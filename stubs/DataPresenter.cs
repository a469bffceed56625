// Stand-in for the Infragistics WPF data grid (commercial, not served here): it holds the settings
// that DhpControls gives it and draws no records.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
   public class XamDataGrid : Control
   {
      static XamDataGrid()
      {
         DefaultStyleKeyProperty.OverrideMetadata(typeof(XamDataGrid), new FrameworkPropertyMetadata(typeof(XamDataGrid)));
      }

      public FieldLayoutSettings FieldLayoutSettings { get; } = new FieldLayoutSettings();
      public Collection<FieldLayout> FieldLayouts { get; } = new Collection<FieldLayout>();
      /// <summary>
      /// A plain CLR property in this stub, so it cannot be a binding target; in the library
      /// DataSource is a dependency property.
      /// </summary>
      public IEnumerable DataSource { get; set; }
   }

   public class FieldLayoutSettings
   {
      public bool AutoGenerateFields { get; set; } = true;
   }

   public class FieldLayout
   {
      public Collection<Field> Fields { get; } = new Collection<Field>();
   }

   public class Field
   {
      public Field(string name)
      {
         Name = name;
      }

      public string Name { get; }
      public FieldLength Width { get; set; }
      public FieldSettings Settings { get; } = new FieldSettings();
   }

   public class FieldSettings
   {
      public Type EditorType { get; set; }
      public Style EditorStyle { get; set; }
   }

   public enum FieldLengthUnitType
   {
      Pixel
   }

   public struct FieldLength
   {
      public FieldLength(double value, FieldLengthUnitType unitType)
      {
         Value = value;
         UnitType = unitType;
      }

      public double Value { get; }
      public FieldLengthUnitType UnitType { get; }
   }
}
