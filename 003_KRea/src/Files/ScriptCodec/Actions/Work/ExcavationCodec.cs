/*
 * Converts the script instructions for several work-phase actions and soil layers to objects and
 * back. Each codec class reads its fields from the words of `state.CurrentLine`, at positions
 * shifted by `wordOffset`. Its encoder appends the same fields in the same order to a
 * `StringBuilder`, so any change to one side must be mirrored on the other. The imposed-pressure
 * codecs and the 3D backfill codec go past the header line by moving `state.CurrentLineIndex`. The
 * soil-modification codecs copy a layer that already exists before overwriting its properties.
 */
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Work
{
    /// <summary>
    /// Handles an excavation level and, when extra words are present, an optional slope or berm
    /// definition for the same action.
    /// </summary>
    public class ExcavationCodec : SideActionCodec<ActionExcavationEau>
    {
        public ExcavationCodec()
        {
            instruction = CodecUtility.ExcavationInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Lists the words after the instruction in the order `DecodeProperties` reads them; the
        /// bracketed group is the optional slope or berm part.
        /// </summary>
        protected override string ActionProperties => "Zh/Zb [Type Zt A B AlphaE]";
        protected override int AllowedFromPhase => 0;

        /// <summary>
        /// Word 2+offset is always the excavation level; words 3 to 7 (plus offset) are read only
        /// when the line is long enough to hold at least the type word.
        /// </summary>
        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionExcavationEau action, int wordOffset)
        {
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauExcavation);

            // With offset 0, a line of three words has `Count` 3, which is not greater than 3, so
            // the slope option is left as it was. A line of eight words sets the type from word 3
            // and reads `ZTete`, A, B and AlphaE from words 4 to 7.
            if (state.CurrentLine.Words.Count > 3 + wordOffset)
            {
                action.OptionTalusRisberme.IsActif = true;
                action.OptionTalusRisberme.TypeTalusRisberme = state.CurrentLine.GetWordAsEnum<OptionTalusRisberme.EnumTalusRisberme>(3 + wordOffset);
                // The base level of the slope is not in the script; it is copied from the
                // excavation level, which is why the encoder writes no base value.
                action.OptionTalusRisberme.ZBase.Value = action.NiveauExcavation.Value;
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.OptionTalusRisberme.ZTete);
                state.CurrentLine.WordDoubleToData(5 + wordOffset, action.OptionTalusRisberme.ADistanceTete);
                state.CurrentLine.WordDoubleToData(6 + wordOffset, action.OptionTalusRisberme.BDistanceBase);
                state.CurrentLine.WordDoubleToData(7 + wordOffset, action.OptionTalusRisberme.AeCoefMultiplicateur);
            }
        }

        /// <summary>
        /// Writes the level, then the five slope words only when the option is active, in the order
        /// the decoder reads them at words 3 to 7.
        /// </summary>
        protected override void EncodeProperties(StringBuilder line, ActionExcavationEau action)
        {
            line.Append($" {action.NiveauExcavation.ToStringExportsCalcul()}");
            if (action.OptionTalusRisberme.IsActif)
            {
                // The slope type is written as the integer value of the enum.
                line.Append($" {(int)action.OptionTalusRisberme.TypeTalusRisberme}");
                line.Append($" {action.OptionTalusRisberme.ZTete.ToStringExportsCalcul()}");
                line.Append($" {action.OptionTalusRisberme.ADistanceTete.ToStringExportsCalcul()}");
                line.Append($" {action.OptionTalusRisberme.BDistanceBase.ToStringExportsCalcul()}");
                line.Append($" {action.OptionTalusRisberme.AeCoefMultiplicateur.ToStringExportsCalcul()}");
            }
        }

        protected override ActionExcavationEau GetNewAction(Phase parentPhase) => new ActionExcavationEau(parentPhase);
    }

    /// <summary>
    /// Handles imposed active, passive and at-rest pressures for a 3D action: three flags on the
    /// header line, then one line per point giving a level and one value for each flag that is set.
    /// </summary>
    public class ImposedPressure3DCodec : SideActionCodec<ActionPousseeButeeImposee3d>
    {
        /// <summary>
        /// Starts as the hint for the header line; decoding replaces it with the column layout of
        /// the point lines. It is not reset afterwards, so later uses of this instance see the last
        /// layout built.
        /// </summary>
        private string _currentActionProperties = "pa,imposé pb,imposé p0,imposé";
        protected override string ActionProperties => _currentActionProperties;

        public ImposedPressure3DCodec()
        {
            instruction = CodecUtility.ImposedPressureInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPousseeButeeImposee3d action, int wordOffset)
        {
            // The three flags come from words 2, 3 and 4 (plus offset). They decide both whether
            // point lines follow and which columns those lines hold.
            action.IsPousseeLimiteImposee = state.CurrentLine.GetWordBool(2 + wordOffset);
            action.IsButeeLimiteImposee = state.CurrentLine.GetWordBool(3 + wordOffset);
            action.IsPressionsReposImposees = state.CurrentLine.GetWordBool(4 + wordOffset);

            // The point list is emptied first, so a decode always starts from no points, even when
            // all flags are false.
            action.PointsPressionImposees.Clear();
            if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
            {
                // Point lines start on the line after the header.
                state.CurrentLineIndex++;

                // With pa and p0 set and pb not set, the layout becomes "z pa p0".
                _currentActionProperties = "z";
                if (action.IsPousseeLimiteImposee)
                    _currentActionProperties += " pa";
                if (action.IsButeeLimiteImposee)
                    _currentActionProperties += " pb";
                if (action.IsPressionsReposImposees)
                    _currentActionProperties += " p0";

                // Reading stops at the end of the script, or at the first line whose first word
                // does not match `CodecUtility.NumbersRegex`. That line is left for the next
                // instruction.
                while (state.CurrentLineIndex < state.Script.Count &&
                    System.Text.RegularExpressions.Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
                {
                    var pt = new PointPressionsImposees();
                    // Points are numbered from 1 in the order they are read.
                    pt.Numero = action.PointsPressionImposees.Count + 1;
                    state.CurrentLine.WordDoubleToData(0, pt.Niveau);
                    // Word 0 is the level. The value columns follow in pa, pb, p0 order, counting
                    // only the flags that are set. With pb and p0 set, pb is word 1 and p0 is word
                    // 2.
                    int actionProp = 1;
                    if (action.IsPousseeLimiteImposee)
                    {
                        state.CurrentLine.WordDoubleToData(actionProp, pt.PousseeLimiteImposee);
                        actionProp++;
                    }
                    if (action.IsButeeLimiteImposee)
                    {
                        state.CurrentLine.WordDoubleToData(actionProp, pt.ButeeLimiteImposee);
                        actionProp++;
                    }
                    if (action.IsPressionsReposImposees)
                        state.CurrentLine.WordDoubleToData(actionProp, pt.PressionReposImposee);

                    state.CurrentLineIndex++;
                    action.PointsPressionImposees.Add(pt);
                }
                // Steps back so the index rests on the last point line consumed. If no point line
                // matched, the earlier increment is undone and the index is back on the header.
                state.CurrentLineIndex--;
            }
        }

        /// <summary>
        /// Writes the three flags as integers. When any flag is set, each point follows on its own
        /// line, indented by eight spaces, with only the enabled columns in pa, pb, p0 order,
        /// matching the decoder.
        /// </summary>
        protected override void EncodeProperties(StringBuilder line, ActionPousseeButeeImposee3d action)
        {
            line.Append($" {action.IsPousseeLimiteImposee.ToIntString()}");
            line.Append($" {action.IsButeeLimiteImposee.ToIntString()}");
            line.Append($" {action.IsPressionsReposImposees.ToIntString()}");

            if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
            {
                foreach (var pt in action.PointsPressionImposees)
                {
                    line.Append($"\n        {pt.Niveau.ToStringExportsCalcul()}");
                    if (action.IsPousseeLimiteImposee)
                        line.Append($" {pt.PousseeLimiteImposee.ToStringExportsCalcul()}");
                    if (action.IsButeeLimiteImposee)
                        line.Append($" {pt.ButeeLimiteImposee.ToStringExportsCalcul()}");
                    if (action.IsPressionsReposImposees)
                        line.Append($" {pt.PressionReposImposee.ToStringExportsCalcul()}");
                }
            }
        }

        protected override ActionPousseeButeeImposee3d GetNewAction(Phase parentPhase) => new ActionPousseeButeeImposee3d(parentPhase);
    }

    /// <summary>
    /// Same script layout and logic as the 3D imposed-pressure codec, applied to the non-3D action
    /// type. Only the initial property hint differs.
    /// </summary>
    public class ImposedPressureCodec : SideActionCodec<ActionPousseeButeeImposee>
    {
        /// <summary>
        /// Replaced during decoding by the point-line layout, as in the 3D variant, and kept on the
        /// instance afterwards.
        /// </summary>
        private string _currentActionProperties = "Écran Coté pa,imposé pb,imposé p0,imposé";
        protected override string ActionProperties => _currentActionProperties;

        public ImposedPressureCodec()
        {
            instruction = CodecUtility.ImposedPressureInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Reads the flags from words 2 to 4, then consumes the following numeric lines as pressure
        /// points. On exit the index is left on the last line consumed.
        /// </summary>
        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPousseeButeeImposee action, int wordOffset)
        {
            action.IsPousseeLimiteImposee = state.CurrentLine.GetWordBool(2 + wordOffset);
            action.IsButeeLimiteImposee = state.CurrentLine.GetWordBool(3 + wordOffset);
            action.IsPressionsReposImposees = state.CurrentLine.GetWordBool(4 + wordOffset);

            action.PointsPressionImposees.Clear();
            if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
            {
                // The first point line is the one after the header.
                state.CurrentLineIndex++;

                _currentActionProperties = "z";
                if (action.IsPousseeLimiteImposee)
                    _currentActionProperties += " pa";
                if (action.IsButeeLimiteImposee)
                    _currentActionProperties += " pb";
                if (action.IsPressionsReposImposees)
                    _currentActionProperties += " p0";

                // Reading ends at the script end or at the first line whose first word fails
                // `CodecUtility.NumbersRegex`.
                while (state.CurrentLineIndex < state.Script.Count &&
                    System.Text.RegularExpressions.Regex.IsMatch(state.Script[state.CurrentLineIndex].Words[0], CodecUtility.NumbersRegex))
                {
                    var pt = new PointPressionsImposees();
                    pt.Numero = action.PointsPressionImposees.Count + 1;
                    state.CurrentLine.WordDoubleToData(0, pt.Niveau);
                    // Column index for the values: it starts after the level at word 0 and
                    // advances only past the enabled columns.
                    int actionProp = 1;
                    if (action.IsPousseeLimiteImposee)
                    {
                        state.CurrentLine.WordDoubleToData(actionProp, pt.PousseeLimiteImposee);
                        actionProp++;
                    }
                    if (action.IsButeeLimiteImposee)
                    {
                        state.CurrentLine.WordDoubleToData(actionProp, pt.ButeeLimiteImposee);
                        actionProp++;
                    }
                    if (action.IsPressionsReposImposees)
                        state.CurrentLine.WordDoubleToData(actionProp, pt.PressionReposImposee);

                    state.CurrentLineIndex++;
                    action.PointsPressionImposees.Add(pt);
                }
                // Leaves the index on the last point line, or on the header when no point line was
                // found.
                state.CurrentLineIndex--;
            }
        }

        /// <summary>
        /// Mirrors the decoder: flags as integers, then one indented line per point with the
        /// enabled columns only.
        /// </summary>
        protected override void EncodeProperties(StringBuilder line, ActionPousseeButeeImposee action)
        {
            line.Append($" {action.IsPousseeLimiteImposee.ToIntString()}");
            line.Append($" {action.IsButeeLimiteImposee.ToIntString()}");
            line.Append($" {action.IsPressionsReposImposees.ToIntString()}");

            if (action.IsPousseeLimiteImposee || action.IsPressionsReposImposees || action.IsButeeLimiteImposee)
            {
                foreach (var pt in action.PointsPressionImposees)
                {
                    line.Append($"\n        {pt.Niveau.ToStringExportsCalcul()}");
                    if (action.IsPousseeLimiteImposee)
                        line.Append($" {pt.PousseeLimiteImposee.ToStringExportsCalcul()}");
                    if (action.IsButeeLimiteImposee)
                        line.Append($" {pt.ButeeLimiteImposee.ToStringExportsCalcul()}");
                    if (action.IsPressionsReposImposees)
                        line.Append($" {pt.PressionReposImposee.ToStringExportsCalcul()}");
                }
            }
        }

        protected override ActionPousseeButeeImposee GetNewAction(Phase parentPhase) => new ActionPousseeButeeImposee(parentPhase);
    }

    /// <summary>
    /// Works directly on the project's initial data, not through an action. Each decoded line adds
    /// one soil layer, and encoding writes one line per existing layer.
    /// </summary>
    public class InitialSoil3DCodec : IV5ScriptCodec
    {
        /// <summary>
        /// Uses the part of `LayerInstruction` before the first '|' as is, without the localisation
        /// the other codecs apply.
        /// </summary>
        private readonly string _instruction = CodecUtility.LayerInstruction.Split('|')[0];
        
        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            var data = project.DonneesProjet1;
            // The new layer's number is one more than the current layer count, so three existing
            // layers give number 4.
            var soil = new KReaBusinessLibrary.DonneesInitiales.Soil(data.CouchesSol.Count + 1);

            // A `CodecParsingException` is passed on unchanged. Any other failure while reading
            // the name or the level is turned into a parsing error that shows the expected form.
            try
            {
                soil.Nom = state.CurrentLine.GetWordStringContent(1);
                // Layer names must be unique in the project; a repeated name is rejected before
                // the level is read.
                if (data.CouchesSol.Any(s => s.Nom == soil.Nom))
                    throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("SoilUniqueName"));

                state.CurrentLine.WordDoubleToData(2, soil.NiveauToitCouche);
            }
            catch (CodecParsingException) { throw; }
            catch { throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{_instruction} \"Nom\" z ..."); }

            // Soil properties start at word 3, after the instruction, the name and the top level.
            // The layer is added to the project only once they have all been read.
            SoilPropertiesHelper.DecodeSoilProperties(state, soil, $"{_instruction} \"Nom\" z", 3, true);
            data.AddSoil(soil);
        }

        /// <summary>
        /// Each layer becomes one line: the instruction, the name in quotes, the top level, then
        /// the properties written by `SoilPropertiesHelper` with no indent.
        /// </summary>
        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            var script = new List<string>();
            var data = project.DonneesProjet1;
            data.CouchesSol.ForEach(layer =>
            {
                var line = new StringBuilder();

                line.Append($"{_instruction}");
                line.Append($" \"{layer.Nom}\"");
                line.Append($" {layer.NiveauToitCouche.ToStringExportsCalcul()}");
                SoilPropertiesHelper.EncodeSoilProperties(layer, line, "", true);

                script.Add(line.ToString());
            });
            return script;
        }
    }

    /// <summary>
    /// Derives from `ActionCodec`, not `SideActionCodec`, and its fields start at word 1+offset
    /// rather than 2+offset. Its `GetNewAction` also receives the decoder state.
    /// </summary>
    public class ReducedPressureCodec : ActionCodec<ActionPousseeReduite>
    {
        public ReducedPressureCodec()
        {
            instruction = CodecUtility.ReducedPressureInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Top level, bottom level, the reduction coefficient for active pressure and the
        /// multiplier for passive pressure, in the order they are read and written.
        /// </summary>
        protected override string ActionProperties => "zt zb R C";
        protected override int AllowedFromPhase => 0;

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionPousseeReduite action, int wordOffset)
        {
            // This instruction is refused in every phase after the first (index 0).
            if (state.CurrentPhaseIndex > 0)
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), CodecUtility.Localize("AllowedOnlyInInitialPhase"));

            state.CurrentLine.WordDoubleToData(1 + wordOffset, action.NiveauSuperieur);
            state.CurrentLine.WordDoubleToData(2 + wordOffset, action.NiveauInferieur);
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.CoefficientReducteurPoussee);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.CoefficientMultiplicateurButee);
        }

        /// <summary>
        /// Writes the four values in the same order the decoder reads them at words 1 to 4 (plus
        /// offset).
        /// </summary>
        protected override void EncodeProperties(StringBuilder line, ActionPousseeReduite action)
        {
            line.Append($" {action.NiveauSuperieur.ToStringExportsCalcul()}");
            line.Append($" {action.NiveauInferieur.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientReducteurPoussee.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientMultiplicateurButee.ToStringExportsCalcul()}");
        }

        protected override ActionPousseeReduite GetNewAction(IV5ScriptDecoderState state, Phase parentPhase) => new ActionPousseeReduite(parentPhase);
    }

    /// <summary>
    /// Handles backfill with a soil of its own. The header line carries the soil name and top
    /// level, and the soil properties follow on the next line.
    /// </summary>
    public class Remblaiement3DCodec : SideActionCodec<ActionRemblaiement3D>
    {
        public Remblaiement3DCodec()
        {
            instruction = CodecUtility.BackfillInstruction.GetLocalizedInstruction();
            allowScreenChoice = false;
        }

        protected override string ActionProperties => "\"Nom du sol\" Zt";
        protected override int AllowedFromPhase => 1;

        /// <summary>
        /// The soil object is created only when the action has none yet; otherwise the existing one
        /// is filled in. Either way it is marked as backfill soil.
        /// </summary>
        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRemblaiement3D action, int wordOffset)
        {
            if (action.SolRemblai == null)
            {
                action.SolRemblai = new KReaBusinessLibrary.DonneesInitiales.Soil();
            }
            action.SolRemblai.IsInRemblai = true;
            int wNom = 2 + wordOffset;

            action.SolRemblai.Nom = state.CurrentLine.GetWordStringContent(wNom);
            state.CurrentLine.WordDoubleToData(wNom + 1, action.SolRemblai.NiveauToitCouche);

            // Properties are read from the next line, starting at word 0. This matches the line
            // break and indent the encoder inserts.
            state.CurrentLineIndex++;
            SoilPropertiesHelper.DecodeSoilProperties(state, action.SolRemblai, $"{instruction} \"Nom\"", 0, true);
        }

        /// <summary>
        /// Writes the name and top level on the header line, then a new indented line holding the
        /// soil properties.
        /// </summary>
        protected override void EncodeProperties(StringBuilder line, ActionRemblaiement3D action)
        {
            line.Append($" \"{action.SolRemblai.Nom}\"");
            line.Append($" {action.SolRemblai.NiveauToitCouche.ToStringExportsCalcul()}");
            // Encoding changes the action: when both increments are zero, `ParamAvances` is
            // switched off before the properties are written.
            if (action.SolRemblai.IncrementCoefficientReactionHorizontalProf.Value == 0 && action.SolRemblai.IncrementCohesion.Value == 0)
            {
                action.SolRemblai.ParamAvances = false;
            }

            line.Append($"\n       ");
            SoilPropertiesHelper.EncodeSoilProperties(action.SolRemblai, line, "    ", true);
        }

        protected override ActionRemblaiement3D GetNewAction(Phase parentPhase) => new ActionRemblaiement3D(parentPhase);
    }

    /// <summary>
    /// Redefines a soil layer that already exists at a given phase. The layer is chosen by name on
    /// the side given by `CoteApplication`, and new properties are read for it, including the
    /// 3D-only values.
    /// </summary>
    public class SoilModification3DCodec : SideActionCodec<ActionRedefinitionCouchesSols3D>
    {
        /// <summary>
        /// The hint is built from localised words each time it is read.
        /// </summary>
        protected override string ActionProperties => $"{CodecUtility.Localize("ScreenNumber")} {CodecUtility.Localize("Name")} ...[{CodecUtility.Localize("SoilProperties")}]";

        public SoilModification3DCodec()
        {
            instruction = CodecUtility.LayerInstruction.GetLocalizedInstruction();
            allowLeftAndRight = true;
            allowScreenChoice = false;
        }

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRedefinitionCouchesSols3D action, int wordOffset)
        {
            // The layers searched are those of the action's side as they stand at this action's
            // phase number.
            var layers = action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(action.CoteApplication, action.ParentPhase.NumeroPhase);

            string soilName = state.CurrentLine.GetWordStringContent(2 + wordOffset);
            // The first layer with exactly this name is taken. An unknown name stops decoding with
            // a parsing error.
            var soil = layers.Find(s => s.Nom == soilName);
            if (soil == null)
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{instruction} \"{CodecUtility.Localize("Name")}\" ...");

            // The original layer is kept in `SolAModifier`. The edited copy starts from all of its
            // values and its identifier, so properties missing from the line keep their old
            // values.
            action.SolApresModifications = new KReaBusinessLibrary.DonneesInitiales.Soil();
            action.SolAModifier = soil;
            action.SolApresModifications.CopyFrom(soil);
            action.SolApresModifications.IsModified = true;
            action.SolApresModifications.Identifiant = soil.Identifiant;
            // The 3D variant also reads and writes the soil's vertical values (kv, pv,max, tip
            // stiffness and limit load, foot uplift). The non-3D variant does neither.
            SoilPropertiesHelper.DecodeSoilProperties(state, action.SolApresModifications, $"{instruction} \"{CodecUtility.Localize("Name")}\"", 3 + wordOffset, is3D: true);
        }

        /// <summary>
        /// Writes only the layer name and the properties; the side is not written by this method.
        /// </summary>
        protected override void EncodeProperties(StringBuilder line, ActionRedefinitionCouchesSols3D action)
        {
            line.Append($" \"{action.SolApresModifications.Nom}\"");
            SoilPropertiesHelper.EncodeSoilProperties(action.SolApresModifications, line, "    ", is3D: true);
        }

        protected override ActionRedefinitionCouchesSols3D GetNewAction(Phase parentPhase) => new ActionRedefinitionCouchesSols3D(parentPhase);
    }

    /// <summary>
    /// Non-3D counterpart of the 3D soil-modification codec. Unlike the 3D variant, it leaves
    /// `allowScreenChoice` at the base class default.
    /// </summary>
    public class SoilModificationCodec : SideActionCodec<ActionRedefinitionCouchesSols>
    {
        protected override string ActionProperties => $"{CodecUtility.Localize("Name")} ...[{CodecUtility.Localize("SoilProperties")}]";

        public SoilModificationCodec()
        {
            instruction = CodecUtility.LayerInstruction.GetLocalizedInstruction();
            allowLeftAndRight = true;
        }

        protected override void DecodeProperties(IV5ScriptDecoderState state, ActionRedefinitionCouchesSols action, int wordOffset)
        {
            // Looks up the layers for the action's side at its phase, then finds the named layer
            // in them.
            var layers = action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(action.CoteApplication, action.ParentPhase.NumeroPhase);

            string soilName = state.CurrentLine.GetWordStringContent(2 + wordOffset);
            var soil = layers.Find(s => s.Nom == soilName);
            if (soil == null)
                throw new CodecParsingException(state.CurrentLineIndex, state.CurrentLine.ToString(), $"{instruction} \"{CodecUtility.Localize("Name")}\" ...");

            // Works on a copy of the found layer that keeps its identifier and is flagged as
            // modified. The original stays referenced in `SolAModifier`.
            action.SolApresModifications = new KReaBusinessLibrary.DonneesInitiales.Soil();
            action.SolAModifier = soil;
            action.SolApresModifications.CopyFrom(soil);
            action.SolApresModifications.IsModified = true;
            action.SolApresModifications.Identifiant = soil.Identifiant;
            // No vertical soil values here, unlike the 3D variant;
            // the encoder below matches this.
            SoilPropertiesHelper.DecodeSoilProperties(state, action.SolApresModifications, $"{instruction} \"{CodecUtility.Localize("Name")}\"", 3 + wordOffset, is3D: false);
        }

        /// <summary>
        /// Writes the layer name and the non-3D soil properties with a four-space indent.
        /// </summary>
        protected override void EncodeProperties(StringBuilder line, ActionRedefinitionCouchesSols action)
        {
            line.Append($" \"{action.SolApresModifications.Nom}\"");
            SoilPropertiesHelper.EncodeSoilProperties(action.SolApresModifications, line, "    ", is3D: false);
        }

        protected override ActionRedefinitionCouchesSols GetNewAction(Phase parentPhase) => new ActionRedefinitionCouchesSols(parentPhase);
    }
}
