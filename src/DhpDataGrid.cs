/*
 * Builds a demonstration grid in its constructor: it fills a four-column table and defines a field
 * layout with fixed pixel widths. The layout puts a plain text field, a combo editor, a
 * multi-column combo editor and a button editor over those columns. It then adds two sample rows
 * and binds the grid to the table's default view. One shared item collection feeds the lists of
 * both combo editors and also supplies the combo values stored in the rows.
 */
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Data;

namespace DhpControls
{
    public class DhpDataGrid : XamDataGrid
    {
        static DhpDataGrid()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DhpDataGrid), new FrameworkPropertyMetadata(typeof(DhpDataGrid)));
        }

        public DHPDataTable dt = new DHPDataTable();

        /// <summary>
        /// Erstellt ein DataGrid mit Combo-, MultiColumnCombo- und Button-Editoren
        /// </summary>
        public DhpDataGrid()
        {
            DhpComboColTest TestSource = new DhpComboColTest();
            // Only the fields added to the layout below are shown, and each one is matched to the
            // table column of the same name.
            FieldLayoutSettings.AutoGenerateFields = false;
            
            // Table für die Daten anlegen
            dt.Columns.Add(new DataColumn("Name", typeof(string)));
            // Both combo columns hold DhpComboItem objects, so a cell stores one of the shared
            // collection's items itself.
            dt.Columns.Add(new DataColumn("ComboBox", typeof(DhpComboItem)));
            dt.Columns.Add(new DataColumn("MultiColumnComboBox", typeof(DhpComboItem)));
            dt.Columns.Add(new DataColumn("Button", typeof(object)));
            
            // Felder definieren
            FieldLayout LO = new FieldLayout();
            Field F;

            F = new Field("Name");
            F.Width = new FieldLength(100, FieldLengthUnitType.Pixel);
            LO.Fields.Add(F);

            F = new Field("ComboBox");
            F.Width = new FieldLength(100, FieldLengthUnitType.Pixel);
            F.Settings.EditorType = typeof(DhpComboEditor);
            Style ComboBox_style = new Style(typeof(DhpComboEditor));
            // Every editor created for this field gets the shared collection as its list.
            ComboBox_style.Setters.Add(new Setter(XamComboEditor.ItemsSourceProperty, TestSource));
            ComboBox_style.Seal();
            F.Settings.EditorStyle = ComboBox_style;
            LO.Fields.Add(F);

            F = new Field("MultiColumnComboBox");
            F.Width = new FieldLength(100, FieldLengthUnitType.Pixel);
            F.Settings.EditorType = typeof(DhpMultiColumnComboEditor);
            Style MultiColumnComboBox_style = new Style(typeof(DhpMultiColumnComboEditor));
            MultiColumnComboBox_style.Setters.Add(new Setter(DhpMultiColumnComboEditor.ItemsSourceProperty, TestSource));
            MultiColumnComboBox_style.Seal();
            F.Settings.EditorStyle = MultiColumnComboBox_style;
            LO.Fields.Add(F);

            F = new Field("Button");
            F.Width = new FieldLength(50, FieldLengthUnitType.Pixel);
            F.Settings.EditorType = typeof(DhpButtonEditor);
            LO.Fields.Add(F);

            // FieldLayout den FieldLayouts hinzufügen
            FieldLayouts.Add(LO);

            // Reihen anlegen und den Rows hinzufügen
            DataRow DR;

            DR = dt.NewRow();
            DR["Name"] = "Max";
            // Items are picked by index: row one gets items 0 and 1 (values 1 and 2), and row two
            // gets items 2 and 3 (values "drei" and 4).
            DR["ComboBox"] = TestSource[0];
            DR["MultiColumnComboBox"] = TestSource[1];
            DR["Button"] = "Test1";
            dt.Rows.Add(DR);

            DR = dt.NewRow();
            DR["Name"] = "Erika";
            DR["ComboBox"] = TestSource[2];
            DR["MultiColumnComboBox"] = TestSource[3];
            DR["Button"] = "Test2";
            dt.Rows.Add(DR);

            // Datasource mit DefaultView initialisieren
            DataSource = dt.DefaultView;
        }
    }  
}
