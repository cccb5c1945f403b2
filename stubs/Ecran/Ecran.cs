// Stand-in for the 2D calculation kernel of the walls (ecran_ldk.exe; ecran_mono.exe under the
// PelviRen protection). The real kernel is a whole soil-structure engine and is not rebuilt here:
// this plain stand-in lets the program's calculation path (Project.Calcule) run end to end.
// It does what the program expects of the kernel's files: it reads inputEcran.txt beside itself (the
// quoted path of the geometry file <calc>/file.ik001 that K0Encoder writes), reads from that file
// the walls, their initial soils, the water level, the phases and the levels the wall is cut at,
// and writes beside it the result files the K0Decoder reads: .ok011 (one line per wall node and
// phase), .ok013 (passive resultants), .ok015 (anchor forces: none), .info (iterations) and, when
// the project asks for ULS checks, the ULS files .ok061/.ok071/.ok081, .ok062/.ok072/.ok082 and
// the empty .ok021/.ok023/.ok065/.okz01.
// The values are NOT a real soil-structure computation: every phase gets the geostatic state of the
// initial ground on both sides (vertical effective stress, water pressure, at-rest, active and
// passive pressures from K0, Ka, Kp), the works of the phases are ignored, and displacements,
// rotations, internal forces and anchor forces are zero. Exit code 0 on success, otherwise the
// reason is written on the standard output.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Ecran
{
    internal static partial class Program
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private const double GammaW = 10;
        private const double MaxStep = 0.5;

        private sealed class Wall
        {
            public int Number;
            public List<double[]> Soils = new List<double[]>();
            public double Water;
            public List<double> Levels = new List<double>();
        }

        private static int Main()
        {
            string list = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inputEcran.txt");
            if (!File.Exists(list))
            {
                Console.WriteLine("No calculation asked: " + list + " is missing.");
                return 2;
            }
            string ik001 = File.ReadAllText(list, Encoding.GetEncoding(1252)).Trim().Trim('"');
            // A 3D project leaves the mesh and phasing files of the 3D kernel in the folder instead.
            if (!File.Exists(ik001) && File.Exists(Path.Combine(Path.GetDirectoryName(ik001), "0_maill.txt")))
                return Calcule3D(Path.GetDirectoryName(ik001));
            if (!File.Exists(ik001))
            {
                Console.WriteLine("Input file not found: " + ik001);
                return 3;
            }
            try
            {
                Calcule(ik001.Substring(0, ik001.Length - Path.GetExtension(ik001).Length));
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("Invalid input " + ik001 + ": " + e.Message);
                return 4;
            }
        }

        private static double[] Numbers(string line) =>
            line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(n => double.Parse(n, Inv)).ToArray();

        private static void Calcule(string basePath)
        {
            // The file's layout is documented at the top of the program's Ik001Encoder.
            List<string> lines = File.ReadAllLines(basePath + ".ik001").Where(l => l.Trim().Length > 0 && !l.StartsWith("//")).ToList();
            int i = 0;
            double[] header = Numbers(lines[i++]);
            int nbWalls = (int)header[0], nbPhases = (int)header[1];
            bool depths = header[2] == 2, uls = header[3] == 1;
            // Depths grow downwards: the stand-in works on elevations and writes the levels as read.
            double Elevation(double v) => depths ? -v : v;

            var walls = new List<Wall>();
            for (int w = 0; w < nbWalls; w++)
            {
                double[] wall = Numbers(lines[i++]);
                var current = new Wall { Number = (int)wall[0] };
                i += (int)wall[3];
                int nbSoils = (int)Numbers(lines[i++])[0];
                for (int s = 0; s < nbSoils; s++)
                    current.Soils.Add(Numbers(lines[i++]));
                current.Water = Numbers(lines[i++])[0];
                walls.Add(current);
            }
            // Action definitions ("type count" then its lines) up to the "0" line.
            while (lines[i].Trim() != "0")
                i += 1 + (int)Numbers(lines[i])[1];
            i++;
            for (int p = 1; p < nbPhases; p++)
            {
                int blocks = (int)Numbers(lines[i++])[1];
                for (int b = 0; b < blocks; b++)
                    i += 1 + (int)Numbers(lines[i])[2];
                i += 2 * nbWalls;
            }
            foreach (Wall wall in walls)
            {
                int count = (int)Numbers(lines[i++])[0];
                var levels = new List<double>();
                for (int k = 0; k < count; k++)
                    levels.Add(Numbers(lines[i++])[0]);
                // The wall's nodes: its characteristic levels, at most MaxStep apart.
                for (int k = 0; k < levels.Count; k++)
                {
                    wall.Levels.Add(levels[k]);
                    if (k + 1 == levels.Count) break;
                    int cuts = (int)Math.Ceiling(Math.Abs(levels[k + 1] - levels[k]) / MaxStep - 1e-9);
                    for (int c = 1; c < cuts; c++)
                        wall.Levels.Add(levels[k] + (levels[k + 1] - levels[k]) * c / cuts);
                }
            }

            var ok011 = new List<string>();
            var ok013 = new List<string>();
            var info = new List<string>();
            var nodes = new Dictionary<Wall, List<double[]>>();
            foreach (Wall wall in walls)
            {
                nodes[wall] = wall.Levels.Select(level => Node(wall, level, Elevation)).ToList();
                Console.WriteLine($"Wall {wall.Number}: {wall.Levels.Count} nodes");
            }
            for (int p = 1; p < nbPhases; p++)
            {
                Console.WriteLine($"Phase {p}/{nbPhases - 1}");
                foreach (Wall wall in walls)
                {
                    // Line: phase, wall, two unused values, then the results LigneResultatsELS takes.
                    foreach (double[] n in nodes[wall])
                        ok011.Add(Line(p, wall.Number, 0, 0, n[0], 0, 0, 0, 0, n[1], n[1], n[2], n[2], n[3], n[3], n[4], n[4], n[5], n[5], n[6], n[6], 0, n[2], n[2], 0, 0, 0));
                    // Passive resultants (mobilised = at rest, mobilisable = passive) and their ratios.
                    double mobilised = Resultant(nodes[wall], 2, Elevation), mobilisable = Resultant(nodes[wall], 6, Elevation);
                    double ratio = mobilisable > 0 ? mobilised / mobilisable : 0;
                    ok013.Add(Line(p, wall.Number, mobilised, mobilised, mobilisable, mobilisable, ratio, ratio));
                }
                info.Add(Line(1, p, 1));
            }
            File.WriteAllLines(basePath + ".ok011", ok011);
            File.WriteAllLines(basePath + ".ok013", ok013);
            File.WriteAllLines(basePath + ".ok015", new string[0]);
            File.WriteAllLines(basePath + ".info", info);
            if (uls)
                WriteUls(basePath, walls, nodes, nbPhases);
        }

        /// <summary>
        /// The ULS files, read phase after phase (1..n-1), wall after wall: two synthesis lines
        /// (.ok061), four lines of the MEL blocks (.ok071, .ok081), and the node tables (.ok062,
        /// .ok072, .ok082: "phase count" then the nodes); no line in the others.
        /// </summary>
        private static void WriteUls(string basePath, List<Wall> walls, Dictionary<Wall, List<double[]>> nodes, int nbPhases)
        {
            var synthesis = new List<string>();
            var mel = new List<string>();
            var tables = new List<string>();
            string zeros = string.Join(" ", Enumerable.Repeat("0", 40));
            for (int p = 1; p < nbPhases; p++)
                foreach (Wall wall in walls)
                {
                    synthesis.Add($"{p} {wall.Number} {zeros}");
                    synthesis.Add($"{p} {wall.Number} {zeros}");
                    for (int k = 0; k < 4; k++)
                        mel.Add($"{p} {wall.Number} {zeros}");
                    tables.Add(Line(p, nodes[wall].Count));
                    foreach (double[] n in nodes[wall])
                        // Line: phase, wall, two unused values, then the level, design forces (zero) and
                        // the characteristic pressures LigneResultatsELU takes.
                        tables.Add(Line(p, wall.Number, 0, 0, n[0], 0, 0, n[2], n[2], n[3], n[3], n[5], n[5], n[6], n[6], 0, n[4], n[4], 0, n[4], n[4], 0));
                }
            File.WriteAllLines(basePath + ".ok061", synthesis);
            File.WriteAllLines(basePath + ".ok071", mel);
            File.WriteAllLines(basePath + ".ok081", mel);
            foreach (string table in new[] { ".ok062", ".ok072", ".ok082" })
                File.WriteAllLines(basePath + table, tables);
            foreach (string empty in new[] { ".ok021", ".ok023", ".ok065", ".okz01" })
                File.WriteAllLines(basePath + empty, new string[0]);
        }

        /// <summary>
        /// The geostatic state of the initial ground at a level: level, soil state (-2 above the
        /// ground, 1 elastic), at-rest pressure, water pressure, vertical effective stress, active
        /// and passive pressures.
        /// </summary>
        private static double[] Node(Wall wall, double level, Func<double, double> elevation)
        {
            double z = elevation(level);
            double water = double.IsNaN(wall.Water) ? double.NegativeInfinity : elevation(wall.Water);
            double sigma = 0;
            double[] soil = null;
            for (int s = 0; s < wall.Soils.Count; s++)
            {
                double top = elevation(wall.Soils[s][0]);
                double bottom = s + 1 < wall.Soils.Count ? elevation(wall.Soils[s + 1][0]) : double.NegativeInfinity;
                if (z > top) break;
                soil = wall.Soils[s];
                double low = Math.Max(z, bottom);
                // Wet unit weight above the water, submerged below.
                sigma += Math.Max(0, top - Math.Max(low, water)) * soil[1] + Math.Max(0, Math.Min(top, water) - low) * soil[2];
            }
            if (soil == null)
                return new[] { level, -2, 0, 0, 0, 0, 0 };
            double u = Math.Max(0, water - z) * GammaW;
            return new[] { level, 1, soil[5] * sigma, u, sigma, soil[6] * sigma, soil[7] * sigma };
        }

        /// <summary>
        /// The resultant along the wall of one pressure of the nodes (trapezoidal rule).
        /// </summary>
        private static double Resultant(List<double[]> nodes, int column, Func<double, double> elevation)
        {
            double sum = 0;
            for (int k = 1; k < nodes.Count; k++)
                sum += Math.Abs(elevation(nodes[k - 1][0]) - elevation(nodes[k][0])) * (nodes[k - 1][column] + nodes[k][column]) / 2;
            return sum;
        }

        private static string Line(params double[] values) => string.Join(" ", values.Select(v => v.ToString("R", Inv)));
    }
}
