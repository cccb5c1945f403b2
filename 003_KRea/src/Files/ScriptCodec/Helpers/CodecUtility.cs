/*
 * Maps script instruction words and action kinds to the codec objects that read and write them.
 * Each instruction string holds the accepted spellings of one word, joined by '|'. GetCodec
 * upper-cases an incoming word and looks it up in order: first among global options, then among 3D
 * codecs when the project is 3D, then among 2D codecs. When a phase is current, it swaps in a
 * phase-specific codec. GetActionCodec works the other way, from an EnumActions value to a codec,
 * and prefers 3D entries in 3D projects. The static tables are built once when the type
 * initializes and are shared by every caller, while the regex properties and Localize overloads
 * give the parser patterns and localized error text.
 */
namespace KRea.Files.ScriptCodec.Helpers;

using KRea.Files.ScriptCodec.Actions.Anchors;
using KRea.Files.ScriptCodec.Actions.Automatic;
using KRea.Files.ScriptCodec.Actions.Loads;
using KRea.Files.ScriptCodec.Actions.Options;
using KRea.Files.ScriptCodec.Actions.Work;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using KRea.Files.ScriptCodec.ProjectData;
using DevExpress.Utils.Extensions;

/// <summary>
/// The static tables at the end are filled during type initialization. A duplicate key within any
/// one of them makes its collection initializer throw, which surfaces as a
/// TypeInitializationException on the first use of any member of this class, so keys must stay
/// unique per table.
/// </summary>
public static class CodecUtility
{
    /// <summary>
    /// Matches an optional sign, then an integer part that has no leading zero unless it is exactly
    /// 0, then an optional fraction and an optional exponent. For example, "-12.5e+3" and "0.75"
    /// match in full. The fraction needs at least one digit after the dot, so in "3." only "3"
    /// matches.
    /// </summary>
    public static string NumbersRegex { get => @"[+\-]?(?:0|[1-9]\d*)(?:\.\d+)?(?:[eE][+\-]?\d+)?"; }
    /// <summary>
    /// Builds one case-insensitive pattern from AllInstructions joined with '|'. The '|' inside
    /// each key also acts as an alternation bar, so every alias becomes its own alternative, and
    /// the order of AllInstructions sets which alternative the engine tries first.
    /// </summary>
    public static string InstructionsRegex { get => @"(?i)(?<=\s|^|\W)" + string.Join("|", CodecUtility.AllInstructions) + @"(?=\s|$|\W)"; }
    public static string CommentsRegex { get => @"(\/\/.+?$|\/\*.+?\*\/)"; }
    /// <summary>
    /// Lazy match from one double quote to the next, so a quote inside the text would end the match
    /// early. EscapeString strips double quotes from phase comments, so their text holds none.
    /// </summary>
    public static string StringRegex { get => "\".+?\""; }
    /// <summary>
    /// Captures six hexadecimal digits after '#' as group 1, so "#1a2b3c" yields "1a2b3c". The
    /// class is written in lowercase, so uppercase digits match only when the caller adds a
    /// case-insensitive option.
    /// </summary>
    public static string ColorRegex { get => "#([a-f0-9]{6})"; }

    public static string[] AllInstructions
    {
        // Gathers the keys of the 2D, option and 3D tables plus the LEM and SSIM words. No table
        // here maps those two words, so GetCodec still throws for them. Keys shared by the 2D and
        // 3D tables, such as the soil, excavation or anchor words, appear twice. The result is
        // sorted in descending order with the default string comparer, and each entry keeps its
        // own aliases in their written order.
        get => matchingInstructionCodec.Keys.ToArray()
            .Concat(matchingOptionInstructionCodec.Keys.ToArray())
            .Concat(matchingInstruction3DCodec.Keys.ToArray())
            .Concat([LemInstruction, SsimInstruction])
            .ToArray()
            .OrderByDescending(s => s)
            .ToArray();
    }

    /// <summary>
    /// Holds only the global option keys. Each entry may still carry several '|'-separated aliases,
    /// so callers split them if they need single words.
    /// </summary>
    public static string[] AllOptionInstructions { get => matchingOptionInstructionCodec.Keys.ToArray(); }

