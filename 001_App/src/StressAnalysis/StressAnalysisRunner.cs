/*
 * Runs one finite-element static analysis on a background thread and stores a nodal equivalent
 * stress per result case in a grid. The constructor takes the first solver and grid off the
 * caller's queues and starts the worker. The worker reads the stresses of each four-node shell
 * into that grid and then optionally interpolates it against the limit. CollectResults blocks
 * until the worker ends and appends both solver and grid to the back of their queues, so callers
 * can rotate through a shared pool.
 */
using Resources2;
using SurfaceMapping;
using System;
using System.Collections.Generic;
using System.Threading;
using Units;
using StressAnalysis;
using seltaNor;

namespace StressAnalysis
{
    class StressAnalysisRunner
    {
        private List<pribeniaSolverBlazeClass> solverQueue;
        private List<ProfileMap> gridQueue;
        private double limit;
        private Thread worker;
        private pribeniaSolverBlazeClass currentSolver;
        private ProfileMap currentCell;

        protected List<pribeniaSolverBlazeClass> GetSolverQueue() { return solverQueue; }

        protected void SetSolverQueue(List<pribeniaSolverBlazeClass> value) { solverQueue = value; }

        protected List<ProfileMap> GetGridQueue() { return gridQueue; }

        protected void SetGridQueue(List<ProfileMap> value) { gridQueue = value; }

        protected double GetLimit() { return limit; }

        protected void SetLimit(double value) { limit = value; }

        protected Thread GetWorker() { return worker; }

        protected void SetWorker(Thread value) { worker = value; }

        protected pribeniaSolverBlazeClass GetCurrentSolver() { return currentSolver; }

        protected void SetCurrentSolver(pribeniaSolverBlazeClass value) { currentSolver = value; }

        internal ProfileMap GetCurrentCell() { return currentCell; }

        private void SetCurrentCell(ProfileMap value) { currentCell = value; }

        /// <summary>
        /// Both lists must be non-empty, or the indexers throw. They are the same objects
        /// CollectResults later appends to.
        /// </summary>
        public StressAnalysisRunner(List<pribeniaSolverBlazeClass> lstSolver, double thickness, double limitValue, List<ProfileMap> lstGrid)
        {
            SetSolverQueue(lstSolver);
            SetGridQueue(lstGrid);
            SetLimit(limitValue);

            // One thickness entry with id 1 is built. Thickness is scaled by 1E-3, so 5 becomes
            // 0.005.
            var thicknesses = new List<pribeniaThicknessCli>();
            var thicknessItem = new pribeniaThicknessCli();
            thicknessItem.setId(1);
            thicknessItem.setProperties(StringTable.DecodeString(1021792), thickness * 1E-3);
            thicknesses.Add(thicknessItem);

            // Taking the head item off each queue gives this runner exclusive use of it until
            // CollectResults returns it.
            SetCurrentSolver(lstSolver[0]);
            lstSolver.RemoveAt(0);

            SetCurrentCell(lstGrid[0]);
            lstGrid.RemoveAt(0);

            GetCurrentSolver().setThicknesses(thicknesses);

            // The worker starts only after the thicknesses are set, so the analysis sees them.
            SetWorker(new Thread(RunAnalysis));
            GetWorker().Start();
        }

        private void RunAnalysis()
        {
            GetCurrentSolver().runStaticAnalysis();
            var results = new List<pribeniaCombResultCli>();
            GetCurrentSolver().getStaticResults(ref results);

            // Index i is the result case and becomes the grid column.
            for (int i = 0; i < results.Count; i++)
            {
                var stresses = results[i].m_listShell4Stress;
                var count = stresses.Count;

                for (int j = 0; j < count; j++)
                {
                    var shellStress = stresses[j];
                    var shell4 = new pribeniaShell4Cli();

                    GetCurrentSolver().getSingleShell4(ref shell4, shellStress.iId);

                    // k runs over 1 to 4, one per shell corner, and selects both the corner node
                    // and the row fStress[0][k].
                    for (int k = 1; k < 5; k++)
                    {
                        int nodeId;

                        switch (k)
                        {
                            case 1:
                                nodeId = shell4.iNode1;
                                break;
                            case 2:
                                nodeId = shell4.iNode2;
                                break;
                            case 3:
                                nodeId = shell4.iNode3;
                                break;
                            case 4:
                                nodeId = shell4.iNode4;
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // The formula has the von Mises form sqrt(a²+b²−ab+3(c²+d²+e²)) over
                        // components 0, 1 and 3 to 5, scaled by 1e-6. For example, a=100e6 with
                        // all others zero gives 100.
                        var equivalentStress = 1e-6 * Math.Sqrt(Math.Pow(shellStress.fStress[0][k][0], 2) + Math.Pow(shellStress.fStress[0][k][1], 2) -
                            shellStress.fStress[0][k][0] * shellStress.fStress[0][k][1] + 3 * (Math.Pow(shellStress.fStress[0][k][3], 2) + Math.Pow(shellStress.fStress[0][k][4], 2) +
                            Math.Pow(shellStress.fStress[0][k][5], 2)));

                        // Node ids are one-based, so node 1 fills row 0. Nodes shared by several
                        // shells are written once per shell, and the last write wins.
                        GetCurrentCell().SetCellValue(nodeId - 1, i, equivalentStress);
                    }
                }
            }

            // A limit that is near zero skips interpolation and leaves the raw values.
            if (!UnitConversions.IsNearZero(GetLimit()))
            {
                GetCurrentCell().Interpolate(GetLimit());
            }
        }

        /// <summary>
        /// Call this once per runner: it clears the worker, so a second call has no thread to join.
        /// The current cell stays readable through GetCurrentCell afterwards.
        /// </summary>
        public void CollectResults()
        {
            GetWorker().Join();
            SetWorker(null);
            GetSolverQueue().Add(GetCurrentSolver());
            GetGridQueue().Add(GetCurrentCell());
            SetCurrentSolver(null);
        }
    }
}
