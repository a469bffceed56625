namespace DhpControls
{
    /// <summary>
    /// Diese Kollektion ist zum Test der Multicoumn Combo Box verwendet worden
    /// </summary>
    public class DhpComboColTest : DhpComboCollection
    {
        public DhpComboColTest()
        {
           // Mixes int and string values so that both kinds show up in the DisplayText columns.
           Add(new DhpComboItem(1, "one"));
           Add(new DhpComboItem(2, "two"));
           Add(new DhpComboItem("drei", "three"));
           Add(new DhpComboItem(4, "four"));
           Add(new DhpComboItem("fünf", "five"));
           Add(new DhpComboItem(6, "six"));
           Add(new DhpComboItem(7, "seven"));
           Add(new DhpComboItem("acht", "eight"));
        }
    }
}
