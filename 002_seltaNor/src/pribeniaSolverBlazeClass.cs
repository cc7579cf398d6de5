using System;
using System.Runtime.InteropServices;

namespace seltaNor
{
    public partial class pribeniaSolverBlazeClass
    {
        private unsafe void ReleaseNative()
        {
            if (m_pStructure != null)
            {
                Module1.ReleaseStructure(m_pStructure);
                m_pStructure = null;
            }
            if (m_delegateListMsgHandle.IsAllocated) m_delegateListMsgHandle.Free();
            if (m_delegateStatusMsgHandle.IsAllocated) m_delegateStatusMsgHandle.Free();
            if (m_delegateSparseSolverStatusMsgHandle.IsAllocated) m_delegateSparseSolverStatusMsgHandle.Free();
        }
    }
}
