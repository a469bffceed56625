using System.Collections.ObjectModel;

namespace DhpControls
{
    /// <summary>
    /// Kollektion, in der die Einträge für die Combo Editoren stehen
    /// </summary>
    public class DhpComboCollection : ObservableCollection<DhpComboItem>
    {
    }
}