    /// <summary>
    /// Resolves a script word to its codec, and the search order matters. Option words win over
    /// everything, and 3D words are tried only for 3D projects. Anything not found there falls back
    /// to the 2D table, so in a 3D project a word such as Zw, Phase or Ecran, which has no 3D
    /// entry, still gets its 2D codec. Example: "sol" in a 3D project with phase index 2 becomes
    /// "SOL" and matches "Sol|Soil" in the 3D table. That key is also in the 3D in-phase table, so
    /// the method returns SoilModification3DCodec.
    /// </summary>
    public static IV5ScriptCodec GetCodec(IV5ScriptDecoderState state, string instruction, Project project)
    {
        // Upper-cased once with the invariant culture, because TryFindMatchingKey upper-cases only
        // the keys and compares them with this value. Any casing in the script therefore matches.
        string instrUpper = instruction.ToUpperInvariant();

        // Options globales
        if (TryFindMatchingKey(matchingOptionInstructionCodec.Keys, instrUpper, out var optAlias))
        {
            // Option codecs are returned before the phase index is read, so an option word behaves
            // the same inside and outside phases.
            return matchingOptionInstructionCodec[optAlias];
        }

        // 3D
        if (project?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D
            && TryFindMatchingKey(matchingInstruction3DCodec.Keys, instrUpper, out var codec3dAlias))
        {
            // Any phase index of 0 or more counts as being inside a phase. Only then is the
            // in-phase table consulted, and a negative index always yields the ordinary codec.
            if (state.CurrentPhaseIndex > -1)
            {
                // Only the soil word has an in-phase 3D entry, so every other 3D word keeps its
                // ordinary codec inside phases too.
                if (matchingInstructionInPhase3DCodec.ContainsKey(codec3dAlias))
                {
                    return matchingInstructionInPhase3DCodec[codec3dAlias];
                }
            }

            // Reached for a 3D word outside a phase, or for a 3D word that has no in-phase
            // variant.
            return matchingInstruction3DCodec[codec3dAlias];
        }

        // 2D
        if (TryFindMatchingKey(matchingInstructionCodec.Keys, instrUpper, out var codecAlias))
        {
            // Same phase rule as the 3D branch, applied to the 2D in-phase table. For the soil
            // word, this picks SoilModificationCodec instead of InitialLayersCodec.
            if (state.CurrentPhaseIndex > -1)
            {
                if (matchingInstructionInPhaseCodec.ContainsKey(codecAlias))
                {
                    return matchingInstructionInPhaseCodec[codecAlias];
                }
            }

            return matchingInstructionCodec[codecAlias];
        }

        // Reached when no table knows the word. This includes 3D-only words such as Radier, Poutre
        // or Bracon in a project that is not 3D. The exception carries the current line index and
        // line text taken from the decoder state.
        throw new CodecParsingException(
            state.CurrentLineIndex,
            state.CurrentLine.ToString(),
            "Unknowed instruction");
    }

    /// <summary>
    /// Picks the codec that writes a given action back to script. In a 3D project the 3D table is
    /// tried first and the 2D table is the fallback, so an action such as EnumActions.Tirant, which
    /// has no 3D entry, still gets AnchorCodec. A null project, or one whose type is not Projet3D,
    /// never consults the 3D table. An action found in neither table gets a MissingCodec instead of
    /// an exception, so writing a project never stops on an unmapped action.
    /// </summary>
    public static IV5ScriptCodec GetActionCodec(EnumActions typeAction, Project? project)
    {
        if (project?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D && matchingAction3DCodec.TryGetValue(typeAction, out var action3DCodec))
            return action3DCodec;

        if (matchingActionCodec.TryGetValue(typeAction, out var actionCodec))
            return actionCodec;

        // For an unmapped enum value X, the MissingCodec receives the text "    // Missing codec
        // for EnumActions.X", with four leading spaces.
        return new MissingCodec($"    // Missing codec for EnumActions.{typeAction}");
    }

    /// <summary>
    /// Builds the lookup key by prefixing "CodecParsingError." to key, so "Foo" becomes
    /// "CodecParsingError.Foo". It searches the UserDefined group of the shared Project.Localizer,
    /// then fills {0} with arg0. string.Format throws FormatException when the localized text
    /// refers to a placeholder beyond {0}.
    /// </summary>
    public static string Localize(string key, string arg0)
    {
        var s = Project.Localizer[
            $"CodecParsingError.{key}",
            LocalizedGroup.UserDefined];

        return string.Format(s, arg0);
    }

    /// <summary>
    /// Same lookup as the one-argument overload, but it fills both {0} and {1}. A localized text
    /// that uses only {0} simply ignores arg1.
    /// </summary>
    public static string Localize(string key, string arg0, string arg1)
    {
        var s = Project.Localizer[
            $"CodecParsingError.{key}",
            LocalizedGroup.UserDefined];

        return string.Format(s, arg0, arg1);
    }

    /// <summary>
    /// Returns the localized text as it is, with no formatting, so any braces in it stay literal.
    /// </summary>
    public static string Localize(string key)
    {
        return Project.Localizer[
            $"CodecParsingError.{key}",
            LocalizedGroup.UserDefined];
    }

    /// <summary>
    /// Accepts a key if its whole upper-cased text equals the word, or if any of its '|'-separated
    /// aliases does. For example, "WALL" matches "Ecran|Wall" through the split. A single-alias key
    /// such as "Zw" splits into itself, so both tests agree for it. instrUpper must already be
    /// upper-cased, because only the keys are converted here.
    /// </summary>
    private static bool TryFindMatchingKey(IEnumerable<string> keys, string instrUpper, out string? match)
    {
        match = keys.Find(n =>
                    n.ToUpperInvariant() == instrUpper
                    || n.ToUpperInvariant().Split('|').Contains(instrUpper),
                n => n);

        // Found means a key that is neither null nor empty. Callers then index the same dictionary
        // with it, which works only because the identity selector above hands back the key string
        // itself.
        return !string.IsNullOrEmpty(match);
    }

