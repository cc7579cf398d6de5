/*
 * Pairs an integer order with a double score; both setters are private, so only the constructor
 * sets them.
 */
namespace Ranking
{
    public class RankedItem
    {
		private int order;
		public int Order()
		{
			return order;
		}
		private void SetOrder(int a)
		{
			order = a;
		}

        private double score;
        public double Score()
        {
            return score;
        }
        private void SetScore(double a)
        {
            score = a;
        }

        public RankedItem(int a, double b)
        {
            SetOrder(a);
            SetScore(b);
        }
    }
}
