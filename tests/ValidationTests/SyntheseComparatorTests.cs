/*
 * Checks SyntheseComparator using synthesis XML files written directly by the test: a reference
 * folder holds .krea projects with their _SYNTHESE.xml files, and a new folder holds the
 * recalculated syntheses. The comparison runs asynchronously and raises ComparaisonCompleted, so
 * the test waits on an event before reading the CSV. The CSV has one extra line plus one line per
 * reference project. SyntheseComparaison can also be built for a single project and turned into
 * its CSV line.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using KReaValidationResultat;
using Xunit;

public class SyntheseComparatorTests
{
    /// <summary>
    /// Writes a synthesis with one ELS line for phase 1 in which every value is fixed except
    /// momentMax, so that field is the only one that can differ between the two folders.
    /// </summary>
    private static void WriteSynthese(string path, double momentMax)
    {
        var synthese = new ProjectSyntheseResult { version = "1" };
        synthese.syntheseELSEcran1.lignesSyntheseELS = new List<LigneResultatELSSynthese>
        {
            new LigneResultatELSSynthese { NumeroPhase = 1, deplacementEnTete = 2, deplacementMax = 3, momentMax = momentMax, effortTranchantMax = 4, rapportButee = 5, effortsAncrages = new[] { 10d } }
        };
        synthese.SaveToXML(path);
    }

    [Fact]
    public void ComparisonWritesOneCsvLinePerReferenceProject()
    {
        string root = Path.Combine(Path.GetTempPath(), "synth" + Path.GetRandomFileName());
        // The folder paths end with a separator because file names are appended by plain
        // concatenation.
        string refDir = Path.Combine(root, "ref") + Path.DirectorySeparatorChar;
        string newDir = Path.Combine(root, "new") + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(refDir);
        Directory.CreateDirectory(newDir);
        foreach (string name in new[] { "same", "moved" })
        {
            // The empty .krea files mark which projects the reference folder contains.
            File.WriteAllText(refDir + name + ".krea", "");
            WriteSynthese(refDir + name + "_SYNTHESE.xml", 100);
        }
        WriteSynthese(newDir + "same_SYNTHESE.xml", 100);
        // For moved, the moment goes from 100 to 150, a relative deviation of (150 - 100) / 100 =
        // 0.5, which is the last CSV field.
        WriteSynthese(newDir + "moved_SYNTHESE.xml", 150);

        var comparator = new SyntheseComparator(new SyntheseContext(refDir, newDir, "krea", ".krea"));
        var done = new ManualResetEventSlim();
        comparator.ComparaisonCompleted += (s, e) => done.Set();
        string output = Path.Combine(root, "out.csv");
        comparator.DemarreComparaison(output);
        // Waits at most 10 seconds for the completion event.
        Assert.True(done.Wait(10000));

        string[] lines = File.ReadAllLines(output);
        Assert.Equal(3, lines.Length);
        Assert.Contains("same;non;oui;oui;non;non;0", lines);
        // The decimal separator follows the culture, so commas are turned into points before
        // comparing.
        Assert.Contains(lines, l => l.Replace(',', '.') == "moved;non;oui;oui;non;non;0.5");
    }

    [Fact]
    public void MissingNewCalculationIsReportedWithoutDeviation()
    {
        string root = Path.Combine(Path.GetTempPath(), "synth" + Path.GetRandomFileName());
        string refDir = Path.Combine(root, "ref") + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(refDir);
        WriteSynthese(refDir + "lost_SYNTHESE.xml", 100);

        // The new folder does not exist, so no new synthesis is found for lost.
        var comparaison = new SyntheseComparaison(new SyntheseContext(refDir, Path.Combine(root, "none") + Path.DirectorySeparatorChar, "krea", ".krea"), "lost");

        // Compared with the line for same, the fourth field becomes non, and the deviation stays
        // 0.
        Assert.Equal("lost;non;oui;non;non;non;0", comparaison.ToCSV());
    }
}
