/*
 * Gives a named List type for DowelDesignCalculation items, adding no members.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ItemLists
{
    class ItemList : List<DowelAnchorDesign.DowelDesignCalculation>
    {

    }
}
