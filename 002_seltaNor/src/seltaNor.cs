/*
 * Plain public-field data holders for a structural model, its loads, load combinations, analysis
 * results and report options, plus the managed part of a class that holds a native structure
 * pointer. Model objects such as nodes, beams, four-node shells, eight-node bricks, supports,
 * springs, materials, sections and thicknesses refer to each other only through Int32 values in
 * public fields. Loads are grouped per case in pribeniaCaseLoadCli, and a combination lists case
 * labels with factors. Result holders fill fixed-size lists with zeros in their constructors so
 * values can be written by index. pribeniaSolverBlazeClass has a null pointer until
 * createStructure runs and frees native state through Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace seltaNor
{
    /// <summary>
    /// A bare coordinate triple with no id; all three values start at 0.0 until setCoordinates is
    /// called.
    /// </summary>
    public class pribeniaPointCli
    {
        public double x;
        public double y;
        public double z;

        public pribeniaPointCli()
        {
            
        }

        public void setCoordinates(double _x, double _y, double _z)
        {
            x = _x;
            y = _y;
            z = _z;
        }
    };

    /// <summary>
    /// A node is an id plus a position; elements below store node ids as plain Int32 values, and
    /// nothing here checks that a node with that id exists.
    /// </summary>
    public class pribeniaNodeCli
    {
        public Int32 iId;
        public double x;
        public double y;
        public double z;

        public pribeniaNodeCli()
        {
        }

        /// <summary>
        /// The id is kept apart from the coordinates, so a node can be renumbered without touching
        /// its position.
        /// </summary>
        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setCoordinates(double _x, double _y, double _z)
        {
            x = _x;
            y = _y;
            z = _z;
        }
    };

    /// <summary>
    /// Two-node member that stores its end node ids, a material id, a section id and fGamma as
    /// plain values, set through separate calls that may come in any order.
    /// </summary>
    public class pribeniaBeamCli
    {
        public Int32 iId;
        public Int32 iNode1;
        public Int32 iNode2;
        public Int32 iMat;
        public Int32 iSect;
        public double fGamma;

        public pribeniaBeamCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setNodes(Int32 _iNode1, Int32 _iNode2)
        {
            iNode1 = _iNode1;
            iNode2 = _iNode2;
        }

        public void setProperties(Int32 _iMat, Int32 _iSect, double _fGamma)
        {
            iMat = _iMat;
            iSect = _iSect;
            fGamma = _fGamma;
        }
    };

    /// <summary>
    /// Four-node shell element; iThick holds an integer id, not a thickness value, while the
    /// numeric thickness lives in pribeniaThicknessCli.fThick.
    /// </summary>
    public class pribeniaShell4Cli
    {
        public Int32 iId;
        public Int32 iNode1;
        public Int32 iNode2;
        public Int32 iNode3;
        public Int32 iNode4;
        public Int32 iMat;
        public Int32 iThick;
        public double fGamma;

        public pribeniaShell4Cli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        /// <summary>
        /// Nodes are stored in the order given, iNode1 through iNode4; the code does not sort or
        /// validate them.
        /// </summary>
        public void setNodes(Int32 _iNode1, Int32 _iNode2, Int32 _iNode3, Int32 _iNode4)
        {
            iNode1 = _iNode1;
            iNode2 = _iNode2;
            iNode3 = _iNode3;
            iNode4 = _iNode4;
        }

        public void setProperties(Int32 _iMat, Int32 _iThick, double _fGamma)
        {
            iMat = _iMat;
            iThick = _iThick;
            fGamma = _fGamma;
        }
    };

    /// <summary>
    /// Eight-node solid element; unlike beams and shells it carries only a material id, with no
    /// section, thickness or fGamma field.
    /// </summary>
    public class pribeniaBrickCli
    {
        public Int32 iId;
        public Int32 iNode1;
        public Int32 iNode2;
        public Int32 iNode3;
        public Int32 iNode4;
        public Int32 iNode5;
        public Int32 iNode6;
        public Int32 iNode7;
        public Int32 iNode8;
        public Int32 iMat;

        public pribeniaBrickCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setNodes(Int32 _iNode1, Int32 _iNode2, Int32 _iNode3, Int32 _iNode4, Int32 _iNode5, Int32 _iNode6, Int32 _iNode7, Int32 _iNode8)
        {
            iNode1 = _iNode1;
            iNode2 = _iNode2;
            iNode3 = _iNode3;
            iNode4 = _iNode4;
            iNode5 = _iNode5;
            iNode6 = _iNode6;
            iNode7 = _iNode7;
            iNode8 = _iNode8;
        }

        public void setProperties(Int32 _iMat) 
        {
            iMat = _iMat;
        }
    };

    /// <summary>
    /// Support record: szFlag is an arbitrary string, stored as given, and the six doubles hold
    /// three translational and three rotational displacement values.
    /// </summary>
    public class pribeniaSupportCli
    {
        public Int32 iId;
        public string szFlag;
        public double fDispX;
        public double fDispY;
        public double fDispZ;
        public double fDispOx;
        public double fDispOy;
        public double fDispOz;

        public pribeniaSupportCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        /// <summary>
        /// All seven values are set together, so a partial update has to pass the values it keeps
        /// unchanged.
        /// </summary>
        public void setSupportDOFs(string _szFlag, double _fDispX, double _fDispY, double _fDispZ, double _fDispOx, double _fDispOy, double _fDispOz)
        {
            szFlag = _szFlag;
            fDispX = _fDispX;
            fDispY = _fDispY;
            fDispZ = _fDispZ;
            fDispOx = _fDispOx;
            fDispOy = _fDispOy;
            fDispOz = _fDispOz;
        }
    };

    /// <summary>
    /// Spring record laid out like the support, with a flag string and six stiffness values, three
    /// for the axes and three for rotations.
    /// </summary>
    public class pribeniaSpringCli
    {
        public Int32 iId;
        public string szFlag;
        public double fKX;
        public double fKY;
        public double fKZ;
        public double fKOx;
        public double fKOy;
        public double fKOz;

        public pribeniaSpringCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setDOFs(string _szFlag, double _fKX, double _fKY, double _fKZ, double _fKOx, double _fKOy, double _fKOz)
        {
            szFlag = _szFlag;
            fKX = _fKX;
            fKY = _fKY;
            fKZ = _fKZ;
            fKOx = _fKOx;
            fKOy = _fKOy;
            fKOz = _fKOz;
        }

    };

    /// <summary>
    /// Release record with two flag strings and an id; the strings are stored as given and not
    /// parsed here.
    /// </summary>
    public class pribeniaReleaseCli
    {
        public Int32 iId;
        public string szFlag1;
        public string szFlag2;

        public pribeniaReleaseCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setReleaseDOFs(string _szFlag1, string _szFlag2)
        {
            szFlag1 = _szFlag1;
            szFlag2 = _szFlag2;
        }
    };

    /// <summary>
    /// Load case description: label, type string and a report switch; loads themselves are kept in
    /// pribeniaCaseLoadCli.
    /// </summary>
    public class pribeniaLoadCaseCli
    {
        public Int32 iId;
        public string szLabel;
        public string szType;
        public bool bReport;

        public pribeniaLoadCaseCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setLoadCase(string _szLabel, string _szType, bool _bReport)
        {
            szLabel = _szLabel;
            szType = _szType;
            bReport = _bReport;
        }
    };

    /// <summary>
    /// One term of a combination: a load case referenced by its label string, not by id, with its
    /// multiplier.
    /// </summary>
    public class pribeniaLoadCombItemCli
    {
        public string szLabel;
        public double fFactor;

        public pribeniaLoadCombItemCli()
        {
            
        }
    };

    /// <summary>
    /// Combination of load cases; vCombItem stays null until the first addLoadCombItem call.
    /// </summary>
    public class pribeniaLoadCombCli
    {
        public string szLabel;
        public bool bPDelta;
        public bool bReport;

        public List<pribeniaLoadCombItemCli> vCombItem;

        public pribeniaLoadCombCli()
        {
        }

        public void setLoadComb(string _szLabel, bool _bPDelta, bool _bReport)
        {
            szLabel = _szLabel;
            bPDelta = _bPDelta;
            bReport = _bReport;
        }

        /// <summary>
        /// Creates the list on first use, then appends a new item each call; adding the same label
        /// twice gives two separate items, not a summed factor.
        /// </summary>
        public void addLoadCombItem(string _szLoadCaseLabel, double _fLoadFactor)
        {
            if(vCombItem == null)
            {
                vCombItem = new List<pribeniaLoadCombItemCli>();
            }

            pribeniaLoadCombItemCli item = new pribeniaLoadCombItemCli();
            item.szLabel = _szLoadCaseLabel;
            item.fFactor = _fLoadFactor;

            vCombItem.Add(item);
        }

        /// <summary>
        /// Safe to call before any item is added: with a null list it does nothing, and otherwise
        /// it empties the list but keeps the same list object.
        /// </summary>
        public void clearLoadCombItem()
        {
            List<pribeniaLoadCombItemCli> item = vCombItem;

            if(item != null)
            {
                item.Clear();
            }
        }
    };

    /// <summary>
    /// Load at a node; setLoad takes the value before the direction even though the fields are
    /// declared the other way round.
    /// </summary>
    public class pribeniaNodalLoadCli
    {
        public Int32 iId;
        public Int32 nDirection;
        public double fF;

        public pribeniaNodalLoadCli()
        {
        }

        /// <summary>
        /// nNodeId goes into iId, so iId here is the loaded node's id, not an id of the load.
        /// </summary>
        public void setLoad(Int32 nNodeId, double fLoadValue, Int32 nLoadDirection)
        {
            iId = nNodeId;
            fF = fLoadValue;
            nDirection = nLoadDirection;
        }
    };

    /// <summary>
    /// Concentrated load on a member, placed by fDist along it.
    /// </summary>
    public class pribeniaPointLoadCli
    {
        public Int32 iId;
        public Int32 nSysType;
        public Int32 nDistSpec;
        public Int32 nDirection;
        public double fF;
        public double fDist;

        public pribeniaPointLoadCli()
        {
        }

        /// <summary>
        /// setLoad fills every field except nDistSpec, which stays at its default 0 unless assigned
        /// directly.
        /// </summary>
        public void setLoad(Int32 nMemberId, Int32 nLoadSystem, double fLoadValue, double fLoadDistance, Int32 nLoadDirection)
        {
            iId = nMemberId;
            nSysType = nLoadSystem;
            fF = fLoadValue;
            fDist = fLoadDistance;
            nDirection = nLoadDirection;
        }
    };

    /// <summary>
    /// Load along a member from (fDist1, fF1) to (fDist2, fF2); equal F values give a uniform load
    /// between the two distances.
    /// </summary>
    public class pribeniaLineLoadCli
    {
        public Int32 iId;
        public Int32 iStatus;
        public Int32 nSysType;
        public Int32 nDistSpec;
        public Int32 nDirection;
        public double fDist1;
        public double fDist2;
        public double fF1;
        public double fF2;

        public pribeniaLineLoadCli()
        {
        }

        /// <summary>
        /// iStatus and nDistSpec are not touched here and stay 0 unless assigned directly.
        /// </summary>
        public void setLoad(Int32 nMemberId, Int32 nLoadSystem, double fLoadValue1, double fLoadValue2, double fLoadDistance1, double fLoadDistance2, Int32 nLoadDirection)
        {
            iId = nMemberId;
            nSysType = nLoadSystem;
            fF1 = fLoadValue1;
            fF2 = fLoadValue2;
            fDist1 = fLoadDistance1;
            fDist2 = fLoadDistance2;
            nDirection = nLoadDirection;
        }
    };

    /// <summary>
    /// Load over a four-node region; the id and corner nodes come from setId and setNodes, the load
    /// values from setLoad, so all three calls are needed for a complete record.
    /// </summary>
    public class pribeniaAreaLoadCli
    {
        public Int32 iId;
        public Int32 iNode1;
        public Int32 iNode2;
        public Int32 iNode3;
        public Int32 iNode4;
        public Int32 nSysType;
        public Int32 nDirection;
        public Int32 nDistribution;
        public double fF;

        public pribeniaAreaLoadCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setNodes(Int32 _iNode1, Int32 _iNode2, Int32 _iNode3, Int32 _iNode4)
        {
            iNode1 = _iNode1;
            iNode2 = _iNode2;
            iNode3 = _iNode3;
            iNode4 = _iNode4;
        }

        public void setLoad(Int32 nLoadSystem, double fLoadValue, Int32 nLoadDirection, Int32 nDistributionMethod)
        {
            nSysType = nLoadSystem;
            fF = fLoadValue;
            nDirection = nLoadDirection;
            nDistribution = nDistributionMethod;
        }
    };

    /// <summary>
    /// Load on a single shell element, whose id is passed to setLoad and stored in iId.
    /// </summary>
    public class pribeniaShellLoadCli
    {
        public Int32 iId;
        public Int32 nSysType;
        public Int32 nDirection;
        public double fF;

        public pribeniaShellLoadCli()
        {
        }

        public void setLoad(Int32 nShellId, Int32 nLoadSystem, double fLoadValue, Int32 nLoadDirection)
        {
            iId = nShellId;
            nSysType = nLoadSystem;
            fF = fLoadValue;
            nDirection = nLoadDirection;
        }
    };

    /// <summary>
    /// Load container for one case; every list is created in the constructor, so the add methods
    /// never see a null list.
    /// </summary>
    public class pribeniaCaseLoadCli
    {
        public List<pribeniaNodalLoadCli> m_listNdLoad;
        public List<pribeniaPointLoadCli> m_listPtLoad;
        public List<pribeniaLineLoadCli> m_listLnLoad;

        public List<pribeniaShellLoadCli> m_listShell4Load;
        public List<pribeniaAreaLoadCli> m_listAreaLoad;

        public pribeniaCaseLoadCli()
        {
            m_listNdLoad = new List<pribeniaNodalLoadCli>();
            m_listPtLoad = new List<pribeniaPointLoadCli>();
            m_listLnLoad = new List<pribeniaLineLoadCli>();

            m_listShell4Load = new List<pribeniaShellLoadCli>();
            m_listAreaLoad = new List<pribeniaAreaLoadCli>();
        }

        /// <summary>
        /// Stores the reference passed in, so later changes to that object show up here; null is
        /// accepted and stored.
        /// </summary>
        public void addNodalLoad(pribeniaNodalLoadCli load)
        {
            m_listNdLoad.Add(load);
        }

        public void addPointLoad(pribeniaPointLoadCli load)
        {
            m_listPtLoad.Add(load);
        }

        public void addLineLoad(pribeniaLineLoadCli load)
        {
            m_listLnLoad.Add(load);
        }

        public void addShellLoad(pribeniaShellLoadCli load)
        {
            m_listShell4Load.Add(load);
        }

        public void addAreaLoad(pribeniaAreaLoadCli load)
        {
            m_listAreaLoad.Add(load);
        }
    };

    /// <summary>
    /// Material record: elastic modulus, Poisson's ratio and density with a text label.
    /// </summary>
    public class pribeniaMaterialCli
    {
        public Int32 iId;
        public string szLabel;

        public double fE;
        public double fPois;
        public double fDensity;

        public pribeniaMaterialCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setProperties(string _szLabel, double _fE, double _fPois, double _fDensity)
        {
            szLabel = _szLabel;
            fE = _fE;
            fPois = _fPois;
            fDensity = _fDensity;
        }
    };

    /// <summary>
    /// Section record: area, two shear areas, two bending inertias and a rotational value.
    /// </summary>
    public class pribeniaSectionCli
    {
        public Int32 iId;
        public string szLabel;

        public double fArea;
        public double fMajorShearArea;
        public double fMinorShearArea;
        public double fMajorInertia;
        public double fMinorInertia;
        public double fRotationalInteria;

        public pribeniaSectionCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setProperties(string _szLabel, double _fArea, double _fMajorShearArea, double _fMinorShearArea, double _fMajorInertia, double _fMinorInertia, double _fRotationalInteria)
        {
            szLabel = _szLabel;
            fArea = _fArea;
            fMajorShearArea = _fMajorShearArea;
            fMinorShearArea = _fMinorShearArea;
            fMajorInertia = _fMajorInertia;
            fMinorInertia = _fMinorInertia;
            fRotationalInteria = _fRotationalInteria;
        }
    };

    /// <summary>
    /// Thickness record whose iId is the value shells store in iThick.
    /// </summary>
    public class pribeniaThicknessCli
    {
        public Int32 iId;
        public string szLabel;

        public double fThick;

        public pribeniaThicknessCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

        public void setProperties(string _szLabel, double _fThick)
        {
            szLabel = _szLabel;
            fThick = _fThick;
        }
    };

    /// <summary>
    /// Six-value result per id; the list holds exactly six zeros after construction, so indices 0
    /// to 5 can be assigned without calling Add.
    /// </summary>
    public class pribeniaResult6ValCli
    {
        public Int32 iId;
        public List<double> fVal;

        public pribeniaResult6ValCli()
        {
            fVal = new List<double>();

            for (int i = 0; i < 6; ++i)
            {
                fVal.Add(0);
            }
            
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }
    };

    /// <summary>
    /// Two six-value lists, fFEM1 and fFEM2, both filled with zeros at construction so index
    /// assignment works straight away.
    /// </summary>
    public class pribeniaFixedEndMomentCli
    {
        public Int32 iId;
        public List<double> fFEM1;
        public List<double> fFEM2;

        public pribeniaFixedEndMomentCli()
        {
            fFEM1 = new List<double>();
            fFEM2 = new List<double>();

            for (int i = 0; i < 6; ++i)
            {
                fFEM1.Add(0);
                fFEM2.Add(0);
            }

        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }
    };

    /// <summary>
    /// One result station at distance fDist; fVMD has six slots and fDefl two, all 0.0 at the
    /// start.
    /// </summary>
    public class pribeniaVMDCli
    {
        public double fDist;
        public List<double> fVMD;
        public List<double> fDefl;

        public pribeniaVMDCli()
        {
            fVMD = new List<double>();
            fDefl = new List<double>();

            for (int i = 0; i < 6; i++)
            {
                fVMD.Add(0.0);
            }

            for (int j = 0; j < 2; j++)
            {
                fDefl.Add(0.0);
            }
        }

    };

    /// <summary>
    /// Holds exactly two pre-built stations at indices 0 and 1, each a separate pribeniaVMDCli
    /// object.
    /// </summary>
    public class pribeniaBeamEndVMDCli
    {
        public Int32 iId;
        public List<pribeniaVMDCli> vmd;

        public pribeniaBeamEndVMDCli()
        {
            vmd = new List<pribeniaVMDCli>();
            for (int i = 0; i < 2; i++)
            {
                pribeniaVMDCli s = new pribeniaVMDCli();
                vmd.Add(s);
            }
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }
    };

    /// <summary>
    /// Unlike the two-station type, this list starts empty and callers add as many stations as they
    /// need.
    /// </summary>
    public class pribeniaBeamVMDCli
    {
        public Int32 iId;
        public List <pribeniaVMDCli> vmd;

        public pribeniaBeamVMDCli()
        {
            vmd = new List<pribeniaVMDCli>();
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }
    };

    /// <summary>
    /// Fixed-shape shell result buffers, all zero at construction: fStress_m is 5 by 3, fStress_b
    /// is 5 by 5, fStress is 2 by 5 by 6, fForce_m has 8 values and fForce_b 12, 120 values in all.
    /// </summary>
    public class pribeniaShellStressCli
    {
        public Int32 iId;
        public List<List<double>> fStress_m;
        public List<List<double>> fStress_b;
        public List<List<List<double>>> fStress;
        public List<double> fForce_m;
        public List<double> fForce_b;

        public pribeniaShellStressCli()
        {
            fStress_m = new List<List<double>>();

            for (int i = 0; i < 5; ++i)
            {
                List<double> vSt_m = new List<double>();
                for (int k = 0; k < 3; ++k)
                    vSt_m.Add(0.0);
                fStress_m.Add(vSt_m);
            }

            fStress_b = new List<List<double>>();
            for (int i = 0; i < 5; ++i)
            {
                List<double> vSt_b = new List<double>();
                for (int k = 0; k < 5; k++)
                    vSt_b.Add(0.0);
                fStress_b.Add(vSt_b);
            }


            // Each inner list is a new object, so writing fStress[0][2][4] does not affect
            // fStress[1][2][4].
            fStress = new List<List<List<double>>>();

            for (int i = 0; i < 2; ++i)
            {
                List<List<double>> vSt = new List<List<double>>();
                for(int j = 0; j < 5; ++j)
                {
                    List<double> v0 = new List<double>();
                    for (int k = 0; k < 6; ++k)
                        v0.Add(0.0);
                    vSt.Add(v0);
                }
                fStress.Add(vSt);
            }

            fForce_m = new List<double>();
            for (int i = 0; i < 8; i++)
                fForce_m.Add(0);

            fForce_b = new List<double>();
            for (int i = 0; i < 12; i++)
                fForce_b.Add(0);
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

    };

    /// <summary>
    /// Both lists are left null by the constructor, so callers must assign them before reading or
    /// adding.
    /// </summary>
    public class pribeniaShellNodalStressCli
    {
        public Int32 iId;
        public List<double> fStress_m;
        public List<double> fStress_b;
        public pribeniaShellNodalStressCli()
        {     
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }

    };

    /// <summary>
    /// fStress starts null; callers supply the list themselves.
    /// </summary>
    public class pribeniaBrickNodalStressCli
    {
        public Int32 iId;
        public List<double> fStress;

        public pribeniaBrickNodalStressCli()
        {
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }
    };

    /// <summary>
    /// Nine rows of six zeros, 54 values, each row its own list so rows can be written
    /// independently.
    /// </summary>
    public class pribeniaBrickStressCli
    {
        public Int32 iId;
        public List<List<double>> fStress;

        public pribeniaBrickStressCli()
        {
            fStress = new List<List<double>>();
            for (int i = 0; i < 9; i++)
            {
                List<double> v = new List<double>();
                for (int j = 0; j < 6; j++)
                    v.Add(0.0);
                fStress.Add(v);
            }
        }

        public void setId(Int32 _iId)
        {
            iId = _iId;
        }
    };

    /// <summary>
    /// Result set for one combination; the constructor assigns none of the ten lists, so all start
    /// null.
    /// </summary>
    public class pribeniaCombResultCli
    {

        public List<pribeniaResult6ValCli> m_listNdDisp;
        public List<pribeniaResult6ValCli> m_listSuptReact;

        public List<pribeniaResult6ValCli> m_listSpringReact_Node;
        public List<pribeniaResult6ValCli> m_listSpringReact_Beam;
        public List<pribeniaResult6ValCli> m_listSpringReact_Shell4;

        public List<pribeniaShellStressCli> m_listShell4Stress;
        public List<pribeniaBrickStressCli> m_listBrickStress;

        public List<pribeniaFixedEndMomentCli> m_listFEM;

        public List<pribeniaBeamEndVMDCli> m_listBmEndVMD;
        public List<pribeniaBeamVMDCli> m_listBmVMD;

        public pribeniaCombResultCli()
        {
        }

        /// <summary>
        /// Calls Clear on each of the ten lists, so every list must have been assigned before this
        /// runs or a NullReferenceException is thrown.
        /// </summary>
        public void clear()
        {
            m_listNdDisp.Clear();
            m_listSuptReact.Clear();
            m_listSpringReact_Node.Clear();
            m_listSpringReact_Beam.Clear();
            m_listSpringReact_Shell4.Clear();
            m_listShell4Stress.Clear();
            m_listBrickStress.Clear();
            m_listFEM.Clear();
            m_listBmEndVMD.Clear();
            m_listBmVMD.Clear();
        }
    };

    /// <summary>
    /// Eigen result: one eigenvalue, its error measure and a per-id six-value vector list, which
    /// starts null.
    /// </summary>
    public class pribeniaEigenResultCli
    {
        public double m_fEigen;
        public double m_fErrorMeasure;
        public List<pribeniaResult6ValCli> m_listEigenVector;

        public pribeniaEigenResultCli()
        {
        }
    };

    /// <summary>
    /// Report option flags in four groups of fixed length, 8, 8, 6 and 17, plus table width and
    /// output format.
    /// </summary>
    public class pribeniaReportOptionsCli
    {
        public List<bool> bGeneral;
        public List<bool> bGeometry;
        public List<bool> bLoad;
        public List<bool> bResult;

        public bool bSelectedOnly;
        public int iTableWidth;
        public bool bHTML;

        public pribeniaReportOptionsCli()
        {
            initialize();
        }

        /// <summary>
        /// Creates new lists instead of clearing the old ones, so references taken earlier keep
        /// their old values; defaults are all false, width 700 and bHTML true.
        /// </summary>
        public void initialize()
        {
            bGeneral = new List<bool>();
            bGeometry = new List<bool>();
            bLoad = new List<bool>();
            bResult = new List<bool>();

            for(int i = 0; i < 8; ++i)
            {
                bGeneral.Add(false);
            }

            for (int i = 0; i < 8; ++i)
            {
                bGeometry.Add(false);
            }

            for (int i = 0; i < 6; ++i)
            {
                bLoad.Add(false);
            }

            for (int i = 0; i < 17; ++i)
            {
                bResult.Add(false);
            }

            bSelectedOnly = false;
            iTableWidth = 700;
            bHTML = true;
        }

        /// <summary>
        /// Writes by index with the same fixed counts, so the lists must still hold at least 8, 8,
        /// 6 and 17 entries. It also sets bHTML to false, unlike initialize, so calling initialize
        /// afterwards restores HTML output.
        /// </summary>
        public void selectAll()
        {
            for(int i = 0; i < 8; ++i)
            {
                bGeneral[i] = true;
            }

            for(int i = 0; i < 8; ++i)
            {
                bGeometry[i] = true;
            }

            for(int i = 0; i < 6; ++i)
            {
                bLoad[i] = true;
            }

            for(int i = 0; i < 17; ++i)
            {
                bResult[i] = true;
            }

            bSelectedOnly = false;
            iTableWidth = 700;
            bHTML = false;
        }
    };

    public partial class pribeniaSolverBlazeClass : IDisposable
    {
        /// <summary>
        /// Null until createStructure runs; code using it before then would dereference a null
        /// pointer.
        /// </summary>
        unsafe private pribeniaIStructure* m_pStructure;

        private void ReleaseManaged()
        {
        }

        unsafe public pribeniaSolverBlazeClass()
        {
            m_pStructure = null;
        }

        /// <summary>
        /// Stores whatever Module1.CreateStructure returns and always returns true, without
        /// checking the pointer.
        /// </summary>
        public unsafe bool createStructure()
        {
            m_pStructure = Module1.CreateStructure();

            return true;
        }

        // Define the delegate type 
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public delegate void ListMessageDelegate(string bstrType, string bstrMsg);

        // Reserve the delegate
        GCHandle m_delegateListMsgHandle;
        /// <summary>
        /// The delegate must stay referenced while native code may call through its function
        /// pointer, or the garbage collector may collect it.
        /// </summary>
        ListMessageDelegate m_nativeListMsgCallback;

        // Define the delegate type 
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public delegate void StatusMessageDelegate(string bstrMsgBox);
        // Reserve the delegate
        GCHandle m_delegateStatusMsgHandle;
        /// <summary>
        /// Takes one Unicode string, marshaled per the attribute, with the Cdecl calling
        /// convention.
        /// </summary>
        StatusMessageDelegate m_nativeStatusMsgCallback;

        // Define the delegate type 
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public delegate int SparseSolverProgressDelegate(IntPtr nDOF, IntPtr nIter, IntPtr nnIndex, Int32 nRows);
        // Reserve the delegate
        GCHandle m_delegateSparseSolverStatusMsgHandle;
        /// <summary>
        /// Unlike the two message delegates, this one returns an Int32 to its native caller.
        /// </summary>
        SparseSolverProgressDelegate m_nativeSparseSolverStatusMsgCallback;

        /// <summary>
        /// The attribute lets corrupted-state exceptions raised in this method be handled here;
        /// MarshalAs U1 marshals the flag as a single byte.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The native structure is released on both paths; managed state is released only when
            // disposing is true.
            if (disposing)
            {
                ReleaseManaged();
            }
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed after Dispose(true), since ReleaseNative has already run
            // for this instance.
            GC.SuppressFinalize(this);
        }
    }
}
