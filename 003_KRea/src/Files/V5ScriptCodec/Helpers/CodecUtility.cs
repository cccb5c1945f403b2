/*
 * Maps the keyword that opens a V5 script line to the codec that reads or writes that kind of
 * line, and maps each project action type to the codec that writes it back out. Keyword lookups go
 * through GetCodec. It tries the project-option table first, then the 3D table while the active
 * project is 3D, then the 2D table. Once a phase has begun, it swaps in a soil-modification codec
 * for the layer keyword. The same keyword strings also feed InstructionsRegex, next to patterns
 * for numbers, comments, strings and colours. Codec objects in the tables are created once, when
 * the static fields are initialized, and every lookup shares them. Most option codecs bind a
 * getter and setter to one ProjectOptions field of the project handed to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Extensions;
using KReaBusinessLibrary.Localization;
using KRea.Files.V5ScriptCodec.Actions;
using KRea.Files.V5ScriptCodec.Actions.Anchors;
using KRea.Files.V5ScriptCodec.Actions.Automatic;
using KRea.Files.V5ScriptCodec.Actions.Options;
using KRea.Files.V5ScriptCodec.Actions.Work;
using KRea.Files.V5ScriptCodec.ProjectData;
using KRea.Files.V5ScriptCodec.Actions.Loads;
using DevExpress.Utils.Extensions;
using KReaBusinessLibrary.Actions.ActionOptionMiverix;
using KReaBusinessLibrary.Actions.OptionTalusRisberme;
using System.Text.RegularExpressions;
using Microsoft.CodeAnalysis.CSharp;

namespace KRea.Files.V5ScriptCodec.Helpers
{
    /// <summary>
    /// Everything here is static. Apart from the codec objects held in the tables, a lookup result
    /// depends only on the keyword, the decoder state passed in and Project.ActiveProject at the
    /// moment of the call.
    /// </summary>
    public static class CodecUtility
    {
        /// <summary>
        /// Matches an optional sign, an integer part without leading zeros, an optional fraction
        /// and an optional exponent. "-12.5e3" matches whole, but in "3." only "3" matches, because
        /// a fraction needs at least one digit after the point.
        /// </summary>
        public static string NumbersRegex { get { return @"[+\-]?(?:0|[1-9]\d*)(?:\.\d+)?(?:[eE][+\-]?\d+)?"; } }
        /// <summary>
        /// Each key already holds its aliases joined by '|', so joining the keys with '|' gives one
        /// flat alternation of every alias: "Ecran|Wall" adds both "Ecran" and "Wall". The inline
        /// (?i) makes matching case-insensitive. The lookaround only accepts a keyword bounded by
        /// whitespace, a string edge or a non-word character, so "Force" is not found inside
        /// "Forces".
        /// </summary>
        public static string InstructionsRegex { get { return @"(?i)(?<=\s|^|\W)" + string.Join('|', AllInstructions) + "(?=\\s|$|\\W)"; } }
        public static string CommentsRegex { get { return @"(\/\/.+?$|\/\*.+?\*\/)"; } }
        /// <summary>
        /// Lazy match from one double quote to the next with at least one character between, so it
        /// ends at the first closing quote and an empty "" pair is not matched on its own.
        /// </summary>
        public static string StringRegex { get { return @""".+?"""; } }
        /// <summary>
        /// Matches '#' followed by exactly six hex digits, captured as group 1. Only lowercase
        /// letters match unless the caller adds IgnoreCase.
        /// </summary>
        public static string ColorRegex { get { return @"#([a-f0-9]{6})"; } }

        /// <summary>
        /// Keys of the 2D, option and 3D tables plus the LEM and SSIM option keywords, sorted in
        /// descending order and rebuilt on every read. A key found in both the 2D and 3D tables,
        /// such as "Sol|Soil", appears twice, which a regex alternation tolerates.
        /// </summary>
        public static string[] AllInstructions
        {
            get
            {
                // LemInstruction and SsimInstruction are appended only here. No lookup table holds
                // them, so they affect pattern matching but not codec lookup.
                return matchingInstructionCodec.Keys.ToArray().Concat(matchingOptionInstructionCodec.Keys.ToArray()).Concat(matchingInstruction3DCodec.Keys.ToArray())
                    .Concat(new[] { LemInstruction, SsimInstruction }).OrderDescending().ToArray();
            }
        }

        /// <summary>
        /// Only the option keywords, as stored with their aliases still joined by '|'. A new array
        /// is built on each read, so a caller may change it freely.
        /// </summary>
        public static string[] AllOptionInstructions
        {
            get
            {
                return matchingOptionInstructionCodec.Keys.ToArray();
            }
        }

        /// <summary>
        /// Resolves a script keyword to its codec. Option keywords are checked first whatever the
        /// project type, so an option alias shadows the same alias elsewhere. Then the 3D table is
        /// checked, but only while Project.ActiveProject is 3D. Last comes the 2D table, which also
        /// serves keywords a 3D project lacks, such as "Zw". The project type is read at each call,
        /// so lines decoded before the 3D option takes effect resolve through the 2D tables.
        /// </summary>
        public static IV5ScriptCodec GetCodec(IV5ScriptDecoderState state, string instruction)
        {
            // Upper-casing here and each key in TryFindMatchingKey makes matching
            // case-insensitive: "wall", "Wall" and "WALL" all reach "Ecran|Wall".
            var instrUpper = instruction.ToUpperInvariant();

            // Returns before any project-type or phase check, so option lines never get an
            // in-phase override.
            if (TryFindMatchingKey(matchingOptionInstructionCodec.Keys, instrUpper, out var optionKey))
                return matchingOptionInstructionCodec[optionKey];

            // Because of the null-conditional access, a missing project or missing options counts
            // as not 3D, and the lookup falls through to the 2D table.
            if (Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D
                && TryFindMatchingKey(matchingInstruction3DCodec.Keys, instrUpper, out var key3D))
            {
                // A phase index above -1 means a phase has started. Only the layer keyword has an
                // in-phase entry: "Sol" before the first phase yields the initial 3D soil codec,
                // and inside a phase the 3D soil-modification codec.
                if (state.CurrentPhaseIndex > -1)
                {
                    if (matchingInstructionInPhase3DCodec.ContainsKey(key3D))
                        return matchingInstructionInPhase3DCodec[key3D];
                }

                // Keywords without an in-phase entry use the same codec inside and outside phases.
                return matchingInstruction3DCodec[key3D];
            }

            // Reached for 2D projects, and for 3D projects whose keyword is missing from the 3D
            // table.
            if (TryFindMatchingKey(matchingInstructionCodec.Keys, instrUpper, out var instructionKey))
            {
                // Same phase rule as the 3D branch: "Soil" before the first phase decodes initial
                // layers, and after it a soil modification.
                if (state.CurrentPhaseIndex > -1)
                {
                    if (matchingInstructionInPhaseCodec.ContainsKey(instructionKey))
                        return matchingInstructionInPhaseCodec[instructionKey];
                }

                return matchingInstructionCodec[instructionKey];
            }

            // Reached when no table holds the keyword. The current line index and text go into the
            // exception, so the error can point at the offending line.
            throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), "Unknowed instruction");
        }

        /// <summary>
        /// Chooses the codec that writes a given action type. In a 3D project the 3D table wins and
        /// the 2D table is the fallback, so a 2D-only action such as Moment still gets its codec.
        /// ForcePonctuelle3D is in both tables: it maps to ForceCodec outside 3D projects and to
        /// ForcePonctuelle3DCodec inside them. Unknown action types never throw.
        /// </summary>
        public static IV5ScriptCodec GetActionCodec(EnumActions typeAction)
        {
            if (Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D
                && matchingAction3DCodec.TryGetValue(typeAction, out var codec3D))
                return codec3D;

            // Also the only branch for 2D projects, since the 3D table is skipped entirely there.
            if (matchingActionCodec.TryGetValue(typeAction, out var codec))
                return codec;

            // Builds a new MissingCodec on each call. Its text is a four-space-indented // line
            // naming the enum value. For example, Hydraulique3D in a 2D project is absent from the
            // 2D table and gives "    // Missing codec for EnumActions.Hydraulique3D".
            return new MissingCodec($"    // Missing codec for EnumActions.{typeAction}");
        }

        /// <summary>
        /// Looks up "CodecParsingError." plus the key in the KreaView localization group, then
        /// fills placeholder {0} with arg0 through string.Format.
        /// </summary>
        public static string Localize(string key, string arg0)
        {
            return string.Format(Project.Localizer["CodecParsingError." + key, LocalizedGroup.KreaView], arg0);
        }

        /// <summary>
        /// Same lookup, filling {0} and {1}. A localized text with a placeholder beyond {1} would
        /// make string.Format throw a FormatException.
        /// </summary>
        public static string Localize(string key, string arg0, string arg1)
        {
            return string.Format(Project.Localizer["CodecParsingError." + key, LocalizedGroup.KreaView], arg0, arg1);
        }

        /// <summary>
        /// No string.Format runs here, so any braces in the localized text come back unchanged.
        /// </summary>
        public static string Localize(string key)
        {
            return Project.Localizer["CodecParsingError." + key, LocalizedGroup.KreaView];
        }

        /// <summary>
        /// A key matches when it equals the upper-cased keyword as a whole or has it as one of its
        /// '|'-separated aliases. "STRUT" matches "Buton|Strut" through the split. "BUTON3D" does
        /// not, because an alias must be equal, not merely a prefix.
        /// </summary>
        private static bool TryFindMatchingKey(IEnumerable<string> keys, string instrUpper, out string match)
        {
            // Find applies the predicate and the identity selector to pick the matching key
            // string. That exact string is then used as the dictionary key by the caller.
            match = EnumerableExtensions.Find(keys,
                n => n.ToUpperInvariant() == instrUpper || n.ToUpperInvariant().Split('|').Contains(instrUpper),
                n => n);
            // A null or empty result is reported as no match, which sends GetCodec on to the next
            // table or to the exception.
            return !string.IsNullOrEmpty(match);
        }

        /// <summary>
        /// 2D keyword table. Its values are created once during type initialization, so each codec
        /// here is one shared object reused by every lookup. Keys must stay distinct: a duplicate
        /// would make the collection initializer's Add throw, and CodecUtility would fail to
        /// initialize.
        /// </summary>
        private static readonly Dictionary<string, IV5ScriptCodec> matchingInstructionCodec = new Dictionary<string, IV5ScriptCodec>( )
        {
            { WallInstruction, WallCodec },
            { WaterLevelInstruction, WaterLevelCodec },
            { LayerInstruction, InitialLayersCodec },
            { StageInstruction, StageCodec },
            { CaquotInstruction, CaquotCodec },
            { BoussinesqInstruction, BoussinesqCodec },
            { GrauxInstruction, GrauxCodec },
            { ExcavationInstruction, ExcavationCodec },
            { ReducedPressureInstruction, ReducedPressureCodec },
            { PartialFactorsInstruction, PartialFactorsCodec },
            { WaterInstruction, WaterCodec },
            { BerlinoiseInstruction, BerlinoiseCodec },
            { AnchorInstruction, AnchorCodec },
            { StrutInstruction, StrutCodec },
            { BackfillInstruction, BackfillCodec },
            { WallRigidityInstruction, WallRigidityCodec },
            { WallGeometryInstruction, WallGeometryCodec },
            { EmbedmentInstruction, EmbedmentCodec },
            { WallingInstruction, WallingCodec },
            { SurfaceSupportInstruction, SurfaceSupportCodec },
            { LinLinkInstruction, LinLinkCodec },
            { SlabInstruction, SlabCodec },
            { ForceInstruction, ForceCodec },
            { MomentInstruction, MomentCodec },
            { TrapLoadInstruction, TrapLoadCodec },
            { LEMOptionInstruction, LEMOptionCodec },
            { SSIMOptionInstruction, SSIMOptionCodec },
            { SeismicInstruction, SeismicCodec },
            { IssCalculationInstruction, IssCalculationCodec },
            { ImposedPressureInstruction, ImposedPressureCodec },
        };

        /// <summary>
        /// 3D keyword table, consulted only for 3D projects. Several keys are the same strings as
        /// in the 2D table; for example, "Sol|Soil" maps here to the 3D initial-soil codec. A key
        /// missing here falls back to the 2D table in GetCodec.
        /// </summary>
        private static readonly Dictionary<string, IV5ScriptCodec> matchingInstruction3DCodec = new Dictionary<string, IV5ScriptCodec>( )
        {
            { Structure3DInstruction, Structure3DCodec },
            { LayerInstruction, InitialSoil3DCodec },
            { WaterInstruction, Water3DCodec },
            { ExcavationInstruction, Excavation3DCodec },
            { BackfillInstruction, Remblaiement3DCodec },
            { BoussinesqInstruction, Boussinesq3DCodec },
            { CaquotInstruction, Caquot3DCodec },
            { ForceInstruction, ForcePonctuelle3DCodec },
            { ChargeSurfaciqueInstruction, ChargeSurfacique3DCodec },
            { WallModificationInstruction, WallModification3DCodec },
            { AnchorInstruction, TirantScelle3DCodec },
            { StrutInstruction, Buton3DCodec },
            { SlabInstruction, Slab3DCodec },
            { RadierInstruction, Radier3DCodec },
            { ImposedPressureInstruction, ImposedPressure3DCodec },
            { WallingInstruction, Lierne3DCodec },
            { Poutre3DInstruction, Poutre3DCodec },
        };

        /// <summary>
        /// In-phase overrides, checked only when CurrentPhaseIndex &gt; -1 and only after a match
        /// in the 2D table. The lookup uses the key string that TryFindMatchingKey returned, so
        /// each key here must equal the table key exactly, all aliases included.
        /// </summary>
        private static readonly Dictionary<string, IV5ScriptCodec> matchingInstructionInPhaseCodec = new Dictionary<string, IV5ScriptCodec>( )
        {
            { LayerInstruction, SoilModificationCodec },
        };
        /// <summary>
        /// 3D counterpart, checked after a match in the 3D table under the same phase condition.
        /// </summary>
        private static readonly Dictionary<string, IV5ScriptCodec> matchingInstructionInPhase3DCodec = new Dictionary<string, IV5ScriptCodec>( )
        {
            { LayerInstruction, SoilModification3DCodec },
        };

        /// <summary>
        /// Action-to-codec table used when writing. Many of its codec types also appear in the 2D
        /// keyword table, but as separate objects, because each property getter builds a new one.
        /// </summary>
        private static readonly Dictionary<EnumActions, IV5ScriptCodec> matchingActionCodec = new Dictionary<EnumActions, IV5ScriptCodec>( )
        {
            { EnumActions.SurchargeCaquot, CaquotCodec },
            { EnumActions.SurchargeBoussinesq, BoussinesqCodec },
            { EnumActions.SurchargeGraux, GrauxCodec },
            { EnumActions.ExcavationEau, ExcavationCodec },
            { EnumActions.PousseeReduite, ReducedPressureCodec },
            { EnumActions.CoefficientPartiel, PartialFactorsCodec },
            { EnumActions.ActionHydraulique, WaterCodec },
            { EnumActions.PressionBerlinoise, BerlinoiseCodec },
            { EnumActions.ModificationSol, SoilModificationCodec },
            { EnumActions.Tirant, AnchorCodec },
            { EnumActions.Buton, StrutCodec },
            { EnumActions.Remblaiement, BackfillCodec },
            { EnumActions.ActionEcran, WallRigidityCodec },
            { EnumActions.DiscontinuiteEcran, WallGeometryCodec },
            { EnumActions.Encastrement, EmbedmentCodec }, 
            { EnumActions.Lierne, WallingCodec }, 
            { EnumActions.AppuiSurfacique, SurfaceSupportCodec }, 
            { EnumActions.LiaisonLineique, LinLinkCodec }, 
            { EnumActions.Dalle, SlabCodec }, 
            { EnumActions.ForcePonctuelle3D, ForceCodec }, 
            { EnumActions.Moment, MomentCodec }, 
            { EnumActions.ChargesTrapezoidales, TrapLoadCodec }, 
            { EnumActions.CoefficientMEL, LEMOptionCodec }, 
            { EnumActions.ParametresMISS, SSIMOptionCodec }, 
            { EnumActions.ParametresSismiques, SeismicCodec }, 
            { EnumActions.ModificationPressions, ImposedPressureCodec }, 
        };

        /// <summary>
        /// 3D action table, consulted first in 3D projects. The action types ending in Multiple
        /// have codecs only here; none of those codecs is reachable from a keyword table.
        /// </summary>
        private static readonly Dictionary<EnumActions, IV5ScriptCodec> matchingAction3DCodec = new Dictionary<EnumActions, IV5ScriptCodec>( )
        {
            { EnumActions.Hydraulique3D, Water3DCodec },
            { EnumActions.RedefinitionCouchesSols3D, Excavation3DCodec },
            { EnumActions.Remblaiement3D, Remblaiement3DCodec },
            { EnumActions.ModificationSol3D, SoilModification3DCodec },
            { EnumActions.SurchargeBoussinesq3D, Boussinesq3DCodec },
            { EnumActions.SurchargeCaquot3D, Caquot3DCodec },
            { EnumActions.ForcePonctuelle3D, ForcePonctuelle3DCodec },
            { EnumActions.ForcePonctuelle3DMultiple, ForcePonctuelle3DMultipleCodec },
            { EnumActions.ModificationPressions3D, ImposedPressure3DCodec },
            { EnumActions.ChargeSurfacique3D, ChargeSurfacique3DCodec },
            { EnumActions.Lierne3D, Lierne3DCodec },
            { EnumActions.Poutre3D, Poutre3DCodec },
            { EnumActions.Poutre3DMultiple, Poutre3DMultipleCodec },
            { EnumActions.Dalle3D, Slab3DCodec },
            { EnumActions.Radier3D, Radier3DCodec },
            { EnumActions.Buton3D, Buton3DCodec },
            { EnumActions.Buton3DMultiple, Buton3DMultipleCodec },
            { EnumActions.DiscontinuiteEcran3D, WallModification3DCodec },
            { EnumActions.TirantScelle3D, TirantScelle3DCodec },
            { EnumActions.TirantScelle3DMultiple, TirantScelle3DMultipleCodec },
        };

        /// <summary>
        /// Project-option keywords, searched first by GetCodec for every line, whatever the project
        /// type or phase. The phase comment keyword is here, so it resolves identically inside and
        /// outside phases; its codec ignores values given outside a valid phase.
        /// </summary>
        private static readonly Dictionary<string, IV5ScriptCodec> matchingOptionInstructionCodec = new Dictionary<string, IV5ScriptCodec>( )
        {
            { TitleInstruction, TitleCodec },
            { ProjectNumberInstruction, ProjectNumberCodec },
            { Project3DInstruction, Project3DCodec },
            { UnitSystemInstruction, UnitSystemCodec },
            { CalculationStepInstruction, CalculationStepCodec },
            { UlsCheckInstruction, UlsCheckCodec },
            { ApproachInstruction, ApproachCodec },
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

        /// <summary>
        /// Each keyword string lists the accepted aliases of one instruction separated by '|'.
        /// Every alias is compared case-insensitively, and the whole string also serves as the
        /// dictionary key.
        /// </summary>
        internal static string WallInstruction { get { return "Ecran|Wall"; } }

        /// <summary>
        /// Both aliases are identical, so only one spelling is accepted.
        /// </summary>
        internal static string Structure3DInstruction { get { return "Structure3D|Structure3D"; } }

        /// <summary>
        /// A single alias with no '|', matched by whole-string equality.
        /// </summary>
        internal static string WaterLevelInstruction { get { return "Zw"; } }

        /// <summary>
        /// This key appears in the 2D, 3D and both in-phase tables, and is the only keyword whose
        /// codec depends on the phase index.
        /// </summary>
        internal static string LayerInstruction { get { return "Sol|Soil"; } }

        internal static string StageInstruction { get { return "Phase|Stage"; } }

        internal static string IssCalculationInstruction { get { return "CalculMiss|IssCalculation"; } }

        internal static string PartialFactorsInstruction { get { return "CoefficientsPartiels|PartialFactors"; } }

        internal static string ReducedPressureInstruction { get { return "PousseeReduite|ReducedPressure"; } }

        internal static string LEMOptionInstruction { get { return "OptionsMEL|LEMOption"; } }

        internal static string SSIMOptionInstruction { get { return "OptionsMISS|SSIMOption"; } }

        internal static string SeismicInstruction { get { return "Seisme|Seismic"; } }

        internal static string ExcavationInstruction { get { return "Excavation"; } }

        internal static string WaterInstruction { get { return "Eau|Water"; } }

        internal static string BackfillInstruction { get { return "Remblaiement|Backfill"; } }

        internal static string ImposedPressureInstruction { get { return "PressionsImposees|ImposedPressure"; } }

        internal static string BerlinoiseInstruction { get { return "Berlinoise|Berlinoise"; } }

        internal static string WallGeometryInstruction { get { return "GeometrieEcran|WallGeometry"; } }

        internal static string WallRigidityInstruction { get { return "RigiditeEcran|WallRigidity"; } }

        /// <summary>
        /// Like the raft, surface load and beam keywords, this one is a key only in the 3D table,
        /// so in a 2D project GetCodec reports it as unknown.
        /// </summary>
        internal static string WallModificationInstruction { get { return "ModificationEcran|WallModification"; } }

        internal static string AnchorInstruction { get { return "Tirant|Anchor"; } }

        internal static string StrutInstruction { get { return "Buton|Strut"; } }

        internal static string Buton3DInstruction { get { return "Buton3D|Strut3D"; } }

        internal static string GroupeButonInstruction { get { return "GroupeButon|GroupStrut"; } }

        internal static string GroupeTirantScelleInstruction { get { return "GroupeTirantScelle|GroupAnchor"; } }

        internal static string EmbedmentInstruction { get { return "Encastrement|Embedment"; } }

        internal static string WallingInstruction { get { return "Lierne|Walling"; } }

        internal static string SurfaceSupportInstruction { get { return "AppuiSurfacique|SurfaceSupport"; } }

        internal static string LinLinkInstruction { get { return "LiaisonLineique|LineincLinkingAnchor"; } }

        internal static string SlabInstruction { get { return "Dalle|Slab"; } }

        internal static string RadierInstruction { get { return "Radier|Raft"; } }

        /// <summary>
        /// The aliases carry no "3D", yet the key exists only in the 3D table, so "Poutre" or
        /// "Beam" in a 2D project raises the unknown-instruction error.
        /// </summary>
        internal static string Poutre3DInstruction { get { return "Poutre|Beam"; } }

        internal static string CaquotInstruction { get { return "Caquot"; } }

        internal static string BoussinesqInstruction { get { return "Boussinesq"; } }

        internal static string GrauxInstruction { get { return "Graux"; } }

        internal static string MomentInstruction { get { return "Moment"; } }

        internal static string ForceInstruction { get { return "Force"; } }

        internal static string TrapLoadInstruction { get { return "ChaTrap|TrapLoad"; } }

        internal static string ChargeSurfaciqueInstruction { get { return "ChargeSurfacique|SurfaceLoad"; } }

        /// <summary>
        /// Each codec property builds a new instance on every read. The tables read them once
        /// during initialization, so table entries are shared, while direct callers of the internal
        /// properties get fresh objects.
        /// </summary>
        private static IV5ScriptCodec WallCodec { get { return new InitialWallCodec( ); } }

        private static IV5ScriptCodec Structure3DCodec { get { return new Structure3DCodec( ); } }

        private static IV5ScriptCodec InitialSoil3DCodec { get { return new InitialSoil3DCodec( ); } }

        private static IV5ScriptCodec InitialLayersCodec { get { return new InitialLayersCodec( ); } }

        /// <summary>
        /// Reads the water level through the decoder state's current wall data, so the value
        /// touched depends on which wall the state points at when the line is processed. No default
        /// value is passed, unlike the option codecs further down.
        /// </summary>
        private static IV5ScriptCodec WaterLevelCodec { get { return new DataValueCodec( WaterLevelInstruction, (state, project) => state.CurrentWallProjectData( project ).NiveauPhreatique ); } }

        private static IV5ScriptCodec StageCodec { get { return new StageCodec( ); } }

        private static IV5ScriptCodec IssCalculationCodec { get { return new IssCalculationCodec( ); } }

        private static IV5ScriptCodec PartialFactorsCodec { get { return new PartialFactorsCodec( ); } }

        private static IV5ScriptCodec ReducedPressureCodec { get { return new ReducedPressureCodec( ); } }

        private static IV5ScriptCodec LEMOptionCodec { get { return new LEMOptionCodec( ); } }

        private static IV5ScriptCodec SSIMOptionCodec { get { return new SSIMOptionCodec( ); } }

        private static IV5ScriptCodec SeismicCodec { get { return new SeismicCodec( ); } }

        private static IV5ScriptCodec ExcavationCodec { get { return new ExcavationCodec( ); } }

        private static IV5ScriptCodec Excavation3DCodec { get { return new Excavation3DCodec( ); } }

        private static IV5ScriptCodec WaterCodec { get { return new WaterCodec( ); } }

        private static IV5ScriptCodec Water3DCodec { get { return new Water3DCodec( ); } }

        private static IV5ScriptCodec SoilModificationCodec { get { return new SoilModificationCodec( ); } }

        private static IV5ScriptCodec SoilModification3DCodec { get { return new SoilModification3DCodec( ); } }

        private static IV5ScriptCodec BackfillCodec { get { return new BackfillCodec( ); } }

        private static IV5ScriptCodec Remblaiement3DCodec { get { return new Remblaiement3DCodec( ); } }

        private static IV5ScriptCodec ImposedPressureCodec { get { return new ImposedPressureCodec( ); } }

        private static IV5ScriptCodec ImposedPressure3DCodec { get { return new ImposedPressure3DCodec( ); } }

        private static IV5ScriptCodec WallRigidityCodec { get { return new WallRigidityCodec( ); } }

        private static IV5ScriptCodec WallModification3DCodec { get { return new WallModification3DCodec( ); } }

        private static IV5ScriptCodec WallGeometryCodec { get { return new WallGeometryCodec( ); } }

        private static IV5ScriptCodec BerlinoiseCodec { get { return new BerlinoiseCodec( ); } }

        internal static IV5ScriptCodec AnchorCodec { get { return new AnchorCodec( ); } }

        internal static IV5ScriptCodec StrutCodec { get { return new StrutCodec( ); } }

        internal static IV5ScriptCodec Buton3DCodec { get { return new Buton3DCodec( ); } }

        internal static IV5ScriptCodec Buton3DMultipleCodec { get { return new Buton3DMultipleCodec( ); } }

        internal static IV5ScriptCodec TirantScelle3DCodec { get { return new TirantScelle3DCodec( ); } }

        internal static IV5ScriptCodec TirantScelle3DMultipleCodec { get { return new TirantScelle3DMultipleCodec( ); } }

        internal static IV5ScriptCodec EmbedmentCodec { get { return new EmbedmentCodec( ); } }

        internal static IV5ScriptCodec WallingCodec { get { return new WallingCodec( ); } }

        private static IV5ScriptCodec Lierne3DCodec { get { return new Lierne3DCodec( ); } }

        internal static IV5ScriptCodec SurfaceSupportCodec { get { return new SurfaceSupportCodec( ); } }

        internal static IV5ScriptCodec LinLinkCodec { get { return new LinLinkCodec( ); } }

        /// <summary>
        /// The fully qualified name selects the SlabCodec class from the Actions.Anchors namespace.
        /// </summary>
        internal static IV5ScriptCodec SlabCodec 
        {
            get 
            { 
                return new KRea.Files.V5ScriptCodec.Actions.Anchors.SlabCodec(); 
            } 
        }

        internal static IV5ScriptCodec Poutre3DCodec { get { return new Poutre3DCodec( ); } }

        internal static IV5ScriptCodec Poutre3DMultipleCodec { get { return new Poutre3DMultipleCodec( ); } }

        /// <summary>
        /// Builds a Dalle3DCodec, used by both the slab keyword and the Dalle3D action in 3D
        /// projects.
        /// </summary>
        internal static IV5ScriptCodec Slab3DCodec { get { return new Dalle3DCodec( ); } }

        internal static IV5ScriptCodec Radier3DCodec { get { return new Radier3DCodec( ); } }

        private static IV5ScriptCodec CaquotCodec { get { return new CaquotCodec( ); } }

        private static IV5ScriptCodec Caquot3DCodec { get { return new Caquot3DCodec( ); } }

        private static IV5ScriptCodec BoussinesqCodec { get { return new BoussinesqCodec( ); } }

        private static IV5ScriptCodec Boussinesq3DCodec { get { return new Boussinesq3DCodec( ); } }

        private static IV5ScriptCodec GrauxCodec { get { return new GrauxCodec( ); } }

        private static IV5ScriptCodec MomentCodec { get { return new MomentCodec( ); } }

        private static IV5ScriptCodec ForceCodec { get { return new ForceCodec( ); } }

        private static IV5ScriptCodec ForcePonctuelle3DCodec { get { return new ForcePonctuelle3DCodec( ); } }

        private static IV5ScriptCodec ForcePonctuelle3DMultipleCodec { get { return new ForcePonctuelle3DMultipleCodec(); } }

        private static IV5ScriptCodec TrapLoadCodec { get { return new TrapLoadCodec( ); } }

        private static IV5ScriptCodec ChargeSurfacique3DCodec { get { return new ChargeSurfacique3DCodec( ); } }

        /// <summary>
        /// Option keywords follow the same alias convention and are matched only through the option
        /// table, apart from the LEM and SSIM entries.
        /// </summary>
        internal static string TitleInstruction { get { return "Titre|Title"; } }

        internal static string ProjectNumberInstruction { get { return "NumeroProjet|ProjectNumber"; } }

        internal static string Project3DInstruction { get { return "Projet3D|Project3D"; } }

        internal static string UnitSystemInstruction { get { return "SystemeUnites|UnitSystem"; } }

        internal static string UlsCheckInstruction { get { return "VerificationELU|UlsCheck"; } }

        internal static string ApproachInstruction { get { return "Approche|Approach"; } }

        internal static string SsimInstruction { get { return "MISS|SSIM"; } }

        internal static string LemInstruction { get { return "MEL|LEM"; } }

        internal static string LevDefInstruction { get { return "DefinitionNiveaux|LevelDefinition"; } }

        internal static string NumIterInstruction { get { return "NombreIterations|IterationNumber"; } }

        internal static string Effect2ndInstruction { get { return "EffetsSecondOrdre|SecondOrderMoments"; } }

        internal static string MiverixCalMethInstruction { get { return "MethodeCalculMiverix|MiverixCalculationMethod"; } }

        internal static string NumSliceInstruction { get { return "NombreDecoupageSpirale|SpiralSliceNumber"; } }

        internal static string CentralAngleStepInstruction { get { return "PasBalayageAngleCentral|CentralAngleStep"; } }

        internal static string GeomAccInstruction { get { return "PrecisionGeometrique|GeometricAccuracy"; } }

        internal static string EmbBermCalMethInstruction { get { return "MethodeCalculTalusRisberme|EmbankmentBermCalulationMethod"; } }

        internal static string AncActInstruction { get { return "ModeActivationTirants|AnchorActivationMode"; } }

        internal static string TirantLiaisonInstruction { get { return "ModeActivationTirantsLiaison|ConnectingAnchorActivationMode"; } }

        internal static string ButonActInstruction { get { return "ModeActivationButon|StrutActivationMode"; } }

        internal static string WaterCondModeInstruction { get { return "ModeConditionsEau|WaterConditionMode"; } }

        internal static string ThermalEffectInstruction { get { return "EffetsThermiques|ThermalEffects"; } }

        internal static string BeamScreenStiffnessInstruction { get { return "RaideurLiaisonPoutreEcran|BeamScreenConnectionStiffness"; } }

        internal static string CalculationStepInstruction { get { return "PasCalcul|CalculationStep"; } }

        internal static string RelativeAccurencyInstruction { get { return "ToleranceRelative|RelativeAccuracy"; } }

        internal static string WaterWeightInstruction { get { return "PoidsEau|Ww"; } }

        internal static string PhaseCommentInstruction { get { return "Commentaire|Comment"; } }

        // Options transverses 

        private static IV5ScriptCodec TitleCodec 
        { 
            get 
            { 
                // Binds the title keyword to ProjectOptions.TitreProjet with a getter and setter.
                // The empty string and true are further arguments interpreted by StringValueCodec.
                return new StringValueCodec( 
                    TitleInstruction, 
                    (state, project) => project.ProjectOptions.TitreProjet, 
                    (state, project, value) => project.ProjectOptions.TitreProjet = value,
                    "",
                    true); 
            } 
        }

        /// <summary>
        /// Prepares a phase comment for writing. Double quotes are dropped, and the rest goes
        /// through Roslyn's SymbolDisplay.FormatLiteral, which turns backslashes and control
        /// characters into C# escape sequences. A comment containing a line break is therefore
        /// written on one line with a backslash-n pair.
        /// </summary>
        private static string EscapeString(string stringValue)
        {
            // StringRegex stops at the first closing quote, so an embedded quote would cut the
            // value short. Removing quotes avoids this, and as a result quotes in a comment do not
            // survive a round trip.
            stringValue = stringValue.Replace("\"", string.Empty);
            // Passing false asks FormatLiteral for the escaped text without enclosing quotes.
            return SymbolDisplay.FormatLiteral(stringValue, false);
        }

        /// <summary>
        /// Both the getter and setter act on the phase at CurrentPhaseIndex in OrderedPhases, so
        /// the comment attaches to whichever phase the decoder or encoder is currently on.
        /// </summary>
        private static IV5ScriptCodec CommentCodec
        {
            get { return new StringValueCodec(PhaseCommentInstruction,
             (state, project) =>
             {
                 // Outside a valid phase (no phases, index -1 before the first phase, or an index
                 // past the end), the getter returns an empty comment instead of indexing out of
                 // range.
                 if (state.OrderedPhases == null || !state.OrderedPhases.Any() || state.CurrentPhaseIndex < 0 || state.CurrentPhaseIndex >= state.OrderedPhases.Count) 
                     return string.Empty;

                 // A null phase entry or null comment becomes an empty string before escaping.
                 return EscapeString(state.OrderedPhases[state.CurrentPhaseIndex]?.Commentaire  ?? string.Empty);
             },
             (state, project, value) => 
             {
                 // Same guard as the getter: a comment line decoded outside a valid phase is
                 // dropped without error.
                 if (state.OrderedPhases == null || !state.OrderedPhases.Any() || state.CurrentPhaseIndex < 0 || state.CurrentPhaseIndex >= state.OrderedPhases.Count) 
                     return;
                // Trims the value, turns null into an empty string, then applies Regex.Unescape to
                // reverse the escaping done by EscapeString, so backslash-n text becomes a line
                // break again.
                state.OrderedPhases[state.CurrentPhaseIndex].Commentaire = Regex.Unescape( value?.Trim( ) ?? string.Empty);
                    
             },insertIndentation: "    "); }
        }

        /// <summary>
        /// Binds the project number keyword to ProjectOptions.NumeroAffaire, with no default or
        /// flags beyond the getter and setter.
        /// </summary>
        private static IV5ScriptCodec ProjectNumberCodec
        {
            get
            {
                return new StringValueCodec(
                    ProjectNumberInstruction,
                    (state, project) => project.ProjectOptions.NumeroAffaire,
                    (state, project, value) => project.ProjectOptions.NumeroAffaire = value);
            }
        }

        private static IV5ScriptCodec Project3DCodec
        {
            get
            {
                // The getter reports true only for a 3D project and treats a missing project or
                // missing options as false.
                return new BoolValueCodec(
                    Project3DInstruction,
                    (state, project) => project?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D,
                    (state, project, value) => 
                    { 
                        // Without project options the parsed value is ignored.
                        if ( project?.ProjectOptions == null ) return;
                        // Only true changes the project type; false leaves it as it was, so this
                        // line cannot turn a 3D project back to 2D. GetCodec reads the type on
                        // each lookup, so this line must be decoded before any 3D-only keyword for
                        // that keyword to resolve.
                        if ( value )
                        {
                            project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
                        }
                    },
                    defaultValue: false,
                    showFalse: true);
            }
        }

        private static IV5ScriptCodec UnitSystemCodec
        {
            get
            {
                // Enum options bind an enum-typed getter and setter on ProjectOptions; turning
                // enum names into values and back is left to EnumValueCodec.
                return new EnumValueCodec<EnumUnitSystem>(
                    UnitSystemInstruction,
                    (state, project) => project.ProjectOptions.UnitSystem,
                    (state, project, value) => project.ProjectOptions.UnitSystem = value);
            }
        }

        private static IV5ScriptCodec WaterCondModeCodec
        {
            get
            {
                // Same enum pattern as the unit system, bound to ModeDeDefinitionGradient.
                return new EnumValueCodec<EnumModeGradient>(
                    WaterCondModeInstruction,
                    (state, project) => project.ProjectOptions.ModeDeDefinitionGradient,
                    (state, project, value) => project.ProjectOptions.ModeDeDefinitionGradient = value);
            }
        }

        private static IV5ScriptCodec ThermalEffectCodec
        {
            get
            {
                // Thermal effects pass showFalse: true, while second-order moments below pass
                // false; both default to false.
                return new BoolValueCodec(
                    ThermalEffectInstruction,
                    (state, project) => project.ProjectOptions.UseThermalEffects3D,
                    (state, project, value) => project.ProjectOptions.UseThermalEffects3D = value,
                    defaultValue: false,
                    showFalse: true);
            }
        }

        private static IV5ScriptCodec BeamScreenStiffnessCodec
        {
            get
            {
                // Data-value options pass only a getter and a numeric default, here 1E+10, with no
                // setter, unlike the bool and enum codecs around them.
                return new DataValueCodec(
                    BeamScreenStiffnessInstruction,
                    (state, project) => project.ProjectOptions.RaideurLiaisonsParfaites,
                    1E+10);
            }
        }

        // Options générales

        private static IV5ScriptCodec UlsCheckCodec 
        {
            get 
            {
                // Bound to EffectuerVerificationsELU, default false, with showFalse: true like the
                // thermal option.
                return new BoolValueCodec(
                    UlsCheckInstruction,
                    (state, project) => project.ProjectOptions.EffectuerVerificationsELU,
                    (state, project, value) => project.ProjectOptions.EffectuerVerificationsELU = value,
                    defaultValue: false,
                    showFalse: true);
            }
        }

        private static IV5ScriptCodec ApproachCodec
        {
            // Approach uses its own codec class instead of one of the generic value codecs.
            get { return new ApproachCodec( ); }
        }

        // Options de calcul

        private static IV5ScriptCodec LevDefCodec
        {
            get
            {
                // Bound to TypeProjetCotesProfondeurs with no default or excluded values.
                return new EnumValueCodec<EnumTypeProjetCotesProfondeurs>(
                    LevDefInstruction,
                    (state, project) => project.ProjectOptions.TypeProjetCotesProfondeurs,
                    (state, project, value) => project.ProjectOptions.TypeProjetCotesProfondeurs = value);
            }
        }

        private static IV5ScriptCodec NumIterCodec
        {
            get
            {
                // Default 100 for NbIterationParPhase.
                return new DataValueCodec(
                    NumIterInstruction,
                    (state, project) => project.ProjectOptions.NbIterationParPhase,
                    100);
            }
        }

        private static IV5ScriptCodec Effect2ndCodec
        {
            get
            {
                // Same shape as the other bool options, but with showFalse: false.
                return new BoolValueCodec(
                    Effect2ndInstruction,
                    (state, project) => project.ProjectOptions.MomentsSecondOrdre,
                    (state, project, value) => project.ProjectOptions.MomentsSecondOrdre = value,
                    defaultValue: false,
                    showFalse: false);
            }
        }

        private static IV5ScriptCodec MiverixCalMethCodec
        {
            get
            {
                // Simplifiee and Principale are passed as excludedValues to EnumValueCodec. The
                // slice-number and angle-step codecs below check this same property for
                // Principale.
                return new EnumValueCodec<EnumMethodeCalculMiverix>(
                    MiverixCalMethInstruction,
                    (state, project) => project.ProjectOptions.MethodeCalculMiverix,
                    (state, project, value) => project.ProjectOptions.MethodeCalculMiverix = value,
                    excludedValues: new[] { EnumMethodeCalculMiverix.Simplifiee, EnumMethodeCalculMiverix.Principale });
            }
        }

        private static IV5ScriptCodec NumSliceCodec
        {
            get
            {
                // The extra predicate ties this value to the project's Miverix method being
                // Principale.
                return new DataValueCodec(
                    NumSliceInstruction,
                    (state, project) => project.ProjectOptions.NombreDecoupage,
                    100,
                    (project) => project.ProjectOptions.MethodeCalculMiverix == EnumMethodeCalculMiverix.Principale);
            }
        }

        private static IV5ScriptCodec CentralAngleStepCodec
        {
            get
            {
                // Tied to the Principale Miverix method by the same predicate as NumSliceCodec,
                // with default 5.
                return new DataValueCodec(
                    CentralAngleStepInstruction,
                    (state, project) => project.ProjectOptions.PasDeBalayageMiverix,
                    5,
                    (project) => project.ProjectOptions.MethodeCalculMiverix == EnumMethodeCalculMiverix.Principale);
            }
        }

        private static IV5ScriptCodec GeomAccCodec
        {
            get
            {
                // Default 1E-3 for PrecisionGeometrie, with no condition predicate.
                return new DataValueCodec(
                    GeomAccInstruction,
                    (state, project) => project.ProjectOptions.PrecisionGeometrie,
                    1E-3);
            }
        }

        private static IV5ScriptCodec EmbBermCalMethCodec
        {
            get 
            { 
                // The default CalculALaRupturePlan is also one of the two values passed as
                // excluded.
                return new EnumValueCodec<EnumMethodeTalusRisberme>( 
                    EmbBermCalMethInstruction,
                    (state, project) => project.ProjectOptions.MethodeTalusRisberme, 
                    (state, project, value) => project.ProjectOptions.MethodeTalusRisberme = value,
                    defaultValue: EnumMethodeTalusRisberme.CalculALaRupturePlan,
                    excludedValues: new[] { EnumMethodeTalusRisberme.CalculALaRupturePlan, EnumMethodeTalusRisberme.CalculALaRuptureArc }); 
            }
        }

        // Options de construction

        private static IV5ScriptCodec AncActCodec
        {
            get
            {
                // The anchor, connecting-anchor and strut activation modes share
                // EnumMethodeAncrage but bind three different ProjectOptions fields.
                return new EnumValueCodec<EnumMethodeAncrage>(
                    AncActInstruction,
                    (state, project) => project.ProjectOptions.MethodeAncrage,
                    (state, project, value) => project.ProjectOptions.MethodeAncrage = value);
            }
        }

        private static IV5ScriptCodec TirantLiaisonCodec
        {
            get
            {
                // Bound to MethodeAncrageTirantLiaison, a separate field from the plain anchor
                // mode above.
                return new EnumValueCodec<EnumMethodeAncrage>(
                    TirantLiaisonInstruction,
                    (state, project) => project.ProjectOptions.MethodeAncrageTirantLiaison,
                    (state, project, value) => project.ProjectOptions.MethodeAncrageTirantLiaison = value);
            }
        }

        private static IV5ScriptCodec ButonCodec
        {
            get
            {
                // Despite the name, this is the strut activation-mode option bound to
                // MethodeAncrageButonSimplifie; the 3D strut codec is Buton3DCodec.
                return new EnumValueCodec<EnumMethodeAncrage>(
                    ButonActInstruction,
                    (state, project) => project.ProjectOptions.MethodeAncrageButonSimplifie,
                    (state, project, value) => project.ProjectOptions.MethodeAncrageButonSimplifie = value);
            }
        }

        private static IV5ScriptCodec CalculationStepCodec
        {
            get
            {
                // Default 0.2 for PasCalcul.
                return new DataValueCodec(
                    CalculationStepInstruction,
                    (state, project) => project.ProjectOptions.PasCalcul,
                    0.2);
            }
        }

        private static IV5ScriptCodec RelativeAccurencyCodec
        {
            get
            {
                // Default 1E-4 for the convergence tolerance TolerenceConvergence.
                return new DataValueCodec(
                    RelativeAccurencyInstruction,
                    (state, project) => project.ProjectOptions.TolerenceConvergence,
                    1E-4);
            }
        }

        private static IV5ScriptCodec WaterWeightCodec
        {
            get
            {
                // Default 10 for PoidsVolumiqueEau, reached through either the "PoidsEau" or the
                // "Ww" alias.
                return new DataValueCodec(
                    WaterWeightInstruction,
                    (state, project) => project.ProjectOptions.PoidsVolumiqueEau,
                    10);
            }
        }

    }
}
