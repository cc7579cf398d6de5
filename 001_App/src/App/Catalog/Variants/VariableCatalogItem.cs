/*
 * Describes one catalog row whose hef can vary between a lower and an upper bound, each paired
 * with its own tfix, for IAnchorCatalogRow consumers. Unlike the fixed row, it keeps four separate
 * values and always reports Variable as true.
 */
using AnchorCatalogData;

namespace App.Catalog.Variants
{
    public class VariableCatalogItem : IAnchorCatalogRow
    {
        public bool Variable { get { return true; } }
        public double HefMin { get; protected set; }
        public double TfixForHefMin { get; protected set; } 
        public double HefMax { get; protected set; } 
        public double TfixForHefMax { get; protected set; } 
        public string Name { get; protected set; }
        public string ItemNo{ get; protected set; }
        public int SortNr { get; protected set; }
        public bool IsPrimary { get; protected set; }
        public bool IsSecondary { get; protected set; }

        /// <summary>
        /// Exact, case-sensitive match on four names; every other name, including null, returns
        /// false.
        /// </summary>
        public bool HasNoArticle { get { return Name == "TGN-AC-C12-PC10" 
                                            ? true : Name == "TGN-AC-C12-PC15"
                                            ? true : Name == "TGN-AC-C12-PC20"
                                            ? true : Name == "TGN-AC-C12-PC25"
                                            ? true : false; } }

        /// <summary>
        /// Values are stored as passed, with no check that hefMin is at most hefMax or that the
        /// tfix values relate to them.
        /// </summary>
        public VariableCatalogItem(string name, double hefMin, double tfixForHefMin, double hefMax, double tfixForHefMax, string itemNo, int sortNr, bool isPrimary, bool isSecondary)
        {
            Name = name;
            HefMin = hefMin;
            TfixForHefMin = tfixForHefMin;
            HefMax = hefMax;
            TfixForHefMax = tfixForHefMax;
            ItemNo = itemNo;
            SortNr = sortNr;
            IsPrimary = isPrimary;
            IsSecondary = isSecondary;
        }
    }
}
