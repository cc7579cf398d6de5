using System.Collections.Generic;
using System.Linq;
using Geometry;
using seltaNor;
using StressAnalysis;
using SurfaceMapping;
using Xunit;

namespace Tests
{
    public class StressAnalysisTests
    {
        // A 200 x 200 plate in 50 mm cells, built and handed to the solver as the thickness form does:
        // one anchor pulling at the centre, held down at the four corners.
        static ProfileMap BuildPlate(pribeniaSolverBlazeClass solver)
        {
            ProfileMap map = ProfileMap.CreateRectangle(new Vector2D(200, 200), 50);
            map.Refine(1);
            solver.createStructure();
            solver.setListMessageFunction((type, msg) => { });
            solver.setStatusMessageFunction(msg => { });
            solver.setModelType(4);
            solver.setConsistentMetricUnits();
            var material = new pribeniaMaterialCli();
            material.setId(1);
            material.setProperties("", 2.1e11, 0.3, 7850);
            solver.setMaterials(new List<pribeniaMaterialCli> { material });

            var cells = map.Cells().Cast<Mesh.Vertex>().ToList();
            solver.setNodes(cells.Select(c =>
            {
                var node = new pribeniaNodeCli();
                node.setId(c.GetIndex() + 1);
                node.setCoordinates(c.GetPositionX() * 0.001, c.GetPositionY() * 0.001, 0);
                return node;
            }).ToList());
            solver.setShell4s(map.Quads().Cast<Quads.Quad>().Select(q =>
            {
                var shell = new pribeniaShell4Cli();
                shell.setId(q.GetIndex() + 1);
                shell.setNodes(q.GetSouthWestVertex().GetIndex() + 1, q.GetSouthEastVertex().GetIndex() + 1,
                    q.GetNorthEastVertex().GetIndex() + 1, q.GetNorthWestVertex().GetIndex() + 1);
                shell.setProperties(1, 1, 0);
                return shell;
            }).ToList());

            var loadCase = new pribeniaLoadCaseCli();
            loadCase.setId(1);
            loadCase.setLoadCase("LC1", "", true);
            solver.setLoadCases(new List<pribeniaLoadCaseCli> { loadCase });
            var combination = new pribeniaLoadCombCli();
            combination.setLoadComb("NED1", false, true);
            combination.addLoadCombItem("LC1", 1);
            solver.setLoadCombinations(new List<pribeniaLoadCombCli> { combination });

            var loads = new pribeniaCaseLoadCli();
            var anchor = new pribeniaNodalLoadCli();
            anchor.setLoad(map.Cells()[2, 2].GetIndex() + 1, 40000, 2);
            loads.addNodalLoad(anchor);
            foreach (var corner in new[] { map.Cells()[0, 0], map.Cells()[4, 0], map.Cells()[0, 4], map.Cells()[4, 4] })
            {
                var hold = new pribeniaNodalLoadCli();
                hold.setLoad(corner.GetIndex() + 1, -10000, 2);
                loads.addNodalLoad(hold);
            }
            solver.setCaseLoads(new List<pribeniaCaseLoadCli> { loads });
            return map;
        }

        [Fact]
        public void RunnerFillsThePlateGridWithStressesThatFallWithTheSquareOfTheThickness()
        {
            var solvers = new List<pribeniaSolverBlazeClass> { new pribeniaSolverBlazeClass(), new pribeniaSolverBlazeClass() };
            var grids = new List<ProfileMap> { BuildPlate(solvers[0]), BuildPlate(solvers[1]) };

            var thin = new StressAnalysisRunner(solvers, 10, 0, grids);
            var thick = new StressAnalysisRunner(solvers, 20, 0, grids);
            thin.CollectResults();
            thick.CollectResults();

            Assert.Equal(2, solvers.Count);
            Assert.Equal(2, grids.Count);
            double thinMax = thin.GetCurrentCell().MaxCellValues()[0];
            double thickMax = thick.GetCurrentCell().MaxCellValues()[0];
            // Moment of the corner load about the centre cut, 10 kN x 0.1 m twice over 0.2 m width,
            // gives 10 kNm/m, so 6 m / t^2 = 600 MPa at 10 mm.
            Assert.Equal(600, thinMax, 6);
            Assert.Equal(thinMax / 4, thickMax, 6);
        }

        // The thickness form smooths the stresses over the fillet width; a peak in the middle of the plate must
        // spread alike to both sides.
        [Fact]
        public void InterpolateSpreadsACentralPeakAlikeToBothSides()
        {
            ProfileMap map = ProfileMap.CreateRectangle(new Vector2D(200, 200), 50);
            map.Refine(1);
            map.Cells()[2, 2].GetCoefficients()[0] = 100;
            map.Interpolate(100);
            Assert.Equal(map.Cells()[1, 2].GetCoefficients()[0], map.Cells()[3, 2].GetCoefficients()[0], 9);
        }

        // Stresses of 6 M / t^2 at 10, 20 and 30 mm; the allowable 100 lies nearest the 30 mm point, so the
        // next thickness comes from the secant to its neighbour at 20 mm: 30 - 33.33 / 8.33 = 26.
        [Fact]
        public void ThicknessSearchStepsAlongTheNeighbouringPoint()
        {
            var interpolator = new Interpolation.Interpolator(100);
            foreach (var t in new[] { 10.0, 20.0, 30.0 })
                interpolator.AddPoint(t, 60000 / (t * t));
            Assert.Equal(26, interpolator.SolveForX(), 6);
        }
    }
}