    /// <summary>
    /// Each instruction string is used whole as a table key and is split on '|' for matching.
    /// Editing one changes both the words the parser accepts and the entry AllInstructions exposes.
    /// </summary>
    internal static string WallInstruction { get => @"Ecran|Wall"; }
    internal static string Structure3DInstruction { get => @"Structure3D|Structure3D"; }
    internal static string WaterLevelInstruction { get => @"Zw"; }
    /// <summary>
    /// This one word maps to four codecs depending on project type and whether a phase is current:
    /// InitialLayersCodec, SoilModificationCodec, InitialSoil3DCodec and SoilModification3DCodec.
    /// </summary>
    internal static string LayerInstruction { get => @"Sol|Soil"; }
    internal static string StageInstruction { get => @"Phase|Stage"; }
    internal static string IssCalculationInstruction { get => @"CalculMiss|IssCalculation"; }
    internal static string PartialFactorsInstruction { get => @"CoefficientsPartiels|PartialFactors"; }
    internal static string ReducedPressureInstruction { get => @"PousseeReduite|ReducedPressure"; }
    internal static string LEMOptionInstruction { get => @"OptionsMEL|LEMOption"; }
    internal static string SSIMOptionInstruction { get => @"OptionsMISS|SSIMOption"; }
    internal static string SeismicInstruction { get => @"Seisme|Seismic"; }
    internal static string ExcavationInstruction { get => @"Excavation"; }
    internal static string WaterInstruction { get => @"Eau|Water"; }
    internal static string BackfillInstruction { get => @"Remblaiement|Backfill"; }
    internal static string ImposedPressureInstruction { get => @"PressionsImposees|ImposedPressure"; }
    /// <summary>
    /// Both spellings are identical, so the split yields the same word twice, which matching
    /// accepts the same as one.
    /// </summary>
    internal static string BerlinoiseInstruction { get => @"Berlinoise|Berlinoise"; }
    internal static string WallGeometryInstruction { get => @"GeometrieEcran|WallGeometry"; }
    internal static string WallRigidityInstruction { get => @"RigiditeEcran|WallRigidity"; }
    internal static string WallModificationInstruction { get => @"ModificationEcran|WallModification"; }
    internal static string AnchorInstruction { get => @"Tirant|Anchor"; }
    internal static string StrutInstruction { get => @"Buton|Strut"; }
    internal static string Buton3DInstruction { get => @"Buton3D|Strut3D"; }
    internal static string GroupeButonInstruction { get => @"GroupeButon|GroupStrut"; }
    internal static string GroupeTirantScelleInstruction { get => @"GroupeTirantScelle|GroupAnchor"; }
    internal static string EmbedmentInstruction { get => @"Encastrement|Embedment"; }
    internal static string WallingInstruction { get => @"Lierne|Walling"; }
    internal static string SurfaceSupportInstruction { get => @"AppuiSurfacique|SurfaceSupport"; }
    internal static string LinLinkInstruction { get => @"LiaisonLineique|LineincLinkingAnchor"; }
    internal static string TirantLiaison3DInstruction { get => @"TirantLiaison|LinkingAnchor"; }
    internal static string SlabInstruction { get => @"Dalle|Slab"; }
    internal static string RadierInstruction { get => @"Radier|Raft"; }
    internal static string Poutre3DInstruction { get => @"Poutre|Beam"; }
    internal static string BraconInstruction { get => @"Bracon|Raker"; }
    internal static string CaquotInstruction { get => @"Caquot"; }
    internal static string BoussinesqInstruction { get => @"Boussinesq"; }
    internal static string GrauxInstruction { get => @"Graux"; }
    internal static string MomentInstruction { get => @"Moment"; }
    internal static string ForceInstruction { get => @"Force"; }
    internal static string TrapLoadInstruction { get => @"ChaTrap|TrapLoad"; }
    internal static string ChargeSurfaciqueInstruction { get => @"ChargeSurfacique|SurfaceLoad"; }

