/*
 * Reads and writes 3D strut lines for ActionButon3D. An activation line gives one level shared by
 * both nodes, two XY pairs, the axial stiffness, then a chain of optional groups each opened by a
 * 0/1 flag word. Decoding walks the line with a moving cursor, so each group's position depends on
 * which earlier groups were present. Thermal words are read or written only when the project
 * option UseThermalEffects3D is on. When encoding, a flag is written whenever any later group is
 * emitted, which keeps positions aligned with the decoder.
 */
using System.Text;
using KRea.Files.V5ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.V5ScriptCodec.Actions.Anchors
{
    public class Buton3DCodec : DeactivatableActionCodec<ActionButon3D>
    {
        protected override string actionProperties
        {
            // Documented layout: nested brackets are optional groups. ModifP and ModifElasto are
            // flags that gate the values right after them.
            get { return @"Z X1 Y1 X2 Y2 ES [[ModifP [P]] [TravTr] [[ModifElasto] Ftr Fcp] [T α]]"; }
        }

        protected override string modificationProperties
        {
            get { return @"ES [[ModifP [P]] [[ModifElasto] Ftr Fcp] [T]"; }
        }

        public Buton3DCodec()
        {
            this.instruction = CodecUtility.StrutInstruction.GetLocalizedInstruction();
        }

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionButon3D action, int wordOffset)
        {
            // The cursor i advances after every read. A skipped group therefore shifts all later
            // words left instead of leaving gaps.
            int i = 2 + wordOffset;
            // The script carries a single Z. It is read once into a temporary and copied into the
            // level of both nodes.
            Data level = new();
            state.CurrentLine.WordDoubleToData(i, level); i++;
            action.Noeud1.LevelPoint.CopyFrom(level);
            state.CurrentLine.WordDoubleToData(i, action.Noeud1.GlobalX); i++;
            state.CurrentLine.WordDoubleToData(i, action.Noeud1.GlobalY); i++;
            action.Noeud2.LevelPoint.CopyFrom(level);
            state.CurrentLine.WordDoubleToData(i, action.Noeud2.GlobalX); i++;
            state.CurrentLine.WordDoubleToData(i, action.Noeud2.GlobalY); i++;
            state.CurrentLine.WordDoubleToData(i, action.RigiditeAxiale); i++;

            // Each nested Count check stops decoding where the line ends. Fields not reached keep
            // whatever value the action already had.
            if (state.CurrentLine.Words.Count > i)
            {
                // With the flag at 0 no prestress word follows, so the next word is the traction
                // flag. For example "... ES 0 1" gives ModifierPrecontrainte false and
                // TravailEnTraction true.
                action.ModifierPrecontrainte = state.CurrentLine.GetWordBool(i); i++;
                if (action.ModifierPrecontrainte)
                {
                    state.CurrentLine.WordDoubleToData(i, action.Precontrainte); i++;
                }
                if (state.CurrentLine.Words.Count > i)
                {
                    action.TravailEnTraction = state.CurrentLine.GetWordBool(i); i++;
                    if (state.CurrentLine.Words.Count > i)
                    {
                        action.ModifierComportementElasto = state.CurrentLine.GetWordBool(i); i++;
                        if (action.ModifierComportementElasto)
                        {
                            state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleTraction); i++;
                            state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleCompression); i++;
                        }
                        // Thermal words are consumed only when the project option is on. With it
                        // off, any remaining words are ignored.
                        if (state.CurrentLine.Words.Count > i)
                        {
                            // Données thermiques lues si les effets thermiques sont activés
                            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
                            if (useThermalEffects)
                            {
                                state.CurrentLine.WordDoubleToData(i, action.Temperature); i++;
                                if(state.CurrentLine.Words.Count > i)
                                {
                                    state.CurrentLine.WordDoubleToData(i, action.CoefficientDilatationThermiqueLineique); 
                                }
                            }
                        }
                    }
                }
            }

            // Defaults apply after parsing and only to values still void, whether or not the
            // thermal option is enabled.
            if (action.Temperature.IsVoid)
                action.Temperature.Value = 20; // La température est 20° par défaut pour le conditionel

            if (action.CoefficientDilatationThermiqueLineique.IsVoid)
                action.CoefficientDilatationThermiqueLineique.Value = 0.00001; // Le coefficient de dilatation linéique est de 0,00001 m/m/°C par défaut
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionButon3D action, int wordOffset)
        {
            // The modification line carries no geometry or expansion coefficient, so these are
            // copied from the original action. The cast requires ActionOriginelle to be an
            // ActionButon3D.
            if (action.ActionCible is not null && action.ActionOriginelle is not null)
            {
                ActionButon3D originalAction = (ActionButon3D)action.ActionOriginelle;
                action.Noeud1.CopyFrom(originalAction.Noeud1);
                action.Noeud2.CopyFrom(originalAction.Noeud2);
                action.CoefficientDilatationThermiqueLineique.CopyFrom(originalAction.CoefficientDilatationThermiqueLineique);
            }

            // Modification lines start one word later than activation lines (3 instead of 2 plus
            // offset) and have no traction flag.
            int i = 3 + wordOffset;
            state.CurrentLine.WordDoubleToData(i, action.RigiditeAxiale); i++;
            if (state.CurrentLine.Words.Count > i)
            {
                action.ModifierPrecontrainte = state.CurrentLine.GetWordBool(i); i++;
                // Unlike activation, the prestress value is read only if the word exists, so a
                // trailing "1" flag with nothing after it is accepted.
                if (action.ModifierPrecontrainte && state.CurrentLine.Words.Count > i)
                {
                    state.CurrentLine.WordDoubleToData(i, action.Precontrainte); i++;
                }
                if (state.CurrentLine.Words.Count > i)
                {
                    action.ModifierComportementElasto = state.CurrentLine.GetWordBool(i); i++;
                    if (action.ModifierComportementElasto)
                    {
                        state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleTraction); i++;
                        state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleCompression); i++;
                    }
                    // Only the temperature is read here; the expansion coefficient came from the
                    // original action above.
                    if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D && state.CurrentLine.Words.Count > i)
                    {
                        state.CurrentLine.WordDoubleToData(i, action.Temperature);
                    }
                }
            }
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionButon3D action)
        {
            line.Append($" {action.Noeud1.LevelPoint.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud1.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud1.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud2.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud2.GlobalY.ToStringExportsCalcul()}");
            line.Append($" {action.RigiditeAxiale.ToStringExportsCalcul()}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;

            // The prestress flag is written whenever any later group will be written. With
            // prestress off and the elasto flag on, the tail is " 0 0 1 Ftr Fcp", which the
            // decoder reads back flag by flag.
            if (action.ModifierPrecontrainte || action.TravailEnTraction || action.ModifierComportementElasto || useThermalEffects)
                line.Append($" {action.ModifierPrecontrainte.ToIntString()}");
            if (action.ModifierPrecontrainte)
            {
                line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            }
            if (action.TravailEnTraction || action.ModifierComportementElasto || useThermalEffects)
                line.Append($" {action.TravailEnTraction.ToIntString()}");
            if (action.ModifierComportementElasto || useThermalEffects)
                line.Append($" {action.ModifierComportementElasto.ToIntString()}");
            if (action.ModifierComportementElasto)
            {
                line.Append($" {action.EffortAdmissibleTraction.ToStringExportsCalcul()}");
                line.Append($" {action.EffortAdmissibleCompression.ToStringExportsCalcul()}");
            }
            // Both thermal values are written, matching the two thermal words the activation
            // decoder reads.
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
            }
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionButon3D action)
        {
            line.Append($" {action.RigiditeAxiale.ToStringExportsCalcul()}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;

            // Same flag rule as activation but without the traction flag, mirroring the
            // modification decoder.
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
                    // Only the temperature is written, since the coefficient is not part of a
                    // modification line.
                    if (useThermalEffects)
                    {
                        line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                    }
                }
            }
        }

        protected override ActionButon3D GetNewAction(Phase parentPhase)
        {
            return new ActionButon3D(parentPhase);
        }
    }
}
