/*
 * Converts 3D tie-rod actions (ActionTirantLiaison3D) between two nodes to and from script words.
 * Activation lines hold the side, one level shared by both nodes, the two XY positions and the
 * axial stiffness, then optional groups in fixed order: prestress flag and value, elastoplastic
 * flag and admissible tensile force, and temperature and thermal coefficient. Modification lines
 * hold the stiffness and the same groups, but with the temperature alone; geometry, side and
 * coefficient are copied from ActionOriginelle. Encoding always writes both flags, so the later
 * groups keep their positions, and writes thermal values only when IsThermalEnabled is true.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.ScriptCodec.Actions.Anchors;

public class TirantLiaison3DCodec : DeactivatableActionCodec<ActionTirantLiaison3D>
{
    protected override string ActionProperties => "Cote Z X1 Y1 X2 Y2 ES [activeP P] [compElastoplast Fadm] [T α]";
    protected override string ModificationProperties => "ES [activeP P] [compElastoplast Fadm] [T]";

    public TirantLiaison3DCodec()
    {
        instruction = CodecUtility.TirantLiaison3DInstruction.GetLocalizedInstruction();
    }

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionTirantLiaison3D action, int wordOffset)
    {
        // Activation fields start one word earlier than modification fields: 2 + wordOffset
        // against 3 + wordOffset.
        int i = 2 + wordOffset;
        action.CoteApplication = (EnumCoteParoi)state.CurrentLine.GetWordInt(i); i++;
        // One word feeds the level of both nodes and i advances once, so both ends share the same
        // Z; the encoder writes only Noeud1's.
        state.CurrentLine.WordDoubleToData(i, action.Noeud1.LevelPoint);
        state.CurrentLine.WordDoubleToData(i, action.Noeud2.LevelPoint); i++;
        state.CurrentLine.WordDoubleToData(i, action.Noeud1.GlobalX); i++;
        state.CurrentLine.WordDoubleToData(i, action.Noeud1.GlobalY); i++;
        state.CurrentLine.WordDoubleToData(i, action.Noeud2.GlobalX); i++;
        state.CurrentLine.WordDoubleToData(i, action.Noeud2.GlobalY); i++;
        state.CurrentLine.WordDoubleToData(i, action.RigiditeAxiale); i++;
        // Worked case with wordOffset 0: the fixed values fill words 2 to 8 and i is 9. The words
        // "1 150 0 20" then give prestress on with 150, elastoplastic off with no force word, and
        // temperature 20 with no coefficient.
        if (state.CurrentLine.Words.Count > i)
        {
            action.ModifierPrecontrainte = state.CurrentLine.GetWordBool(i); i++;
            // A flag of 1 with no following word keeps the previous prestress.
            if (action.ModifierPrecontrainte && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.Precontrainte); i++;
            }
        }
        if (state.CurrentLine.Words.Count > i)
        {
            action.ModifierComportementElasto = state.CurrentLine.GetWordBool(i); i++;
            if (action.ModifierComportementElasto && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleTraction); i++;
            }
        }
        // Reached only after both flag groups, so a line cannot carry a temperature unless both
        // flags come first.
        if (state.CurrentLine.Words.Count > i)
        {
            state.CurrentLine.WordDoubleToData(i, action.Temperature); i++;
            if (state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.CoefficientDilatationThermiqueLineique); i++;
            }
        }
    }

    /// <summary>
    /// Geometry is copied only when both target and original are set; otherwise the nodes, side and
    /// coefficient keep what the new action already had.
    /// </summary>
    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionTirantLiaison3D action, int wordOffset)
    {
        if (action.ActionCible != null && action.ActionOriginelle != null)
        {
            ActionTirantLiaison3D original = (ActionTirantLiaison3D)action.ActionOriginelle;
            // CopyFrom gets the project reached through the phase chain, so ParentPhase and its
            // parents must be set before decoding.
            action.Noeud1.CopyFrom(original.Noeud1, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
            action.Noeud2.CopyFrom(original.Noeud2, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
            action.CoteApplication = original.CoteApplication;
            action.CoefficientDilatationThermiqueLineique.CopyFrom(original.CoefficientDilatationThermiqueLineique);
        }

        int i = 3 + wordOffset;
        state.CurrentLine.WordDoubleToData(i, action.RigiditeAxiale); i++;
        if (state.CurrentLine.Words.Count > i)
        {
            action.ModifierPrecontrainte = state.CurrentLine.GetWordBool(i); i++;
            if (action.ModifierPrecontrainte && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.Precontrainte); i++;
            }
        }
        if (state.CurrentLine.Words.Count > i)
        {
            action.ModifierComportementElasto = state.CurrentLine.GetWordBool(i); i++;
            if (action.ModifierComportementElasto && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.EffortAdmissibleTraction); i++;
            }
        }
        if (state.CurrentLine.Words.Count > i)
        {
            state.CurrentLine.WordDoubleToData(i, action.Temperature); i++;
        }
        // A modification line has no thermal coefficient, so any word past the temperature is
        // rejected here, while activation decoding never looks past its last group.
        if (state.CurrentLine.Words.Count > i)
        {
            throw new FormatException();
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionTirantLiaison3D action)
    {
        line.Append($" {(int)action.CoteApplication}");
        line.Append($" {action.Noeud1.LevelPoint.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud1.GlobalX.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud1.GlobalY.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud2.GlobalX.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud2.GlobalY.ToStringExportsCalcul()}");
        line.Append($" {action.RigiditeAxiale.ToStringExportsCalcul()}");
        // Flags are written even when 0, so the elastoplastic and thermal groups stay at the
        // positions the decoder reads them from.
        line.Append($" {action.ModifierPrecontrainte.ToIntString()}");
        if (action.ModifierPrecontrainte) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
        line.Append($" {action.ModifierComportementElasto.ToIntString()}");
        if (action.ModifierComportementElasto) line.Append($" {action.EffortAdmissibleTraction.ToStringExportsCalcul()}");
        // Both thermal values go last because the decoder reads them after the flag groups.
        if (action.IsThermalEnabled())
        {
            line.Append($" {action.Temperature.ToStringExportsCalcul()}");
            line.Append($" {action.CoefficientDilatationThermiqueLineique.ToStringExportsCalcul()}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionTirantLiaison3D action)
    {
        line.Append($" {action.RigiditeAxiale.ToStringExportsCalcul()}");
        line.Append($" {action.ModifierPrecontrainte.ToIntString()}");
        if (action.ModifierPrecontrainte) line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
        line.Append($" {action.ModifierComportementElasto.ToIntString()}");
        if (action.ModifierComportementElasto) line.Append($" {action.EffortAdmissibleTraction.ToStringExportsCalcul()}");
        // Only the temperature is written, matching the single thermal word that
        // DecodeModificationtionProperties accepts.
        if (action.IsThermalEnabled()) line.Append($" {action.Temperature.ToStringExportsCalcul()}");
    }

    protected override ActionTirantLiaison3D GetNewAction(Phase parentPhase)
    {
        return new ActionTirantLiaison3D(parentPhase);
    }
}
