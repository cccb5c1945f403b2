/*
 * Converts a 3D beam action to and from one line of the script. Decoding reads words at fixed
 * positions after a word offset into the action's fields, and encoding appends the same fields in
 * the same order, so a line the encoder writes can be read back. Activation lines carry both end
 * nodes, material and section values, the boundary condition and prestress, then an optional
 * traction flag and, when the project enables 3D thermal effects, temperature and thermal
 * coefficient. Modification lines carry only E, T when thermal, and w. The thermal switch is
 * reached through the action's parent phase chain, so every action handled here must already
 * belong to a phase of a project.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.V5ScriptCodec.Helpers;
using System.Text;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    /// <summary>
    /// Codec for single 3D beam actions. The base class handles the instruction word and activation
    /// state and calls the overrides below.
    /// </summary>
    public class Poutre3DCodec : DeactivatableActionCodec<ActionPoutre3D>
    {
        /// <summary>
        /// Word order of an activation line. Bracketed groups are optional trailing words.
        /// </summary>
        protected override string actionProperties => "Z1 X1 Y1 Z2 X2 Y2 E v S J Iy Iz w ConditionBord P [TravailTraction] [T α]";

        protected override string modificationProperties => "E [T] w";
        public Poutre3DCodec()
        {
            instruction = CodecUtility.Poutre3DInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// Reads activation words starting at 2 + wordOffset. With offset 0: Z1, X1, Y1 at 2–4, Z2,
        /// X2, Y2 at 5–7, E, v, S at 8–10, J, Iy, Iz at 11–13, w at 14, the boundary condition at
        /// 15, P at 16, the traction flag at 17, T at 18 and α at 19.
        /// </summary>
        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionPoutre3D action, int wordOffset)
        {
            var wordIndex = 2 + wordOffset;
            state.CurrentLine.WordDoubleToData(wordIndex, action.Noeud1.LevelPoint);
            wordIndex++;
            state.CurrentLine.WordDoubleToData(wordIndex, action.Noeud1.GlobalX);
            wordIndex++;
            state.CurrentLine.WordDoubleToData(wordIndex, action.Noeud1.GlobalY);
            wordIndex++;
            state.CurrentLine.WordDoubleToData(wordIndex, action.Noeud2.LevelPoint);
            wordIndex++;
            state.CurrentLine.WordDoubleToData(wordIndex, action.Noeud2.GlobalX);
            wordIndex++;
            state.CurrentLine.WordDoubleToData(wordIndex, action.Noeud2.GlobalY);
            wordIndex++;
            state.CurrentLine.WordDoubleToData(wordIndex, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(wordIndex + 1, action.CoefficientPoisson);
            state.CurrentLine.WordDoubleToData(wordIndex + 2, action.Section);
            wordIndex += 3;
            state.CurrentLine.WordDoubleToData(wordIndex, action.InertieTorsion);
            state.CurrentLine.WordDoubleToData(wordIndex + 1, action.InertieFlexionHorizontale);
            state.CurrentLine.WordDoubleToData(wordIndex + 2, action.InertieFlexionVerticale);
            wordIndex += 3;
            state.CurrentLine.WordDoubleToData(wordIndex, action.PoidsLineique);
            wordIndex++;
            action.ConditionBord = state.CurrentLine.GetWordAsEnum<EnumConditionBord>(wordIndex);
            wordIndex++;
            state.CurrentLine.WordDoubleToData(wordIndex, action.Precontrainte);
            wordIndex++;
            // The traction flag is read only when the line is long enough. If it is absent,
            // TravailTraction keeps the value it had before this call.
            if (state.CurrentLine.Words.Count > wordIndex)
            {
                action.TravailTraction = state.CurrentLine.GetWordBool(wordIndex);
                wordIndex++;
                if (state.CurrentLine.Words.Count > wordIndex)
                {
                    // T and α are read only if the project uses 3D thermal effects. On a
                    // non-thermal project, words after the flag are ignored.
                    var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
                    if (thermal)
                    {
                        state.CurrentLine.WordDoubleToData(wordIndex, action.Temperature);
                        wordIndex++;
                        if (state.CurrentLine.Words.Count > wordIndex)
                        {
                            state.CurrentLine.WordDoubleToData(wordIndex, action.CoefficientDilatationThermiqueLineique);
                        }
                    }
                }
            }
            // These run whether or not thermal words were read. Any temperature or coefficient
            // still void after reading gets 20 or 0.00001.
            if (action.Temperature.IsVoid) action.Temperature.Value = 20;
            if (action.CoefficientDilatationThermiqueLineique.IsVoid) action.CoefficientDilatationThermiqueLineique.Value = 0.00001;
        }

        /// <summary>
        /// A modification line restates only E, T and w. Every other property is taken from the
        /// original action.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionPoutre3D action, int wordOffset)
        {
            // The copy happens only when both the target and the original action are set.
            // ActionOriginelle is then cast, so it has to be an ActionPoutre3D.
            if (action.ActionCible != null && action.ActionOriginelle != null)
            {
                var original = (ActionPoutre3D)action.ActionOriginelle;
                action.Noeud1.CopyFrom(original.Noeud1);
                action.Noeud2.CopyFrom(original.Noeud2);
                action.CoefficientPoisson.CopyFrom(original.CoefficientPoisson);
                action.Section.CopyFrom(original.Section);
                action.InertieTorsion.CopyFrom(original.InertieTorsion);
                action.InertieFlexionHorizontale.CopyFrom(original.InertieFlexionHorizontale);
                action.InertieFlexionVerticale.CopyFrom(original.InertieFlexionVerticale);
                action.Precontrainte.CopyFrom(original.Precontrainte);
                action.ConditionBord = original.ConditionBord;
                action.TravailTraction = original.TravailTraction;
                action.CoefficientDilatationThermiqueLineique.CopyFrom(original.CoefficientDilatationThermiqueLineique);
            }
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            // The position of w depends on the thermal switch. With offset 0 on a thermal project,
            // E is at 3, T at 4 and w at 5. Without thermal effects, w is at 4. Each optional word
            // is read only if the line reaches it.
            if (thermal && state.CurrentLine.Words.Count > 4 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(4 + wordOffset, action.Temperature);
            }
            int index = thermal ? 5 : 4;
            if (state.CurrentLine.Words.Count > index + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(index + wordOffset, action.PoidsLineique);
            }
            
        }

        /// <summary>
        /// Writes the activation fields in the order the decoder reads them. Each value starts with
        /// its own space separator.
        /// </summary>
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
            // The boundary condition is written as its integer value. GetWordAsEnum reads it back
            // from that form.
            line.Append($" {(int)action.ConditionBord}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            // The traction flag is written when it is true, or on thermal projects. Thermal words
            // come after it by position, and the decoder takes word 17 as the flag before looking
            // at T.
            if (action.TravailTraction || thermal) line.Append($" {action.TravailTraction.ToIntString()}");
            if (thermal)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
            }
        }

        /// <summary>
        /// Mirrors the modification decoder: E, then T only on thermal projects, then w.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionPoutre3D action)
        {
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            var thermal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (thermal)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            }
            line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
        }

        /// <summary>
        /// Creates the action already bound to its phase. The decode methods need that link to find
        /// the thermal option.
        /// </summary>
        protected override ActionPoutre3D GetNewAction(KReaBusinessLibrary.Phase parentPhase)
        {
            return new ActionPoutre3D(parentPhase);
        }
    }
}