    /// <summary>
    /// Each codec property creates a new instance on every read. The tables below read them once
    /// during type initialization, so each table entry holds one instance reused for all later
    /// lookups. A property that appears in two tables, such as CaquotCodec, gives each table its
    /// own separate instance.
    /// </summary>
    private static IV5ScriptCodec WallCodec { get => new InitialWallCodec(); }
    private static IV5ScriptCodec Structure3DCodec { get => new Structure3DCodec(); }
    private static IV5ScriptCodec InitialSoil3DCodec { get => new InitialSoil3DCodec(); }
    private static IV5ScriptCodec InitialLayersCodec { get => new InitialLayersCodec(); }
    private static IV5ScriptCodec WaterLevelCodec
    {
        // No setter delegate is passed to this DataValueCodec, unlike the string, bool and enum
        // codecs. NaN is the numeric argument that follows the getter.
        get => new DataValueCodec(
            WaterLevelInstruction,
            (state, project) =>
            {
                // CurrentWallProjectData receives the project, so the water level comes from
                // whichever wall the decoder state currently selects.
                return state.CurrentWallProjectData(project).NiveauPhreatique;
            },
            double.NaN);
    }
    private static IV5ScriptCodec StageCodec { get => new StageCodec(); }
    private static IV5ScriptCodec IssCalculationCodec { get => new IssCalculationCodec(); }
    private static IV5ScriptCodec PartialFactorsCodec { get => new PartialFactorsCodec(); }
    private static IV5ScriptCodec ReducedPressureCodec { get => new ReducedPressureCodec(); }
    private static IV5ScriptCodec LEMOptionCodec { get => new LEMOptionCodec(); }
    private static IV5ScriptCodec SSIMOptionCodec { get => new SSIMOptionCodec(); }
    private static IV5ScriptCodec SeismicCodec { get => new SeismicCodec(); }
    private static IV5ScriptCodec ExcavationCodec { get => new ExcavationCodec(); }
    private static IV5ScriptCodec Excavation3DCodec { get => new Excavation3DCodec(); }
    private static IV5ScriptCodec WaterCodec { get => new WaterCodec(); }
    private static IV5ScriptCodec Water3DCodec { get => new Water3DCodec(); }
    private static IV5ScriptCodec SoilModificationCodec { get => new SoilModificationCodec(); }
    private static IV5ScriptCodec SoilModification3DCodec { get => new SoilModification3DCodec(); }
    private static IV5ScriptCodec BackfillCodec { get => new BackfillCodec(); }
    private static IV5ScriptCodec Remblaiement3DCodec { get => new Remblaiement3DCodec(); }
    private static IV5ScriptCodec ImposedPressureCodec { get => new ImposedPressureCodec(); }
    private static IV5ScriptCodec ImposedPressure3DCodec { get => new ImposedPressure3DCodec(); }
    private static IV5ScriptCodec WallRigidityCodec { get => new WallRigidityCodec(); }
    private static IV5ScriptCodec WallModification3DCodec { get => new WallModification3DCodec(); }
    private static IV5ScriptCodec WallGeometryCodec { get => new WallGeometryCodec(); }
    private static IV5ScriptCodec BerlinoiseCodec { get => new BerlinoiseCodec(); }
    /// <summary>
    /// From here several codecs are internal rather than private, so other classes in the assembly
    /// can read them, and each read still builds a fresh instance.
    /// </summary>
    internal static IV5ScriptCodec AnchorCodec { get => new AnchorCodec(); }
    internal static IV5ScriptCodec StrutCodec { get => new StrutCodec(); }
    internal static IV5ScriptCodec Buton3DCodec { get => new Buton3DCodec(); }
    internal static IV5ScriptCodec Buton3DMultipleCodec { get => new Buton3DMultipleCodec(); }
    internal static IV5ScriptCodec TirantScelle3DCodec { get => new TirantScelle3DCodec(); }
    internal static IV5ScriptCodec TirantScelle3DMultipleCodec { get => new TirantScelle3DMultipleCodec(); }
    internal static IV5ScriptCodec TirantLiaison3DCodec { get => new TirantLiaison3DCodec(); }
    internal static IV5ScriptCodec EmbedmentCodec { get => new EmbedmentCodec(); }
    internal static IV5ScriptCodec WallingCodec { get => new WallingCodec(); }
    private static IV5ScriptCodec Lierne3DCodec { get => new Lierne3DCodec(); }
    internal static IV5ScriptCodec SurfaceSupportCodec { get => new SurfaceSupportCodec(); }
    internal static IV5ScriptCodec LinLinkCodec { get => new LinLinkCodec(); }
    internal static IV5ScriptCodec SlabCodec { get => new SlabCodec(); }
    internal static IV5ScriptCodec Poutre3DCodec { get => new Poutre3DCodec(); }
    internal static IV5ScriptCodec Poutre3DMultipleCodec { get => new Poutre3DMultipleCodec(); }
    internal static IV5ScriptCodec BraconCodec { get => new BraconCodec(); }
    internal static IV5ScriptCodec Slab3DCodec { get => new Dalle3DCodec(); }
    internal static IV5ScriptCodec Radier3DCodec { get => new Radier3DCodec(); }

    private static IV5ScriptCodec CaquotCodec { get => new CaquotCodec(); }
    private static IV5ScriptCodec Caquot3DCodec { get => new Caquot3DCodec(); }
    private static IV5ScriptCodec BoussinesqCodec { get => new BoussinesqCodec(); }
    private static IV5ScriptCodec Boussinesq3DCodec { get => new Boussinesq3DCodec(); }
    private static IV5ScriptCodec GrauxCodec { get => new GrauxCodec(); }
    private static IV5ScriptCodec MomentCodec { get => new MomentCodec(); }
    private static IV5ScriptCodec ForceCodec { get => new ForceCodec(); }
    private static IV5ScriptCodec ForcePonctuelle3DCodec { get => new ForcePonctuelle3DCodec(); }
    private static IV5ScriptCodec ForcePonctuelle3DMultipleCodec { get => new ForcePonctuelle3DMultipleCodec(); }
    private static IV5ScriptCodec TrapLoadCodec { get => new TrapLoadCodec(); }
    private static IV5ScriptCodec ChargeSurfacique3DCodec { get => new ChargeSurfacique3DCodec(); }


