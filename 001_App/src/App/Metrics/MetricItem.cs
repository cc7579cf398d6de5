/*
 * A read-only name-and-value pair whose constructor takes an int and widens it into the long
 * field. ToString gives the name, not the value.
 */
namespace App.Metrics
{
    public class MetricItem
    {
        private long value;
        private string name;

        public long Value() => value;
        private void SetValue(long a) => value = a;

        public string Name() => name;
        private void SetName(string a) => name = a;


        public MetricItem(int value, string name)
        {
            SetValue(value);
            SetName(name);
        }

        public override string ToString()
        {
            return Name();
        }
    }
}
