/*
 * Gives a named List type for DowelShearCheck items, adding no members.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace RecordLists
{
    class RecordList : List<AnchorModels.DowelShearCheck>
    {

    }
}