    /// <summary>
    /// Words for global project options. All of them are keys of the option table except
    /// SsimInstruction and LemInstruction, which enter only AllInstructions.
    /// </summary>
    internal static string TitleInstruction { get => @"Titre|Title"; }
    internal static string ProjectNumberInstruction { get => @"NumeroProjet|ProjectNumber"; }
    internal static string Project3DInstruction { get => @"Projet3D|Project3D"; }
    internal static string UnitSystemInstruction { get => @"SystemeUnites|UnitSystem"; }
    internal static string UlsCheckInstruction { get => @"VerificationELU|UlsCheck"; }
    internal static string ApproachInstruction { get => @"Approche|Approach"; }
    internal static string SlsSeismicStagesInstruction { get => @"CalculELSPhasesSismiques|SlsCalculationSeismicStages"; }
    internal static string SsimInstruction { get => @"MISS|SSIM"; }
    internal static string LemInstruction { get => @"MEL|LEM"; }
    internal static string LevDefInstruction { get => @"DefinitionNiveaux|LevelDefinition"; }
    internal static string NumIterInstruction { get => @"NombreIterations|IterationNumber"; }
    internal static string Effect2ndInstruction { get => @"EffetsSecondOrdre|SecondOrderMoments"; }
    internal static string MiverixCalMethInstruction { get => @"MethodeCalculMiverix|MiverixCalculationMethod"; }
    internal static string NumSliceInstruction { get => @"NombreDecoupageSpirale|SpiralSliceNumber"; }
    internal static string CentralAngleStepInstruction { get => @"PasBalayageAngleCentral|CentralAngleStep"; }
    internal static string GeomAccInstruction { get => @"PrecisionGeometrique|GeometricAccuracy"; }
    internal static string EmbBermCalMethInstruction { get => @"MethodeCalculTalusRisberme|EmbankmentBermCalulationMethod"; }
    internal static string AncActInstruction { get => @"ModeActivationTirants|AnchorActivationMode"; }
    /// <summary>
    /// This key's first alias begins with the same text as AncActInstruction's first alias.
    /// TryFindMatchingKey compares whole aliases, so "ModeActivationTirants" never selects this
    /// key, and only the full longer word does.
    /// </summary>
    internal static string TirantLiaisonInstruction { get => @"ModeActivationTirantsLiaison|ConnectingAnchorActivationMode"; }
    internal static string ButonActInstruction { get => @"ModeActivationButon|StrutActivationMode"; }
    internal static string WaterCondModeInstruction { get => @"ModeConditionsEau|WaterConditionMode"; }
    internal static string ThermalEffectInstruction { get => @"EffetsThermiques|ThermalEffects"; }
    internal static string BeamScreenStiffnessInstruction { get => @"RaideurLiaisonPoutreEcran|BeamScreenConnectionStiffness"; }
    internal static string CalculationStepInstruction { get => @"PasCalcul|CalculationStep"; }
    internal static string RelativeAccurencyInstruction { get => @"ToleranceRelative|RelativeAccuracy"; }
    internal static string WaterWeightInstruction { get => @"PoidsEau|Ww"; }
    /// <summary>
    /// Although it sits in the option table, this word reads and writes the current phase's comment
    /// through the decoder state, not the project options.
    /// </summary>
    internal static string PhaseCommentInstruction { get => @"Commentaire|Comment"; }

