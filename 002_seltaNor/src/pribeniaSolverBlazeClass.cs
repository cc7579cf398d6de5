using System;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// The delegate is kept in its field and held by its handle for as long as the native
        /// structure may call it; a handle from an earlier call is freed first.
        /// </summary>
        public unsafe void setListMessageFunction(ListMessageDelegate fn)
        {
            if (m_delegateListMsgHandle.IsAllocated) m_delegateListMsgHandle.Free();
            m_nativeListMsgCallback = fn;
            m_delegateListMsgHandle = GCHandle.Alloc(m_nativeListMsgCallback);
            m_pStructure->setListMessageFunction(Marshal.GetFunctionPointerForDelegate(m_nativeListMsgCallback));
        }

        public unsafe void setStatusMessageFunction(StatusMessageDelegate fn)
        {
            if (m_delegateStatusMsgHandle.IsAllocated) m_delegateStatusMsgHandle.Free();
            m_nativeStatusMsgCallback = fn;
            m_delegateStatusMsgHandle = GCHandle.Alloc(m_nativeStatusMsgCallback);
            m_pStructure->setStatusMessageFunction(Marshal.GetFunctionPointerForDelegate(m_nativeStatusMsgCallback));
        }

        public unsafe void setModelType(Int32 nModelType)
        {
            m_pStructure->setModelType(nModelType);
        }

        public unsafe void setTolerance(double fTolerance)
        {
            m_pStructure->setTolerance(fTolerance);
        }

        public unsafe void setConsistentMetricUnits()
        {
            m_pStructure->setConsistentMetricUnits();
        }

        public unsafe void setNodes(List<pribeniaNodeCli> listNode)
        {
            m_pStructure->setNodes(listNode.Select(n => n.iId).ToArray(), listNode.SelectMany(n => new[] { n.x, n.y, n.z }).ToArray());
        }

        public unsafe void setShell4s(List<pribeniaShell4Cli> listShell4)
        {
            m_pStructure->setShell4s(listShell4.Select(s => s.iId).ToArray(),
                listShell4.SelectMany(s => new[] { s.iNode1, s.iNode2, s.iNode3, s.iNode4 }).ToArray(),
                listShell4.Select(s => s.iMat).ToArray(), listShell4.Select(s => s.iThick).ToArray(), listShell4.Select(s => s.fGamma).ToArray());
        }

        public unsafe void setSupports(List<pribeniaSupportCli> listSupport)
        {
            m_pStructure->setSupports(listSupport.Select(s => s.iId).ToArray(), listSupport.Select(s => s.szFlag).ToArray(),
                listSupport.SelectMany(s => new[] { s.fDispX, s.fDispY, s.fDispZ, s.fDispOx, s.fDispOy, s.fDispOz }).ToArray());
        }

        public unsafe void setMaterials(List<pribeniaMaterialCli> listMaterial)
        {
            m_pStructure->setMaterials(listMaterial.Select(m => m.iId).ToArray(), listMaterial.Select(m => m.szLabel).ToArray(),
                listMaterial.SelectMany(m => new[] { m.fE, m.fPois, m.fDensity }).ToArray());
        }

        public unsafe void setThicknesses(List<pribeniaThicknessCli> listThickness)
        {
            m_pStructure->setThicknesses(listThickness.Select(t => t.iId).ToArray(), listThickness.Select(t => t.szLabel).ToArray(),
                listThickness.Select(t => t.fThick).ToArray());
        }

        public unsafe void setLoadCases(List<pribeniaLoadCaseCli> listLoadCase)
        {
            m_pStructure->setLoadCases(listLoadCase.Select(c => c.szLabel).ToArray());
        }

        /// <summary>
        /// A combination whose item list was never created hands on no items.
        /// </summary>
        public unsafe void setLoadCombinations(List<pribeniaLoadCombCli> listLoadComb)
        {
            m_pStructure->setLoadCombinations(listLoadComb.Select(c => c.szLabel).ToArray(),
                listLoadComb.Select(c => (c.vCombItem ?? new List<pribeniaLoadCombItemCli>()).Select(i => i.szLabel).ToArray()).ToArray(),
                listLoadComb.Select(c => (c.vCombItem ?? new List<pribeniaLoadCombItemCli>()).Select(i => i.fFactor).ToArray()).ToArray());
        }

        /// <summary>
        /// One entry a load case, in the order of setLoadCases; the nodal loads are handed on.
        /// </summary>
        public unsafe void setCaseLoads(List<pribeniaCaseLoadCli> listCaseLoad)
        {
            m_pStructure->setCaseLoads(listCaseLoad.Select(c => c.m_listNdLoad.Select(l => l.iId).ToArray()).ToArray(),
                listCaseLoad.Select(c => c.m_listNdLoad.Select(l => l.nDirection).ToArray()).ToArray(),
                listCaseLoad.Select(c => c.m_listNdLoad.Select(l => l.fF).ToArray()).ToArray());
        }

        public unsafe bool runStaticAnalysis()
        {
            return m_pStructure->runStaticAnalysis();
        }

        /// <summary>
        /// Replaces the list with one result a load combination. Every result list is assigned, so
        /// clear() can run on it; the shell stresses hold what the native side answers.
        /// </summary>
        public unsafe void getStaticResults(ref List<pribeniaCombResultCli> listResult)
        {
            listResult = new List<pribeniaCombResultCli>();
            for (int c = 0; c < m_pStructure->getCombinationCount(); c++)
            {
                int[] ids;
                double[] stresses;
                m_pStructure->getShell4Stresses(c, out ids, out stresses);

                pribeniaCombResultCli result = new pribeniaCombResultCli();
                result.m_listNdDisp = new List<pribeniaResult6ValCli>();
                result.m_listSuptReact = new List<pribeniaResult6ValCli>();
                result.m_listSpringReact_Node = new List<pribeniaResult6ValCli>();
                result.m_listSpringReact_Beam = new List<pribeniaResult6ValCli>();
                result.m_listSpringReact_Shell4 = new List<pribeniaResult6ValCli>();
                result.m_listShell4Stress = new List<pribeniaShellStressCli>();
                result.m_listBrickStress = new List<pribeniaBrickStressCli>();
                result.m_listFEM = new List<pribeniaFixedEndMomentCli>();
                result.m_listBmEndVMD = new List<pribeniaBeamEndVMDCli>();
                result.m_listBmVMD = new List<pribeniaBeamVMDCli>();

                for (int s = 0; s < ids.Length; s++)
                {
                    pribeniaShellStressCli stress = new pribeniaShellStressCli();
                    stress.setId(ids[s]);
                    for (int face = 0; face < 2; face++)
                        for (int point = 0; point < 5; point++)
                            for (int k = 0; k < 6; k++)
                                stress.fStress[face][point][k] = stresses[s * 60 + face * 30 + point * 6 + k];
                    result.m_listShell4Stress.Add(stress);
                }
                listResult.Add(result);
            }
        }

        /// <summary>
        /// Fills the shell with the id from the native structure; false leaves it unchanged.
        /// </summary>
        public unsafe bool getSingleShell4(ref pribeniaShell4Cli shell4, Int32 iId)
        {
            int[] nodes;
            int iMat, iThick;
            double fGamma;
            if (!m_pStructure->getShell4(iId, out nodes, out iMat, out iThick, out fGamma))
            {
                return false;
            }
            shell4.setId(iId);
            shell4.setNodes(nodes[0], nodes[1], nodes[2], nodes[3]);
            shell4.setProperties(iMat, iThick, fGamma);
            return true;
        }

        public unsafe bool saveDocument(string szFileName)
        {
            return m_pStructure->saveDocument(szFileName);
        }
    }
}
