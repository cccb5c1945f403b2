using System.Drawing;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary;

/// <summary>
/// Settings of the program that do not change while it runs: which program this is, the extensions of its files,
/// where its configuration files are, and the colours of its charts and soils.
/// </summary>
public static class Configuration
{
    /// <summary>
    /// The programs built from this code; <see cref="ProgramName"/> says which one runs.
    /// </summary>
    public enum EnumProgram
    {
        KRea,
        PelviRen,
        // The other editions and programs the callers name.
        ACS,
        AM,
        Am,
        AM_RETAIN,
        Digue,
        EC7,
        Ecran,
        enuPelviRen,
        Excavation,
        Foundation,
        GEMPIP,
        GEO,
        K,
        K_Mac,
        K_Rea,
        KAS,
        KDisp,
        km,
        kMb,
        KNAIL,
        Korem,
        KPoints,
        KPRezal,
        KPYADVANCE,
        KRaMe,
        Krea,
        KRea4,
        KREA_CONCEPT,
        KReacteur,
        KReaCV,
        KReaHobby,
        KReaLight,
        KReaLite,
        KReaMultiphase,
        KReaOriginal,
        KReaPro,
        KReaV6ExcelOpenfem,
        KReaWire,
        KRevolutionCoque,
        KTalren,
        KWIN,
        Miverix,
        OBSpiral,
        Octra,
        Palplanche,
        Pieu_cyc,
        PIEUX,
        PieuxKRea,
        Pressiometre,
        Pro,
        SFCM,
        Soutenement,
        Tirants3D_Analyse,
        VisualShoring,
        WinKReaAutoStyle,
        WINP
    }

    /// <summary>
    /// Kinds of the Kerisel-Absi table files (<see cref="GetKaKpFilePath"/>).
    /// </summary>
    public enum EnumFileType
    {
        KaFile,
        KpFile,
        MNPFile,
        KaKpIndexFile,
        MaterielNP,
        SbutelAsY,
        SomElasNP,
        SpousselAs
    }

    /// <summary>
    /// Whether the program runs inside the company (with its extra tools) or at a customer's.
    /// </summary>
    public enum EnumInterne
    {
        Externe,
        Interne
    }

    /// <summary>
    /// The program that runs.
    /// </summary>
    public static EnumProgram ProgramName { get; set; } = EnumProgram.KRea;

    /// <summary>
    /// Inside the company or at a customer's; the start sets it (Interne when the file "krea_interne" stands beside
    /// the program).
    /// </summary>
    public static EnumInterne ModeInterneExterne { get; set; } = EnumInterne.Externe;

    /// <summary>
    /// Folder of the configuration files (options, soils, steel sections, log settings), beside the program.
    /// </summary>
    public static string ConfigurationFolder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config");

    /// <summary>
    /// Folder of the Kerisel-Absi tables, beside the program.
    /// </summary>
    public static string KaKpFolder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KaKp");

    /// <summary>
    /// Elastoplastic behaviour of anchors, struts and supports may be chosen.
    /// </summary>
    public static bool ActivateElastoplasticParameters { get; set; } = true;

    /// <summary>
    /// Fewest points an imposed earth-pressure table must have.
    /// </summary>
    public static int MinPointsFichesMobilisables { get; set; } = 2;

    /// <summary>
    /// The points of an imposed earth-pressure table may lie off the wall.
    /// </summary>
    public static bool AllowFicheMobilisableToConstituate { get; set; } = false;

    /// <summary>
    /// The factors βD (reduction of the stiffness of a sheet-pile wall whose interlocks may slip) offered to the
    /// user, 1 (no reduction) first, which new actions take.
    /// </summary>
    public static readonly double[] BetaDValues = { 1.00, 0.95, 0.90, 0.85, 0.80, 0.75, 0.70, 0.65, 0.60, 0.55, 0.50 };

    #region Files

    /// <summary>
    /// Path of a configuration file, e.g. "ProgramOptions.xml"; the folder is made when missing.
    /// </summary>
    public static string GetConfigurationFilePath(string fileName)
    {
        Directory.CreateDirectory(ConfigurationFolder);
        return Path.Combine(ConfigurationFolder, fileName);
    }

    /// <summary>
    /// Path of a file of the Kerisel-Absi tables, in the sub-folder of its kind (e.g. KaKp/KaFile/12.txt).
    /// </summary>
    public static string GetKaKpFilePath(string fileName, EnumFileType fileType)
    {
        return Path.Combine(KaKpFolder, fileType.ToString(), fileName);
    }

