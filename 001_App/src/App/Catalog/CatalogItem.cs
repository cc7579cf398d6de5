/*
 * Describes one fixed catalog row for IAnchorCatalogRow consumers. The constructor stores a single
 * hef and tfix, and both the minimum and maximum accessors return that same pair. The row's range
 * therefore has zero width, and Variable is false.
 */
using AnchorCatalogData;

namespace App.Catalog
{
    public class CatalogItem : IAnchorCatalogRow
    {
        private double m_hef;
        private double m_tfix;

        public bool Variable { get { return false; } }
        /// <summary>
        /// HefMin and HefMax both read m_hef, so a row built with hef 80 reports 80 for each.
        /// </summary>
        public double HefMin { get { return m_hef; } }
        public double TfixForHefMin { get { return m_tfix; } }
        public double HefMax { get { return m_hef; } }
        public double TfixForHefMax { get { return m_tfix; } }
        public string Name { get; protected set; }
        public string ItemNo { get; protected set; }
        public int SortNr { get; protected set; }
        public bool IsPrimary { get; protected set; }
        public bool IsSecondary { get; protected set; }

        /// <summary>
        /// Exact, case-sensitive match on four names; any other name, null included, gives false.
        /// </summary>
        public bool HasNoArticle { get { return Name == "TGN20-D06"
                                            ? true : Name == "TGN20-D08"
                                            ? true : Name == "TGN20-D10"
                                            ? true : Name == "TGN20-D12"
                                            ? true : false; } }

        public CatalogItem
            (string name, double hef, double tfix, string itemNo, int sortNr, bool isPrimary, bool isSecondary)
        {
            Name = name;
            m_hef = hef;
            m_tfix = tfix;
            ItemNo = itemNo;
            SortNr = sortNr;
            IsPrimary = isPrimary;
            IsSecondary = isSecondary;
        }
    }
}
