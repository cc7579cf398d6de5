/*
 * A fixed code-and-label pair whose private setters run only from the constructor. ToString
 * returns the label, so the item shows as its label wherever it is printed.
 */
namespace App.Lookups
{
    public class LookupItem
    {
        private int code;
        private string label;

        public int Code() => code;
        private void SetCode(int a) => code = a;

        public string Label() => label;
        private void SetLabel(string a) => label = a;


        public LookupItem(int code, string label)
        {
            SetCode(code);
            SetLabel(label);
        }

        public override string ToString()
        {
            return Label();
        }
    }
}
