// Plain stand-in for the native FE engine behind seltaNor: the unmanaged structure handle, its factory
// and the calls the wrapper makes through it. It keeps the model it is handed (one per handle, in a
// static registry), calls the list and status callbacks as a run goes, and answers the result queries
// from what it holds. It does not solve the model by finite elements: a run gives each shell the
// bending stresses of the plate cut through each of its points, from the moment of the loads normal
// to the plate (direction 2) on one side of the cut, spread over the plate's width, sigma = 6 m / t^2.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace seltaNor
{
    [StructLayout(LayoutKind.Sequential)]
    public struct pribeniaIStructure
    {
        public int handle;

        Module1.Model M => Module1.Get(handle);

        public void setListMessageFunction(IntPtr fn) => M.ListMessage = fn;
        public void setStatusMessageFunction(IntPtr fn) => M.StatusMessage = fn;
        public void setModelType(int type) => M.ModelType = type;
        public void setTolerance(double tolerance) => M.Tolerance = tolerance;
        public void setConsistentMetricUnits() => M.MetricUnits = true;

        /// <summary>Node ids with x, y, z each.</summary>
        public void setNodes(int[] ids, double[] xyz)
        {
            var m = M; m.Nodes.Clear();
            for (int i = 0; i < ids.Length; i++) m.Nodes[ids[i]] = new[] { xyz[3 * i], xyz[3 * i + 1], xyz[3 * i + 2] };
        }

        /// <summary>Shell ids with four node ids, material id, thickness id and angle each.</summary>
        public void setShell4s(int[] ids, int[] nodes, int[] materials, int[] thicknesses, double[] gammas)
        {
            var m = M; m.Shells.Clear();
            for (int i = 0; i < ids.Length; i++)
                m.Shells[ids[i]] = new Module1.Shell { Nodes = nodes.Skip(4 * i).Take(4).ToArray(), Material = materials[i], Thickness = thicknesses[i], Gamma = gammas[i] };
        }

        /// <summary>Support node ids with their flags and six prescribed displacements each.</summary>
        public void setSupports(int[] ids, string[] flags, double[] displacements)
        {
            var m = M; m.Supports.Clear();
            for (int i = 0; i < ids.Length; i++) m.Supports[ids[i]] = flags[i];
        }

        /// <summary>Material ids with E, Poisson's ratio and density each.</summary>
        public void setMaterials(int[] ids, string[] labels, double[] properties)
        {
            var m = M; m.Materials.Clear();
            for (int i = 0; i < ids.Length; i++) m.Materials[ids[i]] = properties.Skip(3 * i).Take(3).ToArray();
        }

        public void setThicknesses(int[] ids, string[] labels, double[] thicknesses)
        {
            var m = M; m.Thicknesses.Clear();
            for (int i = 0; i < ids.Length; i++) m.Thicknesses[ids[i]] = thicknesses[i];
        }

        public void setLoadCases(string[] labels) { M.LoadCases = labels; }

        /// <summary>Combinations by label, each with the case labels and factors it sums.</summary>
        public void setLoadCombinations(string[] labels, string[][] caseLabels, double[][] factors)
        {
            var m = M; m.Combinations.Clear();
            for (int i = 0; i < labels.Length; i++)
                m.Combinations.Add(new Module1.Combination { Label = labels[i], Cases = caseLabels[i], Factors = factors[i] });
        }

        /// <summary>The nodal loads of each load case, in the order of the cases: node id, direction and value each.</summary>
        public void setCaseLoads(int[][] nodes, int[][] directions, double[][] values)
        {
            var m = M; m.CaseLoads.Clear();
            for (int c = 0; c < nodes.Length; c++)
                m.CaseLoads.Add(Enumerable.Range(0, nodes[c].Length).Select(i => Tuple.Create(nodes[c][i], directions[c][i], values[c][i])).ToList());
        }

        public bool runStaticAnalysis() => Module1.Run(M);

        public int getCombinationCount() => M.Results.Count;

        /// <summary>The stresses of combination c: shell ids, and per shell 2 faces x 5 points x 6 components.</summary>
        public void getShell4Stresses(int c, out int[] ids, out double[] stresses)
        {
            var r = M.Results[c];
            ids = r.Keys.ToArray();
            stresses = r.Values.SelectMany(s => s).ToArray();
        }

        public bool getShell4(int id, out int[] nodes, out int material, out int thickness, out double gamma)
        {
            Module1.Shell s;
            bool found = M.Shells.TryGetValue(id, out s);
            nodes = found ? s.Nodes : new int[4]; material = found ? s.Material : 0; thickness = found ? s.Thickness : 0; gamma = found ? s.Gamma : 0;
            return found;
        }

        /// <summary>Writes the held model as text.</summary>
        public bool saveDocument(string path)
        {
            var m = M;
            var lines = new List<string> { "MODEL " + m.ModelType + " TOL " + m.Tolerance };
            lines.AddRange(m.Nodes.Select(n => "NODE " + n.Key + " " + string.Join(" ", n.Value)));
            lines.AddRange(m.Shells.Select(s => "SHELL4 " + s.Key + " " + string.Join(" ", s.Value.Nodes) + " " + s.Value.Material + " " + s.Value.Thickness));
            lines.AddRange(m.Supports.Select(s => "SUPPORT " + s.Key + " " + s.Value));
            lines.AddRange(m.Materials.Select(s => "MATERIAL " + s.Key + " " + string.Join(" ", s.Value)));
            lines.AddRange(m.Thicknesses.Select(s => "THICKNESS " + s.Key + " " + s.Value));
            for (int c = 0; c < m.CaseLoads.Count; c++)
                lines.AddRange(m.CaseLoads[c].Select(l => "LOAD " + (c < m.LoadCases.Length ? m.LoadCases[c] : c.ToString()) + " " + l.Item1 + " " + l.Item2 + " " + l.Item3));
            lines.AddRange(m.Combinations.Select(k => "COMBINATION " + k.Label + " " + string.Join(" ", k.Cases.Select((l, i) => l + "*" + k.Factors[i]))));
            try { File.WriteAllLines(path, lines); return true; }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }
    }

    public static unsafe class Module1
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        delegate void ListMessage(string type, string message);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        delegate void StatusMessage(string message);

        internal class Shell { public int[] Nodes; public int Material, Thickness; public double Gamma; }
        internal class Combination { public string Label; public string[] Cases; public double[] Factors; }

        internal class Model
        {
            public IntPtr ListMessage, StatusMessage;
            public int ModelType;
            public double Tolerance;
            public bool MetricUnits;
            public Dictionary<int, double[]> Nodes = new Dictionary<int, double[]>();
            public Dictionary<int, Shell> Shells = new Dictionary<int, Shell>();
            public Dictionary<int, string> Supports = new Dictionary<int, string>();
            public Dictionary<int, double[]> Materials = new Dictionary<int, double[]>();
            public Dictionary<int, double> Thicknesses = new Dictionary<int, double>();
            public string[] LoadCases = new string[0];
            public List<Combination> Combinations = new List<Combination>();
            public List<List<Tuple<int, int, double>>> CaseLoads = new List<List<Tuple<int, int, double>>>();
            /// <summary>Per combination: shell id to 2 x 5 x 6 stresses.</summary>
            public List<Dictionary<int, double[]>> Results = new List<Dictionary<int, double[]>>();
        }

        static readonly Dictionary<int, Model> models = new Dictionary<int, Model>();
        static int lastHandle;

        internal static Model Get(int handle) { lock (models) return models[handle]; }

        public static pribeniaIStructure* CreateStructure()
        {
            var p = (pribeniaIStructure*)Marshal.AllocHGlobal(sizeof(pribeniaIStructure));
            lock (models)
            {
                p->handle = ++lastHandle;
                models[p->handle] = new Model();
            }
            return p;
        }

        public static void ReleaseStructure(pribeniaIStructure* p)
        {
            lock (models) models.Remove(p->handle);
            Marshal.FreeHGlobal((System.IntPtr)p);
        }

        static void Status(Model m, string text)
        {
            if (m.StatusMessage != IntPtr.Zero) Marshal.GetDelegateForFunctionPointer(m.StatusMessage, typeof(StatusMessage)).DynamicInvoke(text);
        }

        static void List(Model m, string type, string text)
        {
            if (m.ListMessage != IntPtr.Zero) Marshal.GetDelegateForFunctionPointer(m.ListMessage, typeof(ListMessage)).DynamicInvoke(type, text);
        }

        /// <summary>Runs every combination; false, with an error listed, when the model cannot be run.</summary>
        internal static bool Run(Model m)
        {
            m.Results.Clear();
            Status(m, "Static analysis: " + m.Nodes.Count + " nodes, " + m.Shells.Count + " shells");
            var missing = m.Shells.Values.SelectMany(s => s.Nodes).FirstOrDefault(n => !m.Nodes.ContainsKey(n));
            if (m.Shells.Count == 0 || missing != 0 || m.Shells.Values.Any(s => !m.Thicknesses.ContainsKey(s.Thickness)))
            {
                List(m, "Error", missing != 0 ? "Node " + missing + " is not defined" : "No shells or thicknesses");
                return false;
            }
            foreach (var k in m.Combinations)
            {
                Status(m, "Combination " + k.Label);
                var forces = new Dictionary<int, double>();
                for (int i = 0; i < k.Cases.Length; i++)
                {
                    int c = Array.IndexOf(m.LoadCases, k.Cases[i]);
                    if (c < 0 || c >= m.CaseLoads.Count) continue;
                    foreach (var l in m.CaseLoads[c].Where(l => l.Item2 == 2 && m.Nodes.ContainsKey(l.Item1)))
                        forces[l.Item1] = (forces.TryGetValue(l.Item1, out var f) ? f : 0) + k.Factors[i] * l.Item3;
                }
                var cutX = new Cut(forces.Select(f => Tuple.Create(m.Nodes[f.Key][0], f.Value)), Extent(m, 1));
                var cutY = new Cut(forces.Select(f => Tuple.Create(m.Nodes[f.Key][1], f.Value)), Extent(m, 0));
                m.Results.Add(m.Shells.ToDictionary(s => s.Key, s => Stresses(m, s.Value, cutX, cutY)));
            }
            List(m, "Info", m.Combinations.Count + " combinations solved");
            Status(m, "Static analysis finished");
            return true;
        }

        /// <summary>2 faces x 5 points (centre, then the four nodes) x 6 components (xx, yy, zz, xy, yz, zx).</summary>
        static double[] Stresses(Model m, Shell s, Cut cutX, Cut cutY)
        {
            double t = m.Thicknesses[s.Thickness];
            var points = new List<double[]> { new[] { s.Nodes.Average(n => m.Nodes[n][0]), s.Nodes.Average(n => m.Nodes[n][1]) } };
            points.AddRange(s.Nodes.Select(n => m.Nodes[n]));
            var r = new double[60];
            for (int p = 0; p < 5; p++)
            {
                r[p * 6] = 6 * cutX.MomentAt(points[p][0]) / (t * t);
                r[p * 6 + 1] = 6 * cutY.MomentAt(points[p][1]) / (t * t);
                r[30 + p * 6] = -r[p * 6]; r[30 + p * 6 + 1] = -r[p * 6 + 1];
            }
            return r;
        }

        /// <summary>Loads along one axis, summed in order, giving the moment per width at a cut.</summary>
        class Cut
        {
            readonly double[] at, force, moment;
            readonly double width;
            public Cut(IEnumerable<Tuple<double, double>> loads, double width)
            {
                var l = loads.OrderBy(x => x.Item1).ToArray();
                at = l.Select(x => x.Item1).ToArray(); force = new double[l.Length + 1]; moment = new double[l.Length + 1];
                for (int i = 0; i < l.Length; i++) { force[i + 1] = force[i] + l[i].Item2; moment[i + 1] = moment[i] + l[i].Item2 * l[i].Item1; }
                this.width = width;
            }
            /// <summary>The moment of the loads lying before c about c, per width.</summary>
            public double MomentAt(double c)
            {
                int n = Array.BinarySearch(at, c);
                if (n < 0) n = ~n; else while (n > 0 && at[n - 1] == c) n--;
                return (c * force[n] - moment[n]) / width;
            }
        }

        static double Extent(Model m, int axis)
        {
            double e = m.Nodes.Values.Max(n => n[axis]) - m.Nodes.Values.Min(n => n[axis]);
            return e > 0 ? e : 1;
        }
    }
}
