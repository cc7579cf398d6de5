/*
 * Holds a customer's code, address, tier and score, each assigned only through private setters
 * called by the constructor, so callers can read these values but not change them.
 */
namespace App.Customers
{
    public class Customer
    {
        string code;
        string address;
        int tier;
        int score;

        public string GetCode() { return code; }
        void SetCode(string value) { code = value; }

        public string GetAddress() { return address; }
        void SetAddress(string value) { address = value; }

        public int GetTier() { return tier; }
        void SetTier(int value) { tier = value; }

        public int GetScore() { return score; }
        void SetScore(int value) { score = value; }

        public Customer(string code, string address, int tier, int score) { SetCode(code); SetAddress(address); SetTier(tier); SetScore(score); }

        /// <summary>
        /// ToString yields the address, not the code.
        /// </summary>
        public override string ToString() { return GetAddress(); }
    }
}
