/*
 * Converts 3D beam actions to and from script words. Activation lines carry two nodes, material
 * and section properties, linear weight, prestress, a boundary condition, an optional traction
 * flag and, when the project's 3D thermal option is on, temperature and expansion coefficient.
 * Modification lines carry E, weight, prestress and, with that option on, temperature. Because the
 * same words decode differently depending on the project option, encoder and decoder both read it
 * at call time. Poutre3DMultipleCodec encodes a group by putting each member into the current
 * phase in turn and running the single-beam codec on it.
 */
using KReaBusinessLibrary;
using System.Collections.Generic;
using System.Text;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.ScriptCodec.Helpers;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{

    public class Poutre3DCodec : DeactivatableActionCodec<ActionPoutre3D>
    {
        protected override string ActionProperties => "Z1 X1 Y1 Z2 X2 Y2 E v S J Iy Iz w P ConditionBord [TravailTraction] [T α]";

        protected override string ModificationProperties => "E w P [T]";

        public Poutre3DCodec()
        {
            instruction = CodecUtility.Poutre3DInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionPoutre3D action, int wordOffset)
        {
            // wi walks the positions, so with wordOffset 0: nodes at 2 to 7, E, ν and S at 8 to
            // 10, the three inertias at 11 to 13, weight at 14, prestress at 15, and boundary
            // condition at 16.
            int wi = 2 + wordOffset;

            state.CurrentLine.WordDoubleToData(wi, action.Noeud1.LevelPoint);
            wi++;
            state.CurrentLine.WordDoubleToData(wi, action.Noeud1.GlobalX);
            wi++;
            state.CurrentLine.WordDoubleToData(wi, action.Noeud1.GlobalY);
            wi++;
            state.CurrentLine.WordDoubleToData(wi, action.Noeud2.LevelPoint);
            wi++;
            state.CurrentLine.WordDoubleToData(wi, action.Noeud2.GlobalX);
            wi++;
            state.CurrentLine.WordDoubleToData(wi, action.Noeud2.GlobalY);
            wi++;
            state.CurrentLine.WordDoubleToData(wi, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(wi + 1, action.CoefficientPoisson);
            state.CurrentLine.WordDoubleToData(wi + 2, action.Section);
            wi += 3;
            state.CurrentLine.WordDoubleToData(wi, action.InertieTorsion);
            state.CurrentLine.WordDoubleToData(wi + 1, action.InertieFlexionHorizontale);
            state.CurrentLine.WordDoubleToData(wi + 2, action.InertieFlexionVerticale);
            wi += 3;
            state.CurrentLine.WordDoubleToData(wi, action.PoidsLineique);
            wi++;
            state.CurrentLine.WordDoubleToData(wi, action.Precontrainte);
            wi++;
            action.ConditionBord = state.CurrentLine.GetWordAsEnum<EnumConditionBord>(wi);
            wi++;
            // The traction flag at 17 is optional, and the thermal words are only looked for after
            // it.
            if (state.CurrentLine.Words.Count > wi)
            {
                action.TravailTraction = state.CurrentLine.GetWordBool(wi);
                wi++;

                if (state.CurrentLine.Words.Count > wi)
                {
                    // Thermal effect is only calculated if this option is selected
                    bool thermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
                    // With the thermal option off, any words past the flag are ignored.
                    if (thermalEffects)
                    {
                        state.CurrentLine.WordDoubleToData(wi, action.Temperature);
                        wi++;
                        if (state.CurrentLine.Words.Count > wi)
                        {
                            state.CurrentLine.WordDoubleToData(wi, action.CoefficientDilatationThermiqueLineique);
                        }
                    }
                }

            }
            //If a value was not read, since in 3D it is an optional value (and defaults to 20 and 1e-5), it must be reset to default
            if (action.Temperature.IsVoid)
            {
                // These defaults are applied whether or not the thermal option is on, so an encode
                // with the option on later writes 20 and 1e-5 for a beam that had no thermal
                // words.
                action.Temperature.Value = 20;
            }
            if (action.CoefficientDilatationThermiqueLineique.IsVoid)
            {
                action.CoefficientDilatationThermiqueLineique.Value = 1e-5;
            }
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionPoutre3D action, int wordOffset)
        {
            // Geometry and the properties absent from modification lines are copied from the
            // originating beam, but only when both the target and the originating action are set.
            // Prestress is copied and then overwritten by word 5, while temperature is never
            // copied and keeps its value unless word 6 is read.
            if (action.ActionCible is not null && action.ActionOriginelle is not null)
            {
                ActionPoutre3D parentPoutre3D = (ActionPoutre3D)action.ActionOriginelle;
                action.Noeud1.CopyFrom(parentPoutre3D.Noeud1, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
                action.Noeud2.CopyFrom(parentPoutre3D.Noeud2, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
                action.CoefficientPoisson.CopyFrom(parentPoutre3D.CoefficientPoisson);
                action.Section.CopyFrom(parentPoutre3D.Section);
                action.InertieTorsion.CopyFrom(parentPoutre3D.InertieTorsion);
                action.InertieFlexionHorizontale.CopyFrom(parentPoutre3D.InertieFlexionHorizontale);
                action.InertieFlexionVerticale.CopyFrom(parentPoutre3D.InertieFlexionVerticale);
                action.Precontrainte.CopyFrom(parentPoutre3D.Precontrainte);
                action.ConditionBord = parentPoutre3D.ConditionBord;
                action.TravailTraction = parentPoutre3D.TravailTraction;
                action.CoefficientDilatationThermiqueLineique.CopyFrom(parentPoutre3D.CoefficientDilatationThermiqueLineique);
            }
            // Modification words start at 3+wordOffset: E, then weight, then prestress.
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.PoidsLineique);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Precontrainte);

            //Thermal effect modification (not required for backwards compatibility, as it was a new feature)
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D && state.CurrentLine.Words.Count > 6 + wordOffset)
            {
                // The temperature is read only when the thermal option is on and the word is
                // present; otherwise the action keeps its current temperature.
                state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Temperature);
            }
            //Else, it is a modification imported from V5,and there is nothing to cover.
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionPoutre3D action)
        {
            line.Append($" {action.Noeud1.LevelPoint.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud1.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud1.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud2.LevelPoint.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud2.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud2.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
            line.Append($" {action.Section.ToStringExportsCalcul()}");
            line.Append($" {action.InertieTorsion.ToStringExportsCalcul()}");
            line.Append($" {action.InertieFlexionHorizontale.ToStringExportsCalcul()}");
            line.Append($" {action.InertieFlexionVerticale.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");

            bool thermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            // The flag is written whenever thermal words follow, because the decoder expects it
            // before the temperature; when false and the option is off, it is omitted.
            line.Append($" {(int)action.ConditionBord}");
            if (action.TravailTraction | thermalEffects)
            {
                line.Append($" {action.TravailTraction.ToIntString()}");
            }
            // The temperature and coefficient are always written together, which fills words 18
            // and 19.
            if (thermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
            }
        }

        /// <summary>
        /// Writes E, weight and prestress, then the temperature only with the option on, matching
        /// the decoder's positions 3 to 6.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionPoutre3D action)
        {
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            bool thermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            }
        }

        protected override ActionPoutre3D GetNewAction(Phase parentPhase)
        {
            return new ActionPoutre3D(parentPhase);
        }
    }
    
    /// <summary>
    /// Decoding delegates directly to Poutre3DCodec, so each line decodes to a single beam action.
    /// </summary>
    public class Poutre3DMultipleCodec : IV5ScriptCodec
    {
        readonly Poutre3DCodec _poutre3DCodec = new Poutre3DCodec();
        public void Decode(IV5ScriptDecoderState state, Project project)
        {
            _poutre3DCodec.Decode(state, project);
        }

        public List<string> Encode(IV5ScriptDecoderState state, Project project)
        {
            List<string> lines = new List<string>();
            // The action at the state's current index must be a Poutre3DMultiple, or the cast
            // throws.
            Poutre3DMultiple poutre3DMultiple = (Poutre3DMultiple)state.GetCurrentAction(project);
            // Need to save the real action index
            var indexActionReelle = state.CurrentActionIndex;

            // Change the current working phase (with the virtual one)
            var phase = state.GetCurrentPhaseForWall(project, state.CurrentWall);
            // Each member is appended to the phase and the index is pointed at it, so the
            // single-beam codec reads it as the current action; it is then removed. For a phase of
            // 3 actions, each member sits at index 3 while it is encoded, and the phase returns to
            // 3 actions after each pass.
            foreach (var action in poutre3DMultiple.GetActions())
            {
                phase.Actions.Add(action);
                state.CurrentActionIndex = phase.Actions.Count - 1;
                lines.AddRange(_poutre3DCodec.Encode(state, project));
                phase.Actions.RemoveAt(phase.Actions.Count - 1);
            }
            // Restoring the saved index lets later codecs see the group action again rather than
            // the last index used in the loop.
            state.CurrentActionIndex = indexActionReelle;
            return lines;
        }
    }
}
