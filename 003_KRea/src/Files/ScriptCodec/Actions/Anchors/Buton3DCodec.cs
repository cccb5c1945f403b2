/*
 * Reads and writes the script words of a 3D strut action, for both its activation line and its
 * later modification line, through the four overrides that DeactivatableActionCodec calls. An
 * activation line starts at word 2+wordOffset. It holds one level, two plan points and the axial
 * stiffness, then a chain of optional groups, each led by a 0/1 flag. A modification line starts
 * one word later, at the stiffness, and reuses those flags except the traction one. Each encoder
 * writes a flag whenever any later group follows, so the decoder's positional reads stay aligned.
 * The project option UseThermalEffects3D, reached through the action's parent chain, decides on
 * both sides whether temperature words exist.
 */
using System.Text;
using KRea.Files.ScriptCodec.Actions;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class Buton3DCodec : DeactivatableActionCodec<ActionButon3D>
    {
        /// <summary>
        /// Bracketed groups are optional trailing words, nested in the order
        /// DecodeActivationProperties reads them, so an inner group can appear only when every flag
        /// before it is written.
        /// </summary>
        protected override string ActionProperties => "Z X1 Y1 X2 Y2 ES [[activeP [P]] [TravTr] [[compElastoplast] Ftr Fcp] [T α]]";
        /// <summary>
        /// Geometry is absent here because it is copied from the original action, and there is no
        /// traction flag between the prestress and elastoplastic groups.
        /// </summary>
        protected override string ModificationProperties => "ES [[activeP [P]] [[compElastoplast] Ftr Fcp] [T]";
        public Buton3DCodec()
        {
            // Stores the localized strut keyword in the inherited instruction field.
            instruction = CodecUtility.StrutInstruction.GetLocalizedInstruction();
        }

        /// <summary>
        /// With wordOffset 0, words 2 to 7 are Z, X1, Y1, X2, Y2 and ES. Then come the prestress
        /// flag at 8, P at 9 if that flag is 1, the traction flag, the elastoplastic flag with its
        /// two forces, and finally T and α.
        /// </summary>
        protected override void DecodeActivationProperties(
            IV5ScriptDecoderState state,
            ActionButon3D action,
            int wordOffset)
        {
            // One level word serves both nodes, which is why the encoder writes only Noeud1's
            // level.
            int i = 2 + wordOffset;
            // A temporary Data holds the level so the same value can be copied into both
            // LevelPoint fields.
            Data niveauBase = new Data();
            state.CurrentLine.WordDoubleToData(i, niveauBase);
            i++;
            action.Noeud1.LevelPoint.CopyFrom(niveauBase);
            state.CurrentLine.WordDoubleToData(i, action.Noeud1.GlobalX);
            i++;
            state.CurrentLine.WordDoubleToData(i, action.Noeud1.GlobalY);
            i++;
            action.Noeud2.LevelPoint.CopyFrom(niveauBase);
            state.CurrentLine.WordDoubleToData(i, action.Noeud2.GlobalX);
            i++;
            state.CurrentLine.WordDoubleToData(i, action.Noeud2.GlobalY);
            i++;
            state.CurrentLine.WordDoubleToData(i, action.RigiditeAxiale);
            i++;
            // Each optional group is read only if words remain, so an 8-word line with offset 0
            // stops after ES and leaves the flags and values as the new action had them.
            if (state.CurrentLine.Words.Count > i)
            { // 0 ou 1
                action.ModifierPrecontrainte = state.CurrentLine.GetWordBool(i);
                i++;
                // P exists only when its flag is 1. For example, "… ES 1 150 0" reads P=150, then
                // the traction flag 0 at word 10.
                if (action.ModifierPrecontrainte)
                {
                    state.CurrentLine.WordDoubleToData(i, action.Precontrainte);
                    i++;
                }
                if (state.CurrentLine.Words.Count > i)
                { // 0 ou 1
                    action.TravailEnTraction = state.CurrentLine.GetWordBool(i);
                    i++;
                    if (state.CurrentLine.Words.Count > i)
                    { // 0 ou 1
                        action.ModifierComportementElasto = state.CurrentLine.GetWordBool(i);
                        i++;
                        // Ftr and Fcp come as a pair after a set flag, tension first.
                        if (action.ModifierComportementElasto)
                        {
                            state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleTraction);
                            i++;
                            state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleCompression);
                            i++;
                        }
                        // Thermal effects only in v6.R1+
                        if (state.CurrentLine.Words.Count > i)
                        {
                            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
                            // With the option off, any leftover words are ignored. With it on, T
                            // is read first and α only if one more word follows.
                            if (useThermalEffects)
                            {
                                state.CurrentLine.WordDoubleToData(i, action.Temperature);
                                i++;
                                // Check if there's coefficient de dilatation thermique linéique
                                if (state.CurrentLine.Words.Count > i)
                                {
                                    state.CurrentLine.WordDoubleToData(i, action.CoefficientDilatationThermiqueLineique);
                                }
                            }
                            // If thermal effects not used, values remain default from action creation
                        }
                    }
                }
            }
            
            // Set default values for thermal properties if not read from file (for v5 compatibility)
            // Only set if these values haven't been read from the file
            if (action.Temperature.IsVoid)
            {
                action.Temperature.Value = 20; // Default temperature
            }
            if (action.CoefficientDilatationThermiqueLineique.IsVoid)
            {
                action.CoefficientDilatationThermiqueLineique.Value = 1e-5; // Default coefficient
            }
        }

        /// <summary>
        /// Modification words start at 3+wordOffset. The nodes and α are not on this line, so they
        /// are copied from ActionOriginelle when both it and ActionCible are set; the cast throws
        /// InvalidCastException if the original is not an ActionButon3D.
        /// </summary>
        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionButon3D action, int wordOffset)
        {
            // Copy geometric properties from original action
            if (action.ActionCible != null && action.ActionOriginelle != null)
            {
                ActionButon3D origine = (ActionButon3D)action.ActionOriginelle;
                
                // Copy nodes geometry
                action.Noeud1.CopyFrom(origine.Noeud1, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
                action.Noeud2.CopyFrom(origine.Noeud2, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
                
                // Copy thermal properties
                action.CoefficientDilatationThermiqueLineique.CopyFrom(origine.CoefficientDilatationThermiqueLineique);
            }
            
            // With wordOffset 0, ES is word 3, the prestress flag is word 4, and P is word 5 when
            // that flag is 1.
            int i = 3 + wordOffset;
            state.CurrentLine.WordDoubleToData(i, action.RigiditeAxiale);
            i++;
            if (state.CurrentLine.Words.Count > i)
            { // 0 ou 1
                action.ModifierPrecontrainte = state.CurrentLine.GetWordBool(i);
                i++;
                // Unlike activation, P is read only if a word exists for it.
                if (action.ModifierPrecontrainte && state.CurrentLine.Words.Count > i)
                {
                    state.CurrentLine.WordDoubleToData(i, action.Precontrainte);
                    i++;
                }
                // The next word is the elastoplastic flag directly, as
                // EncodeModificationProperties writes it.
                if (state.CurrentLine.Words.Count > i)
                { // 0 ou 1
                    action.ModifierComportementElasto = state.CurrentLine.GetWordBool(i);
                    i++;
                    if (action.ModifierComportementElasto)
                    {
                        state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleTraction);
                        i++;
                        state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleCompression);
                        i++;
                    }
                    // Thermal effects only in v6.R1+
                    bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
                    // Only T is read; α keeps the value copied from the original action.
                    if (useThermalEffects && state.CurrentLine.Words.Count > i)
                    {
                        state.CurrentLine.WordDoubleToData(i, action.Temperature);
                    }
                }
            }
        }

        /// <summary>
        /// Appends the words in the order DecodeActivationProperties reads them, each preceded by a
        /// space.
        /// </summary>
        protected override void EncodeActivationProperties(StringBuilder line, ActionButon3D action)
        {
            line.Append($" {action.Noeud1.LevelPoint.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud1.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud1.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud2.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud2.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.RigiditeAxiale.ToStringExportsCalcul()}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            // The prestress flag is written whenever any later group follows, even when it is 0.
            // For example, with only TravailEnTraction true and thermal effects off, the tail is "
            // 0 1" and the decoder reads flag 0, then traction 1.
            if (action.ModifierPrecontrainte || action.TravailEnTraction || action.ModifierComportementElasto || useThermalEffects)
            {
                line.Append($" {action.ModifierPrecontrainte.ToIntString()}");
            }
            if (action.ModifierPrecontrainte)
            {
                line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            }

            if (action.TravailEnTraction || action.ModifierComportementElasto || useThermalEffects)
            {
                line.Append($" {action.TravailEnTraction.ToIntString()}");
            }
            // With thermal effects on, the elastoplastic flag must come before T and α even when
            // it is 0, because the decoder looks for T only after that flag.
            if (action.ModifierComportementElasto || useThermalEffects)
            {
                line.Append($" {action.ModifierComportementElasto.ToIntString()}");
            }
            if (action.ModifierComportementElasto)
            {
                line.Append($" {action.EffortAdmissibleTraction.ToStringExportsCalcul()}");
                line.Append($" {action.EffortAdmissibleCompression.ToStringExportsCalcul()}");
            }
            // Both T and α are written; the decoder reads α because the word is present.
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
            }
        }

        /// <summary>
        /// Follows the nested layout of DecodeModificationtionProperties: no traction flag, and T
        /// without α.
        /// </summary>
        protected override void EncodeModificationProperties(StringBuilder line, ActionButon3D action)
        {
            line.Append($" {action.RigiditeAxiale.ToStringExportsCalcul()}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (action.ModifierPrecontrainte || action.ModifierComportementElasto || useThermalEffects)
            {
                line.Append($" {action.ModifierPrecontrainte.ToIntString()}");
                if (action.ModifierPrecontrainte)
                {
                    line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
                }
                if (action.ModifierComportementElasto || useThermalEffects)
                {
                    line.Append($" {action.ModifierComportementElasto.ToIntString()}");
                    if (action.ModifierComportementElasto)
                    {
                        line.Append($" {action.EffortAdmissibleTraction.ToStringExportsCalcul()}");
                        line.Append($" {action.EffortAdmissibleCompression.ToStringExportsCalcul()}");
                    }
                    if (useThermalEffects)
                    {
                        line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                    }
                }
            }
        }

        /// <summary>
        /// Creates the empty action the base decoder fills, attached to the given phase.
        /// </summary>
        protected override ActionButon3D GetNewAction(Phase parentPhase)
        {
            return new ActionButon3D(parentPhase);
        }
    }
}