    private static IV5ScriptCodec TitleCodec
    {
        // Getter and setter both go straight to ProjectOptions.TitreProjet, with no null check on
        // project or its options.
        get => new StringValueCodec(
            TitleInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.TitreProjet;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.TitreProjet = value;
            },
            string.Empty, true, string.Empty);
    }

    /// <summary>
    /// Prepares a phase comment for output in two steps. First every double quote is dropped. Then
    /// Roslyn's SymbolDisplay.FormatLiteral, with quote set to false, escapes the rest as the body
    /// of a C# string literal without surrounding quotes. For example, a comment holding two lines
    /// "a" and "b" becomes a single line: a, then a backslash and n, then b.
    /// </summary>
    private static string EscapeString(string stringValue)
    {
        stringValue = stringValue.Replace("\"", string.Empty);

        return Microsoft.CodeAnalysis.CSharp.SymbolDisplay.FormatLiteral(stringValue, false);
    }

    /// <summary>
    /// Getter and setter guard the same way. No phase list, an empty list or a phase index outside
    /// 0 to Count-1 gives an empty string on read and does nothing on write. A comment word outside
    /// any phase is therefore accepted but stored nowhere.
    /// </summary>
    private static IV5ScriptCodec CommentCodec
    {
        get => new StringValueCodec(
            PhaseCommentInstruction,
            (state, project) =>
            {
                if (state.OrderedPhases == null || state.OrderedPhases.Count <= 0 || state.CurrentPhaseIndex < 0 || state.CurrentPhaseIndex >= state.OrderedPhases.Count)
                {
                    return string.Empty;
                }

                // A null phase entry reads as an empty comment rather than throwing.
                var commentStr = state.OrderedPhases[state.CurrentPhaseIndex]?.Commentaire ?? string.Empty;
                return EscapeString(commentStr);
            },
            (state, project, value) =>
            {
                if (state.OrderedPhases == null || state.OrderedPhases.Count <= 0 || state.CurrentPhaseIndex < 0 || state.CurrentPhaseIndex >= state.OrderedPhases.Count)
                {
                    return;
                }

                // The value is trimmed, then passed through Regex.Unescape, so a backslash-n
                // written by EscapeString turns back into a line break. A null value stores an
                // empty comment. Quotes removed on output are not restored.
                state.OrderedPhases[state.CurrentPhaseIndex].Commentaire = Regex.Unescape(value?.Trim() ?? string.Empty);
            },
            string.Empty, false, @"    ");
    }

    private static IV5ScriptCodec ProjectNumberCodec
    {
        get => new StringValueCodec(
            ProjectNumberInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.NumeroAffaire;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.NumeroAffaire = value;
            },
            string.Empty, false, string.Empty);
    }

    private static IV5ScriptCodec Project3DCodec
    {
        // Reading reports true only when the project type is Projet3D, and false for a null
        // project or null options.
        get => new BoolValueCodec(
            Project3DInstruction,
            (state, project) =>
            {
                return project?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D;
            },
            (state, project, value) =>
            {
                if (project?.ProjectOptions == null)
                {
                    return;
                }

                // Only true is acted on. Writing false leaves the current type untouched, so this
                // word can switch a project to 3D but never back.
                if (value)
                {
                    project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
                }
            },
            false, true);
    }

    /// <summary>
    /// Enum codecs take the enum type as a type argument, a getter and setter on ProjectOptions,
    /// and one enum value. Only the Miverix and embankment-berm codecs also pass an explicit list
    /// of values.
    /// </summary>
    private static IV5ScriptCodec UnitSystemCodec
    {
        get => new EnumValueCodec<EnumUnitSystem>(
            UnitSystemInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.UnitSystem;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.UnitSystem = value;
            },
            EnumUnitSystem.MetricSystem1_KN);
    }

    private static IV5ScriptCodec WaterCondModeCodec
    {
        get => new EnumValueCodec<EnumModeGradient>(
            WaterCondModeInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.ModeDeDefinitionGradient;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.ModeDeDefinitionGradient = value;
            },
            EnumModeGradient.Potentiels);
    }

    private static IV5ScriptCodec ThermalEffectCodec
    {
        get => new BoolValueCodec(
            ThermalEffectInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.UseThermalEffects3D;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.UseThermalEffects3D = value;
            },
            false, true);
    }

    /// <summary>
    /// Same shape as the other getter-only DataValueCodec entries: the stiffness is read from
    /// ProjectOptions.RaideurLiaisonsParfaites, and 1e10 is the numeric argument.
    /// </summary>
    private static IV5ScriptCodec BeamScreenStiffnessCodec
    {
        get => new DataValueCodec(
            BeamScreenStiffnessInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.RaideurLiaisonsParfaites;
            },
            1e10);
    }

    private static IV5ScriptCodec UlsCheckCodec
    {
        get => new BoolValueCodec(
            UlsCheckInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.EffectuerVerificationsELU;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.EffectuerVerificationsELU = value;
            },
            false, true);
    }

    private static IV5ScriptCodec ApproachCodec { get => new ApproachCodec(); }

    private static IV5ScriptCodec SlsSeismicStagesCodec
    {
        get => new BoolValueCodec(
            SlsSeismicStagesInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.CalculateSLSPhaseSeismic;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.CalculateSLSPhaseSeismic = value;
            },
            false, true);
    }

    private static IV5ScriptCodec LevDefCodec
    {
        get => new EnumValueCodec<EnumTypeProjetCotesProfondeurs>(
            LevDefInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.TypeProjetCotesProfondeurs;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.TypeProjetCotesProfondeurs = value;
            },
            EnumTypeProjetCotesProfondeurs.Cotes);
    }

    /// <summary>
    /// The iteration count is read from NbIterationParPhase, with 100 as the numeric argument. No
    /// setter delegate is passed here.
    /// </summary>
    private static IV5ScriptCodec NumIterCodec
    {
        get => new DataValueCodec(
            NumIterInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.NbIterationParPhase;
            },
            100);
    }

    private static IV5ScriptCodec Effect2ndCodec
    {
        get => new BoolValueCodec(
            Effect2ndInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.MomentsSecondOrdre;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.MomentsSecondOrdre = value;
            },
            false, false);
    }

    /// <summary>
    /// The bracketed list passes exactly two members, Bishop and CalculRupture, besides Bishop
    /// given as the single value.
    /// </summary>
    private static IV5ScriptCodec MiverixCalMethCodec
    {
        get => new EnumValueCodec<ActionOptionMiverix.EnumMethodeCalculMiverix>(
            MiverixCalMethInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.MethodeCalculMiverix;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.MethodeCalculMiverix = value;
            },
            ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop,
            [
                ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop,
                ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRupture
            ]);
    }

    /// <summary>
    /// The extra delegate tests whether ProjectOptions.MethodeCalculMiverix is CalculRupture.
    /// NumSliceCodec and CentralAngleStepCodec share this test, so both are tied to the value that
    /// MiverixCalMethCodec writes.
    /// </summary>
    private static IV5ScriptCodec NumSliceCodec
    {
        get => new DataValueCodec(
            NumSliceInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.NombreDecoupage;
            },
            100,
            project =>
            {
                return project.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRupture;
            });
    }

    private static IV5ScriptCodec CentralAngleStepCodec
    {
        get => new DataValueCodec(
            CentralAngleStepInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.PasDeBalayageMiverix;
            },
            5,
            project =>
            {
                return project.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRupture;
            });
    }

    private static IV5ScriptCodec GeomAccCodec
    {
        get => new DataValueCodec(
            GeomAccInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.PrecisionGeometrie;
            },
            .001);
    }

    private static IV5ScriptCodec EmbBermCalMethCodec
    {
        get => new EnumValueCodec<OptionTalusRisberme.EnumMethodeTalusRisberme>(
            EmbBermCalMethInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.MethodeTalusRisberme;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.MethodeTalusRisberme = value;
            },
            OptionTalusRisberme.EnumMethodeTalusRisberme.MethodeSimplifiee,
            [
                OptionTalusRisberme.EnumMethodeTalusRisberme.MethodeSimplifiee,
                OptionTalusRisberme.EnumMethodeTalusRisberme.SurchargesEquivalentes
            ]);
    }

    private static IV5ScriptCodec AncActCodec
    {
        get => new EnumValueCodec<EnumMethodeAncrage>(
            AncActInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.MethodeAncrage;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.MethodeAncrage = value;
            },
            EnumMethodeAncrage.KReaOriginale);
    }

    /// <summary>
    /// The three anchoring-mode words share EnumMethodeAncrage and the KReaOriginale value but
    /// write three separate fields: MethodeAncrage, MethodeAncrageTirantLiaison and
    /// MethodeAncrageButonSimplifie.
    /// </summary>
    private static IV5ScriptCodec TirantLiaisonCodec
    {
        get => new EnumValueCodec<EnumMethodeAncrage>(
            TirantLiaisonInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.MethodeAncrageTirantLiaison;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.MethodeAncrageTirantLiaison = value;
            },
            EnumMethodeAncrage.KReaOriginale);
    }

    private static IV5ScriptCodec ButonCodec
    {
        get => new EnumValueCodec<EnumMethodeAncrage>(
            ButonActInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.MethodeAncrageButonSimplifie;
            },
            (state, project, value) =>
            {
                project.ProjectOptions.MethodeAncrageButonSimplifie = value;
            },
            EnumMethodeAncrage.KReaOriginale);
    }

    /// <summary>
    /// Its extra delegate is true only for projects whose type is not Projet3D, the reverse of the
    /// 3D test used in GetCodec.
    /// </summary>
    private static IV5ScriptCodec CalculationStepCodec
    {
        get => new DataValueCodec(
            CalculationStepInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.PasCalcul;
            },
            .2,
            project =>
            {
                return project.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D;
            });
    }

    private static IV5ScriptCodec RelativeAccurencyCodec
    {
        get => new DataValueCodec(
            RelativeAccurencyInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.TolerenceConvergence;
            },
            .0001);
    }

    private static IV5ScriptCodec WaterWeightCodec
    {
        get => new DataValueCodec(
            WaterWeightInstruction,
            (state, project) =>
            {
                return project.ProjectOptions.PoidsVolumiqueEau;
            },
            10);
    }


    /// <summary>
    /// The 2D instruction table, searched last by GetCodec for every project type. Words shared
    /// with the 3D table map to different codecs there. The action tables below reuse mostly the
    /// same codec properties. Because each property builds a new instance, the action codec and the
    /// instruction codec for the same concept are distinct objects.
    /// </summary>
    private static readonly Dictionary<string, IV5ScriptCodec> matchingInstructionCodec =
        new()
        {
            {WallInstruction, WallCodec },
            {WaterLevelInstruction, WaterLevelCodec },
            {LayerInstruction, InitialLayersCodec },
            {StageInstruction, StageCodec },
            {CaquotInstruction, CaquotCodec},
            {BoussinesqInstruction, BoussinesqCodec },
            {GrauxInstruction, GrauxCodec },
            {ExcavationInstruction, ExcavationCodec},
            {ReducedPressureInstruction, ReducedPressureCodec},
            {PartialFactorsInstruction, PartialFactorsCodec },
            {WaterInstruction, WaterCodec },
            {BerlinoiseInstruction, BerlinoiseCodec },
            {AnchorInstruction, AnchorCodec},
            {StrutInstruction, StrutCodec },
            {BackfillInstruction, BackfillCodec },
            {WallRigidityInstruction, WallRigidityCodec },
            {WallGeometryInstruction, WallGeometryCodec },
            {EmbedmentInstruction, EmbedmentCodec },
            {WallingInstruction, WallingCodec },
            {SurfaceSupportInstruction, SurfaceSupportCodec },
            {LinLinkInstruction, LinLinkCodec },
            {SlabInstruction, SlabCodec },
            {ForceInstruction, ForceCodec },
            {MomentInstruction, MomentCodec },
            {TrapLoadInstruction, TrapLoadCodec },
            {LEMOptionInstruction, LEMOptionCodec },
            {SSIMOptionInstruction, SSIMOptionCodec },
            {SeismicInstruction, SeismicCodec },
            {IssCalculationInstruction, IssCalculationCodec },
            {ImposedPressureInstruction, ImposedPressureCodec },
        };

    // Codec for when the project is 3D dimensions.

    private static readonly Dictionary<string, IV5ScriptCodec> matchingInstruction3DCodec =
    new()
    {
        {Structure3DInstruction, Structure3DCodec },
        {LayerInstruction, InitialSoil3DCodec },
        {WaterInstruction, Water3DCodec },
        {ExcavationInstruction, Excavation3DCodec},
        {BackfillInstruction, Remblaiement3DCodec },
        {BoussinesqInstruction, Boussinesq3DCodec },
        {CaquotInstruction, Caquot3DCodec},


        {ForceInstruction, ForcePonctuelle3DCodec },
        {ChargeSurfaciqueInstruction, ChargeSurfacique3DCodec },
        {WallModificationInstruction, WallModification3DCodec },
        {AnchorInstruction, TirantScelle3DCodec },
        {TirantLiaison3DInstruction, TirantLiaison3DCodec },
        {StrutInstruction, Buton3DCodec },
        {SlabInstruction, Slab3DCodec },
        {RadierInstruction, Radier3DCodec },
        {ImposedPressureInstruction, ImposedPressure3DCodec },
        {WallingInstruction, Lierne3DCodec },
        {Poutre3DInstruction, Poutre3DCodec },
        {BraconInstruction, BraconCodec },
    };

    // Codec for when the codec is specific to a project dimension and project's codec during a phase.

    private static readonly Dictionary<string, IV5ScriptCodec> matchingInstructionInPhaseCodec =
        new()
        {
            { LayerInstruction, SoilModificationCodec},
        };

    /// <summary>
    /// GetCodec reaches this table only after a word matched the 3D table while a phase is current.
    /// A key here therefore has no effect unless the same key is also in
    /// matchingInstruction3DCodec. The option table at the end is searched first by GetCodec and
    /// also backs AllOptionInstructions.
    /// </summary>
    private static readonly Dictionary<string, IV5ScriptCodec> matchingInstructionInPhase3DCodec =
        new()
        {
            { LayerInstruction, SoilModification3DCodec},
        };

    // Codec for when the project is 2 dimensions.
    private static readonly Dictionary<EnumActions, IV5ScriptCodec> matchingActionCodec =
                                new()
                                {
                                    { EnumActions.SurchargeCaquotPhasage, CaquotCodec },
                                    { EnumActions.SurchargeBoussinesq, BoussinesqCodec},
                                    { EnumActions.SurchargeGraux, GrauxCodec },
                                    { EnumActions.ExcavationEau, ExcavationCodec },
                                    { EnumActions.PousseeReduite, ReducedPressureCodec },
                                    { EnumActions.CoefficientPartiel, PartialFactorsCodec },
                                    { EnumActions.ActionHydraulique, WaterCodec },
                                    { EnumActions.PoseBlindage, BerlinoiseCodec},
                                    { EnumActions.RedefinitionCouchesSols, SoilModificationCodec },
                                    { EnumActions.Tirant, AnchorCodec},
                                    { EnumActions.Buton, StrutCodec },
                                    { EnumActions.Remblaiement, BackfillCodec },
                                    { EnumActions.ModificationRaideurEcran, WallRigidityCodec },
                                    { EnumActions.RehausseEcran, WallGeometryCodec },
                                    { EnumActions.Encastrement, EmbedmentCodec },
                                    { EnumActions.Lierne, WallingCodec },
                                    { EnumActions.AppuiSurfacique, SurfaceSupportCodec },
                                    { EnumActions.AncrageLiaison, LinLinkCodec },
                                    { EnumActions.Dalle, SlabCodec },
                                    { EnumActions.ForceLineaire, ForceCodec },
                                    { EnumActions.Moment, MomentCodec},
                                    { EnumActions.ChargesTrapezoidales, TrapLoadCodec },
                                    { EnumActions.CoefficientMEL, LEMOptionCodec },
                                    { EnumActions.OptionsMiverix, SSIMOptionCodec },
                                    { EnumActions.Seisme, SeismicCodec },
                                    { EnumActions.PousseeButeeImposee, ImposedPressureCodec },
            };

    // Codec for when the codec is specific to a project dimension.

    private static readonly Dictionary<EnumActions, IV5ScriptCodec> matchingAction3DCodec =
        new()
        {
            { EnumActions.Hydraulique3D, Water3DCodec },
            { EnumActions.Excavation3D, Excavation3DCodec },
            { EnumActions.Remblaiement3D, Remblaiement3DCodec },
            { EnumActions.RedefinitionCouchesSols3D, SoilModification3DCodec },
            { EnumActions.SurchargeBoussinesq3D, Boussinesq3DCodec },
            { EnumActions.SurchargeCaquot3D, Caquot3DCodec },
            { EnumActions.ForcePonctuelle3D, ForcePonctuelle3DCodec },
            { EnumActions.ForcePonctuelle3DMultiple, ForcePonctuelle3DMultipleCodec },
            { EnumActions.PousseeButeeImposee3D, ImposedPressure3DCodec },
            { EnumActions.ChargeSurfacique3D, ChargeSurfacique3DCodec },
            { EnumActions.Lierne3D, Lierne3DCodec },
            { EnumActions.Poutre3D, Poutre3DCodec },
            { EnumActions.Poutre3DMultiple, Poutre3DMultipleCodec },
            { EnumActions.Bracon3D, BraconCodec },
            { EnumActions.Dalle3D, Slab3DCodec },
            { EnumActions.Radier3D, Radier3DCodec },
            { EnumActions.Buton3D, Buton3DCodec },
            { EnumActions.Buton3DMultiple, Buton3DMultipleCodec },
            { EnumActions.ModificationEcran3D, WallModification3DCodec },
            { EnumActions.TirantScelle3D, TirantScelle3DCodec },
            { EnumActions.TirantScelle3DMultiple, TirantScelle3DMultipleCodec },
            { EnumActions.TirantLiaison3D, TirantLiaison3DCodec },

        };

    // Codec for the global project options.
    private static readonly Dictionary<string, IV5ScriptCodec> matchingOptionInstructionCodec
        = new()
        {
            { TitleInstruction, TitleCodec },
            { ProjectNumberInstruction, ProjectNumberCodec },
            { Project3DInstruction, Project3DCodec },
            { UnitSystemInstruction, UnitSystemCodec },
            { CalculationStepInstruction, CalculationStepCodec },
            { UlsCheckInstruction, UlsCheckCodec },
            { ApproachInstruction, ApproachCodec },
            { SlsSeismicStagesInstruction, SlsSeismicStagesCodec },
            { LevDefInstruction, LevDefCodec },
            { NumIterInstruction, NumIterCodec },
            { Effect2ndInstruction, Effect2ndCodec },
            { MiverixCalMethInstruction, MiverixCalMethCodec },
            { NumSliceInstruction, NumSliceCodec },
            { CentralAngleStepInstruction, CentralAngleStepCodec },
            { GeomAccInstruction, GeomAccCodec },
            { EmbBermCalMethInstruction, EmbBermCalMethCodec },
            { AncActInstruction, AncActCodec },
            { TirantLiaisonInstruction, TirantLiaisonCodec },
            { ButonActInstruction, ButonCodec },
            { WaterCondModeInstruction, WaterCondModeCodec },
            { ThermalEffectInstruction, ThermalEffectCodec },
            { BeamScreenStiffnessInstruction, BeamScreenStiffnessCodec },
            { RelativeAccurencyInstruction, RelativeAccurencyCodec },
            { WaterWeightInstruction, WaterWeightCodec },
            { PhaseCommentInstruction, CommentCodec },
        };
}
