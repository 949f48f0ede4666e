/*
 * Pairs display text with a value; ToString returns the shown text.
 */
namespace SolreNex
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

}