    /// <summary>
    /// Folder first offered to open and save projects.
    /// </summary>
    public static string GetDefaultProjectFilesFolder()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    }

    // Extensions are given upper-case and without their dot, as the callers compare them
    // (Path.GetExtension(path).Replace(".", "").ToUpperInvariant()).

    /// <summary>
    /// Extension of the projects of this version (".kbv").
    /// </summary>
    public static string GetProjectFileExtension()
    {
        return "KBV";
    }

    /// <summary>
    /// Extension of the projects of the first versions (".kwin"), read through OldFile.
    /// </summary>
    public static string GetOldProjectFileExtension()
    {
        return "KWIN";
    }

    /// <summary>
    /// Extension of the left-wall file of an old double-wall project.
    /// </summary>
    public static string GetOldLeftProjectFileExtension()
    {
        return "KWG";
    }

    /// <summary>
    /// Extension of the right-wall file of an old double-wall project.
    /// </summary>
    public static string GetOldRightProjectFileExtension()
    {
        return "KWD";
    }

    /// <summary>
    /// Extension of the version 3 projects, upgraded when opened.
    /// </summary>
    public static string GetV3ProjectFileExtension()
    {
        return "K3";
    }

    /// <summary>
    /// Extension of the version 4 projects (".k4"), saved again under the current extension when opened.
    /// </summary>
    public static string GetV4ProjectFileExtension()
    {
        return "K4";
    }

    /// <summary>
    /// Extension of the version 5 projects.
    /// </summary>
    public static string GetV5ProjectFileExtension()
    {
        return "K5";
    }

    /// <summary>
    /// Extension of the projects written as script (text).
    /// </summary>
    public static string GetScriptFileExtension()
    {
        return "KSC";
    }

    /// <summary>
    /// Extension of the zip that holds the results of a project (".res").
    /// </summary>
    public static string GetResultFileExtension()
    {
        return "RES";
    }

    #endregion

    #region Colours

    /// <summary>
    /// Colours of the result curves, one per curve of a chart.
    /// </summary>
    public static readonly Color[] ChartLineDefaultColor = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown };

    /// <summary>
    /// Colours of the earth and water pressures shown apart (active, passive, water...).
    /// </summary>
    public static readonly Color[] ChartLineDecomposeeColor = { Color.SaddleBrown, Color.Peru, Color.RoyalBlue, Color.DarkGreen, Color.Gray, Color.Goldenrod };

    /// <summary>
    /// Colours of the design values (ULS), set beside the characteristic ones.
    /// </summary>
    public static readonly Color[] ChartLineValeurCalculColor = { Color.DarkRed, Color.DarkBlue, Color.DarkGreen, Color.DarkMagenta, Color.DarkCyan, Color.DarkGoldenrod };

    /// <summary>
    /// Design values of the pressures shown apart.
    /// </summary>
    public static readonly Color[] ChartLineDecomposeeCalculColor = { Color.Sienna, Color.Chocolate, Color.MediumBlue, Color.SeaGreen, Color.DimGray, Color.DarkKhaki };

    /// <summary>
    /// Colours of the curves of several phases drawn together.
    /// </summary>
    public static readonly Color[] ChartLineGroupColor = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown, Color.Teal, Color.Olive, Color.Navy, Color.Maroon };

    /// <summary>
    /// Colours of the curves of the Eurocode 7 checks.
    /// </summary>
    public static readonly Color[] ChartLineEC7Color = { Color.Crimson, Color.MediumBlue, Color.ForestGreen, Color.DarkOrange, Color.Indigo, Color.Sienna };

    /// <summary>
    /// Colours of the envelopes (minimum, maximum...).
    /// </summary>
    public static readonly Color[] ChartLineEnveloppeColor = { Color.Blue, Color.Red, Color.SteelBlue, Color.IndianRed, Color.Green, Color.DarkOrange };

    /// <summary>
    /// Colours given in turn to new soil layers.
    /// </summary>
    private static readonly Color[] SoilColors =
    {
        Color.FromArgb(222, 184, 135), Color.FromArgb(189, 183, 107), Color.FromArgb(210, 180, 140),
        Color.FromArgb(188, 143, 143), Color.FromArgb(244, 164, 96), Color.FromArgb(143, 188, 143),
        Color.FromArgb(205, 133, 63), Color.FromArgb(176, 196, 222), Color.FromArgb(240, 230, 140),
        Color.FromArgb(160, 82, 45)
    };

    /// <summary>
    /// Colour of the <paramref name="index"/>-th soil layer; the colours come round again after the tenth.
    /// </summary>
    public static Color DefaultSoilColor(int index)
    {
        int i = index % SoilColors.Length;
        return SoilColors[i < 0 ? i + SoilColors.Length : i];
    }

    /// <summary>
    /// The colours of <paramref name="soils"/> as a colour dialog takes its custom colours.
    /// </summary>
    public static int[] GetCustomColorsFromSoilList(IEnumerable<Soil> soils)
    {
        return soils == null ? new int[0] : soils.Where(s => s != null).Select(s => s.RgbCouleur).ToArray();
    }

    #endregion
}
