/*
 * Pairs a display name with an integer value. ToString returns only the name, so a list control
 * that shows items through ToString displays the name while the value stays on the object.
 */
namespace VelsaRa.Clases
{
    using Microsoft.VisualBasic;

    internal class Item
    {
        private string _Name;
        private int _Value;

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        public int Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }

        public Item(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
