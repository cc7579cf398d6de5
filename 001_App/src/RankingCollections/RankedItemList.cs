/*
 * Keeps ranked items in a list and sorts them by ascending score, with order breaking ties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RankingCollections {
    public class RankedItemList : List<Ranking.RankedItem>
    {
        public void SortByScore()
        {
            Sort(CompareItems);
        }
        public void AddItem(int a, double b)
        {
            Add(new Ranking.RankedItem(a, b));
        }
        /// <summary>
        /// Example: two items with score 2.0 and orders 5 and 3 tie on score, so the order-3 item
        /// sorts first.
        /// </summary>
        private int CompareItems(Ranking.RankedItem a, Ranking.RankedItem b)
        {
            var c = a.Score().CompareTo(b.Score());
            if (c == 0)
            {
                c = a.Order().CompareTo(b.Order());
            }
            return c;
        }
    }
}
