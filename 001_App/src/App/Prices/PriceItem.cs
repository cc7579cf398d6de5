/*
 * A read-only pair of a decimal amount and a note, both fixed by the constructor. ToString returns
 * the note rather than the amount.
 */
namespace App.Prices
{
    public class PriceItem
    {
        private decimal amount;
        private string note;

        public decimal Amount() => amount;
        private void SetAmount(decimal a) => amount = a;

        public string Note() => note;
        private void SetNote(string a) => note = a;


        public PriceItem(decimal amount, string note)
        {
            SetAmount(amount);
            SetNote(note);
        }

        public override string ToString()
        {
            return Note();
        }
    }
}
