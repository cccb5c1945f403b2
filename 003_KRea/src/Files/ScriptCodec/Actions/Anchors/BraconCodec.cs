/*
 * Reads and writes 3D strut actions as script words. Activation lines hold the node position,
 * footing coordinates, material and section values, weight, boundary condition and prestress in a
 * fixed order. These are followed by optional traction and thermal words, and three rigidities
 * that always come last. The decoder walks forward with a running index for the fixed part and
 * reads the rigidities counting back from the end of the line, so the optional words in between
 * can be absent. Modification lines keep only E, w, P and, when the project uses 3D thermal
 * effects, T. Every other value is copied from the original action.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Files.ScriptCodec.Helpers;
using System.Text;

namespace KRea.Files.ScriptCodec.Actions.Anchors
{
    public class BraconCodec : DeactivatableActionCodec<ActionBracon3D>
    {
        protected override string ActionProperties => "z x y Z X Y E v S I1 I2 I3 w CondBord P [TravailTraction] [T α] kn kt kc";
        protected override string ModificationProperties => "E w P [T]";
        public BraconCodec() =>
            instruction = CodecUtility.BraconInstruction.GetLocalizedInstruction();

        protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionBracon3D action, int wordOffset)
        {
            // Activation values begin at position 2 after wordOffset, one earlier than the
            // modification values, which begin at 3.
            int currentWord = 2 + wordOffset;

            // If using additional points, already read -> Read 3-5. Else, read 2-4 
            state.CurrentLine.WordDoubleToData(currentWord, action.Noeud.LevelPoint);
            currentWord++;
            state.CurrentLine.WordDoubleToData(currentWord, action.Noeud.GlobalX);
            currentWord++;
            state.CurrentLine.WordDoubleToData(currentWord, action.Noeud.GlobalY);
            currentWord++;

            state.CurrentLine.WordDoubleToData(currentWord, action.SemelleZ);
            currentWord++;
            state.CurrentLine.WordDoubleToData(currentWord, action.SemelleX);
            currentWord++;
            state.CurrentLine.WordDoubleToData(currentWord, action.SemelleY);
            currentWord++;

            state.CurrentLine.WordDoubleToData(currentWord, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(currentWord + 1, action.CoefficientPoisson);
            state.CurrentLine.WordDoubleToData(currentWord + 2, action.Section);
            currentWord += 3;

            state.CurrentLine.WordDoubleToData(currentWord, action.InertieTorsion);
            state.CurrentLine.WordDoubleToData(currentWord + 1, action.InertieFlexionHorizontale);
            state.CurrentLine.WordDoubleToData(currentWord + 2, action.InertieFlexionVerticale);
            currentWord += 3;

            state.CurrentLine.WordDoubleToData(currentWord, action.PoidsLineique);
            currentWord++;

            // The boundary condition is parsed back into an enum; the encoder writes it as its
            // integer value.
            action.ConditionBord = state.CurrentLine.GetWordAsEnum<EnumConditionBord>(currentWord);
            currentWord++;

            state.CurrentLine.WordDoubleToData(currentWord, action.Precontrainte);
            currentWord++;

            // The rigidities are found from the word count rather than from currentWord, so the
            // optional words before them do not shift them.
            int finWords = state.CurrentLine.Words.Count;
            state.CurrentLine.WordDoubleToData(finWords - 3, action.RigiditeNormale);
            state.CurrentLine.WordDoubleToData(finWords - 2, action.RigiditeTangentielle);
            state.CurrentLine.WordDoubleToData(finWords - 1, action.RigiditeRotationelle);
            // With wordOffset 0, currentWord is 17 once the prestress is read. A 20-word line
            // leaves 0 words here, a 21-word line leaves the traction flag, and a 23-word line
            // also gives T and α. A 22-word line reads only the flag.
            int remainingWords = finWords - 3 - currentWord;
            if (remainingWords >= 1)
            {
                action.TravailTraction = state.CurrentLine.GetWordBool(currentWord);
            }
            
            if (remainingWords >= 3)
            {
                state.CurrentLine.WordDoubleToData(currentWord + 1, action.Temperature);
                state.CurrentLine.WordDoubleToData(currentWord + 2, action.CoefficientDilatationThermiqueLineique);
            }
            
            // When no temperature was read, it falls back to 20 and the coefficient falls back to
            // 0.00001, so encoding with thermal effects on always has values to write.
            if (action.Temperature.IsVoid)
            {
                action.Temperature.Value = 20;
            }

            if (action.CoefficientDilatationThermiqueLineique.IsVoid)
            {
                action.CoefficientDilatationThermiqueLineique.Value = 0.00001;
            }
        }

        protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionBracon3D action, int wordOffset)
        {
            // Copy old shared values
            if(action.ActionCible != null && action.ActionOriginelle != null)
            {
                // Shared geometry and section data are taken from the original action. The node
                // copy also receives the owning project.
                ActionBracon3D initialAction = (ActionBracon3D)action.ActionOriginelle;
                action.Noeud.CopyFrom(initialAction.Noeud, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);

                action.SemelleX.CopyFrom(initialAction.SemelleX);
                action.SemelleY.CopyFrom(initialAction.SemelleY);
                action.SemelleZ.CopyFrom(initialAction.SemelleZ);

                action.CoefficientPoisson.CopyFrom(initialAction.CoefficientPoisson);
                action.Section.CopyFrom(initialAction.Section);

                action.InertieTorsion.CopyFrom(initialAction.InertieTorsion);
                action.InertieFlexionHorizontale.CopyFrom(initialAction.InertieFlexionHorizontale);
                action.InertieFlexionVerticale.CopyFrom(initialAction.InertieFlexionVerticale);

                action.ConditionBord = initialAction.ConditionBord;
                action.TravailTraction = initialAction.TravailTraction;

                action.CoefficientDilatationThermiqueLineique.CopyFrom(initialAction.CoefficientDilatationThermiqueLineique);
                action.RigiditeNormale.CopyFrom(initialAction.RigiditeNormale);
                action.RigiditeTangentielle.CopyFrom(initialAction.RigiditeTangentielle);
                action.RigiditeRotationelle.CopyFrom(initialAction.RigiditeRotationelle);
            }

            // Catch modified values
            state.CurrentLine.WordDoubleToData(3 + wordOffset, action.ModuleYoung);
            state.CurrentLine.WordDoubleToData(4 + wordOffset, action.PoidsLineique);
            state.CurrentLine.WordDoubleToData(5 + wordOffset, action.Precontrainte);
            // The temperature is read only when the project option is on and the word exists,
            // matching the encoder, which writes it only under that option.
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D &&
                state.CurrentLine.Words.Count > 6 + wordOffset)
            {
                state.CurrentLine.WordDoubleToData(6 + wordOffset, action.Temperature);
            }
        }

        protected override void EncodeActivationProperties(StringBuilder line, ActionBracon3D action)
        {
            line.Append($" {action.Noeud.LevelPoint.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud.GlobalX.ToStringExportsCalcul()}");
            line.Append($" {action.Noeud.GlobalY.ToStringExportsCalcul()}");

            line.Append($" {action.SemelleZ.ToStringExportsCalcul()}");
            line.Append($" {action.SemelleX.ToStringExportsCalcul()}");
            line.Append($" {action.SemelleY.ToStringExportsCalcul()}");

            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientPoisson.ToStringExportsCalcul()}");
            line.Append($" {action.Section.ToStringExportsCalcul()}");
            line.Append($" {action.InertieTorsion.ToStringExportsCalcul()}");
            line.Append($" {action.InertieFlexionHorizontale.ToStringExportsCalcul()}");
            line.Append($" {action.InertieFlexionVerticale.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");

            line.Append($" {(int)action.ConditionBord}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");

            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            // The traction flag is also written whenever thermal words follow. This keeps T and α
            // at the fixed offsets 1 and 2 after the flag that the decoder expects.
            if (action.TravailTraction || useThermalEffects)
            {
                line.Append($" {action.TravailTraction.ToIntString()}");
            }
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
                line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
            }

            // The rigidities always close the line, which the decoder depends on when it counts
            // back from the last word.
            line.Append($" {action.RigiditeNormale.ToStringExportsCalcul()}");
            line.Append($" {action.RigiditeTangentielle.ToStringExportsCalcul()}");
            line.Append($" {action.RigiditeRotationelle.ToStringExportsCalcul()}");
        }

        protected override void EncodeModificationProperties(StringBuilder line, ActionBracon3D action)
        {
            line.Append($" {action.ModuleYoung.ToStringExportsCalcul()}");
            line.Append($" {action.PoidsLineique.ToStringExportsCalcul()}");
            line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            bool useThermalEffects = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.UseThermalEffects3D;
            if (useThermalEffects)
            {
                line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            }
        }

        protected override ActionBracon3D GetNewAction(Phase parentPhase) => new(parentPhase);
    }
}
