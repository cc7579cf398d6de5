/*
 * Pairs a decimal amount with a caption, both fixed by the constructor through private setters.
 */
namespace App.Pricing
{
    public class PriceTag
    {
        decimal amount;
        string caption;

        public decimal GetAmount() { return amount; }
        void SetAmount(decimal value) { amount = value; }

        public string GetCaption() { return caption; }
        void SetCaption(string value) { caption = value; }

        public PriceTag(decimal amount, string caption) { SetAmount(amount); SetCaption(caption); }

        /// <summary>
        /// Formats as the caption only, leaving the amount out.
        /// </summary>
        public override string ToString() { return GetCaption(); }
    }
}
