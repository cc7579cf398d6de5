/*
 * Keeps a number and a label; the setters are private, so only the constructor assigns them.
 */
namespace App.Billing
{
    public class Ticket
    {
        long number;
        string label;

        public long GetNumber() { return number; }
        void SetNumber(long value) { number = value; }

        public string GetLabel() { return label; }
        void SetLabel(string value) { label = value; }

        /// <summary>
        /// The int argument is widened to the long field.
        /// </summary>
        public Ticket(int number, string label) { SetNumber(number); SetLabel(label); }

        public override string ToString() { return GetLabel(); }
    }
}
