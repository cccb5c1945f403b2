/*
 * Base class for objects that turn one action into mesher constraint geometry before meshing and
 * into result entries after it. The constructor fixes a Tag, which is the action's identifier, or
 * the identifier of its original action when the action is a deactivable one that has one, so a
 * modification or deactivation uses the same Tag as the action it follows. The constructor also
 * sets State from the activation type. Subclasses add constraints in AddGeometriesToStructure, and
 * they read the computed mesh back in PopulateGeometries.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using MesherService;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

public abstract class ActionPopulatorBase
{
    public KReaAction Action { get; }

    internal ActionState State { get; private set; }
    
    public MesherContext MeshContext { get; }

    internal readonly string Tag = null!;

    /// <summary>
    /// The default of -1 applies to every populator that does not override it.
    /// </summary>
    public virtual int GetIndexPlate() => -1;    

    protected ActionPopulatorBase(KReaAction kReaAction, MesherContext meshContext)
    {
        Action = kReaAction;
        Tag = kReaAction.Identifiant.ToString();
        if (kReaAction is ActionDesactivable
            {
                ActionOriginelle: not null
            } doubleActivation)
            Tag = doubleActivation.ActionOriginelle.Identifiant.ToString();
        MeshContext = meshContext;
        
        ComputeActionState(kReaAction);
    }

    /// <summary>
    /// Non-deactivable actions count as first. Modifier and Desactiver never count as first.
    /// Activer counts as first unless a double activation is current, and then only when it is a
    /// fake activation.
    /// </summary>
    internal bool IsFirstAction()
    {
        var isFirstAction = true;
        if (Action is ActionDesactivable doubleActivation)
        {
            isFirstAction = doubleActivation.TypeActivation == EnumActiverDesactiver.Activer;
            if (isFirstAction && doubleActivation.HasCurrentDoubleActivation)
            {
                isFirstAction = doubleActivation.IsFakeActivation;
            }
            
        }

        return isFirstAction;
    }

    public abstract void AddGeometriesToStructure();
    public virtual void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
    }

    /// <summary>
    /// Active is the default. It stays when the action is not deactivable or when its activation
    /// type matches none of the three cases.
    /// </summary>
    private void ComputeActionState(KReaAction action)
    {
        State = ActionState.Active;
        if (action is ActionDesactivable doubleActivation)
        {
            switch (doubleActivation.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    State = ActionState.Active;
                    break;
                case EnumActiverDesactiver.Modifier:
                    State = ActionState.Modified;
                    break;
                case EnumActiverDesactiver.Desactiver:
                    State = ActionState.Deleted;
                    break;
            }
        }
    }
}
