/*
 * Converts 3D anchor actions (ActionTirantScelle3D) to and from script words. Activation lines
 * hold side, level, XY position, stiffness, prestress and two angles as required words from 2 +
 * wordOffset, then an optional elastoplastic flag and maximal force. Modification lines start at 3
 * + wordOffset with the stiffness, then an optional prestress flag and value and an optional
 * elastoplastic flag and force; position, side and both angles are copied from ActionOriginelle.
 * Each optional group follows its flag word, and the encoders write a group only when its flag is
 * on, apart from the prestress flag on modification lines.
 */
using System.Text;
using KRea.Files.ScriptCodec.Helpers;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Files.ScriptCodec.Actions.Anchors;

public class TirantScelle3DCodec : DeactivatableActionCodec<ActionTirantScelle3D>
{
    protected override string ActionProperties => "Cote Z X Y K P α β [compElastoplast Fmax]";
    protected override string ModificationProperties => "K [activeP P] [compElastoplast Fmax]";

    public TirantScelle3DCodec()
    {
        instruction = CodecUtility.AnchorInstruction.GetLocalizedInstruction();
    }

    protected override void DecodeActivationProperties(IV5ScriptDecoderState state, ActionTirantScelle3D action, int wordOffset)
    {
        int i = 2 + wordOffset;
        // The side is read as its integer value, matching the (int) cast in
        // EncodeActivationProperties.
        action.CoteApplication = (EnumCoteParoi)state.CurrentLine.GetWordInt(i); i++;
        state.CurrentLine.WordDoubleToData(i, action.Noeud.LevelPoint); i++;
        state.CurrentLine.WordDoubleToData(i, action.Noeud.GlobalX); i++;
        state.CurrentLine.WordDoubleToData(i, action.Noeud.GlobalY); i++;
        state.CurrentLine.WordDoubleToData(i, action.Raideur); i++;
        state.CurrentLine.WordDoubleToData(i, action.Precontrainte); i++;
        state.CurrentLine.WordDoubleToData(i, action.Angle); i++;
        state.CurrentLine.WordDoubleToData(i, action.InclinaisonTirantPlanVertical); i++;
        // Example: trailing words "1 800" turn the elastoplastic option on with maximal force 800;
        // a trailing "0" turns it off and no force is read.
        if (state.CurrentLine.Words.Count > i)
        {
            action.OptionElastoplastique = state.CurrentLine.GetWordBool(i); i++;
            if (action.OptionElastoplastique && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.EffortMaximal); i++;
            }
        }
        // Activation lines always carry the prestress as a required word, so the flag is set
        // whatever the optional words hold.
        action.ChangePrecontrainte = true;
    }

    protected override void DecodeModificationtionProperties(IV5ScriptDecoderState state, ActionTirantScelle3D action, int wordOffset)
    {
        // Copies only when both target and original are set, using the project reached through
        // ParentPhase, which must therefore be set.
        if (action.ActionCible != null && action.ActionOriginelle != null)
        {
            ActionTirantScelle3D original = (ActionTirantScelle3D)action.ActionOriginelle;
            action.Noeud.CopyFrom(original.Noeud, action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
            action.CoteApplication = original.CoteApplication;
            action.Angle.CopyFrom(original.Angle);
            action.InclinaisonTirantPlanVertical.CopyFrom(original.InclinaisonTirantPlanVertical);
        }

        int i = 3 + wordOffset;
        state.CurrentLine.WordDoubleToData(i, action.Raideur); i++;
        // Example with wordOffset 0: words 4 onward "0 1 800" mean no prestress change, then
        // elastoplastic on with force 800; "1 250" sets prestress 250 and leaves the elastoplastic
        // option as it was.
        if (state.CurrentLine.Words.Count > i)
        {
            bool optionChangePrecontrainte = state.CurrentLine.GetWordBool(i); i++;
            action.ChangePrecontrainte = optionChangePrecontrainte;
            if (optionChangePrecontrainte && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.Precontrainte); i++;
            }
        }
        // When the line stops before this group, OptionElastoplastique keeps its previous value.
        if (state.CurrentLine.Words.Count > i)
        {
            bool optionElastoplastique = state.CurrentLine.GetWordBool(i); i++;
            action.OptionElastoplastique = optionElastoplastique;
            if (optionElastoplastique && state.CurrentLine.Words.Count > i)
            {
                state.CurrentLine.WordDoubleToData(i, action.EffortMaximal); i++;
            }
        }
    }

    protected override void EncodeActivationProperties(StringBuilder line, ActionTirantScelle3D action)
    {
        line.Append($" {(int)action.CoteApplication}");
        line.Append($" {action.Noeud.LevelPoint.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud.GlobalX.ToStringExportsCalcul()}");
        line.Append($" {action.Noeud.GlobalY.ToStringExportsCalcul()}");
        line.Append($" {action.Raideur.ToStringExportsCalcul()}");
        line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
        line.Append($" {action.Angle.ToStringExportsCalcul()}");
        line.Append($" {action.InclinaisonTirantPlanVertical.ToStringExportsCalcul()}");
        // The flag is only ever written as 1; when the option is off the group is omitted, and the
        // decoder then leaves the option unchanged.
        if (action.OptionElastoplastique)
        {
            line.Append($" {action.OptionElastoplastique.ToIntString()}");
            line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
        }
    }

    protected override void EncodeModificationProperties(StringBuilder line, ActionTirantScelle3D action)
    {
        line.Append($" {action.Raideur.ToStringExportsCalcul()}");
        // If prestress is off but the elastoplastic group is written, the prestress flag is still
        // written as 0 so the elastoplastic group stays in its own slot.
        if (action.ChangePrecontrainte || action.OptionElastoplastique)
        {
            line.Append($" {action.ChangePrecontrainte.ToIntString()}");
            if (action.ChangePrecontrainte)
            {
                line.Append($" {action.Precontrainte.ToStringExportsCalcul()}");
            }
        }
        // Written after the prestress group because the decoder reads it from the position after
        // that group.
        if (action.OptionElastoplastique)
        {
            line.Append($" {action.OptionElastoplastique.ToIntString()}");
            line.Append($" {action.EffortMaximal.ToStringExportsCalcul()}");
        }
    }

    protected override ActionTirantScelle3D GetNewAction(Phase parentPhase)
    {
        return new ActionTirantScelle3D(parentPhase);
    }
}
