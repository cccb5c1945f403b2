using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Forms.MainFormControls;

/// <summary>
/// Menu of the main form that adds actions to the selected phase: one item per group of actions
/// (works, wall anchors, loads, soil characteristics, hydraulics, wall structure), each with the
/// actions of its group that the project type offers and an add button. An added action goes at
/// the end of the selected phase of the first wall, after the project accepts it.
/// </summary>
public class ActionCreationMenu : UserControl
{
    /// <summary>
    /// The added action, or null and the message telling why it was refused.
    /// </summary>
    public class AddedActionEventArgs : EventArgs
    {
        public AddedActionEventArgs(KReaAction action, string errorMessage)
        {
            Action = action;
            ErrorMessage = errorMessage;
        }

        public KReaAction Action { get; }

        public string ErrorMessage { get; }
    }

    /// <summary>
    /// The groups: name of the item (and of its localized title) and the actions of the 2D and of
    /// the 3D (2.5D) projects.
    /// </summary>
    private static readonly (string Name, EnumActions[] Actions2D, EnumActions[] Actions3D)[] Groups =
    {
        ("Travaux",
            new[] { EnumActions.ExcavationEau, EnumActions.Remblaiement, EnumActions.PoseBlindage },
            new[] { EnumActions.Excavation3D, EnumActions.Remblaiement3D }),
        ("AncragesEcran",
            new[] { EnumActions.Tirant, EnumActions.Buton, EnumActions.Encastrement, EnumActions.Lierne, EnumActions.AppuiSurfacique, EnumActions.AncrageLiaison, EnumActions.Dalle },
            new[] { EnumActions.TirantScelle3D, EnumActions.TirantLiaison3D, EnumActions.Buton3D, EnumActions.Bracon3D, EnumActions.Lierne3D, EnumActions.Poutre3D, EnumActions.Dalle3D, EnumActions.Radier3D }),
        ("ChargementsForcesMoments",
            new[] { EnumActions.SurchargeCaquot, EnumActions.SurchargeBoussinesq, EnumActions.SurchargeGraux, EnumActions.ForceLineaire, EnumActions.Moment, EnumActions.ChargesTrapezoidales },
            new[] { EnumActions.SurchargeCaquot3D, EnumActions.SurchargeBoussinesq3D, EnumActions.ChargeSurfacique3D, EnumActions.ForcePonctuelle3D }),
        ("CaracteristiquesSols",
            new[] { EnumActions.RedefinitionCouchesSols, EnumActions.PousseeButeeImposee, EnumActions.PousseeReduite },
            new[] { EnumActions.RedefinitionCouchesSols3D, EnumActions.PousseeButeeImposee3D }),
        ("Hydraulique",
            new[] { EnumActions.ActionHydraulique },
            new[] { EnumActions.Hydraulique3D }),
        ("StructureEcran",
            new[] { EnumActions.ModificationRaideurEcran, EnumActions.AssistantCorrosion, EnumActions.RehausseEcran, EnumActions.ModificationFacteurBetaD },
            new[] { EnumActions.ModificationEcran3D })
    };

    private readonly FlowLayoutPanel _layout;
    private readonly List<ActionCreationMenuItem> _items = new();

    public ActionCreationMenu()
    {
        _layout = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true,
            Name = "layout"
        };
        foreach (var group in Groups)
        {
            // Its designed height (Mono's flow layout would stretch a self-sizing item to the whole menu).
            var item = new ActionCreationMenuItem { Name = "item" + group.Name, Width = 340, AutoSize = false };
            item.AddActionButtonClick += (sender, e) => AddAction(item);
            _items.Add(item);
            _layout.Controls.Add(item);
        }
        Controls.Add(_layout);
        Name = "ActionCreationMenu";
    }

    /// <summary>
    /// Raised after each click on an add button.
    /// </summary>
    public event EventHandler<AddedActionEventArgs> OnActionAddedEvent;

    /// <summary>
    /// Fills each group with the actions of the active project's type; without a project the menu
    /// is disabled. A 2D project gets what the older main window's action combos offer for its
    /// type, the program and the selected phase (MainLibrary/GUI/MainForm.Actions.cs and MainForm.cs).
    /// </summary>
    public void UpdateActionCreationMenu()
    {
        var project = Project.ActiveProject;
        Enabled = project != null;
        if (project == null) return;

        var is3D = project.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D;
        var removed = is3D ? new List<EnumActions>() : RemovedActions2D(project);
        // The initial phase takes no structure or anchor; in PelviRen no water, work or soil either.
        var initialPhase = !is3D && project.SelectedPhaseIndex == 0;
        var pelviRen = Configuration.ProgramName == Configuration.EnumProgram.PelviRen;
        for (int i = 0; i < Groups.Length; i++)
        {
            _items[i].TitleLabel = Project.Localizer["ActionCreationMenu.Control.item" + Groups[i].Name, LocalizedGroup.Control];
            _items[i].InitializeContent((is3D ? Groups[i].Actions3D : Groups[i].Actions2D).Except(removed).ToList());
            _items[i].SelectFirstValueIfNoSelection();
            var name = Groups[i].Name;
            _items[i].Enabled = !initialPhase || name == "ChargementsForcesMoments" || (!pelviRen && name != "AncragesEcran" && name != "StructureEcran");
        }
    }

    private static List<EnumActions> RemovedActions2D(Project project)
    {
        var removed = new List<EnumActions>();
        var initialPhase = project.SelectedPhaseIndex == 0;
        if (project.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran)
            removed.AddRange(new[] { EnumActions.AncrageLiaison, EnumActions.Dalle });
        if (initialPhase)
            removed.AddRange(new[] { EnumActions.PoseBlindage, EnumActions.RedefinitionCouchesSols, EnumActions.PousseeButeeImposee,
                EnumActions.ChargesTrapezoidales, EnumActions.ForceLineaire, EnumActions.Moment, EnumActions.SurchargeGraux });
        else
            removed.Add(EnumActions.PousseeReduite);

        if (Configuration.ProgramName != Configuration.EnumProgram.PelviRen)
        {
            removed.AddRange(new[] { EnumActions.AssistantCorrosion, EnumActions.ModificationFacteurBetaD });
            return removed;
        }
        removed.AddRange(new[] { EnumActions.SurchargeGraux, EnumActions.Lierne, EnumActions.AppuiSurfacique, EnumActions.Dalle, EnumActions.PoseBlindage,
            EnumActions.PousseeButeeImposee, EnumActions.PousseeReduite, EnumActions.ModificationRaideurEcran, EnumActions.RehausseEcran });
        if (initialPhase) removed.Add(EnumActions.SurchargeBoussinesq);
        // The beta.D factor only where a wall applies it.
        if (!project.DonneesProjet1.ProprietesEcran.AppliquerModificationFacteurBetaD
            && !(project.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && project.DonneesProjet2.ProprietesEcran.AppliquerModificationFacteurBetaD))
            removed.Add(EnumActions.ModificationFacteurBetaD);
        return removed;
    }

    private void AddAction(ActionCreationMenuItem item)
    {
        var project = Project.ActiveProject;
        if (project == null || item.SelectedItemValue == null) return;

        var phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[project.SelectedPhaseIndex];
        var newAction = CreateAction(item.SelectedItemValue.Value, phase);
        if (newAction == null) return;

        // The project is checked as if the action were added; it refuses the action with a
        // message, or without one when there is nothing to tell.
        if (!project.CheckProjectIntegrityOnAction(newAction, true, out var error))
        {
            if (!string.IsNullOrEmpty(error))
            {
                OnActionAddedEvent?.Invoke(this, new AddedActionEventArgs(null, Project.Localizer[error, LocalizedGroup.Errors]));
            }
            return;
        }

        phase.Actions.Add(newAction);
        project.UpdateProjectForIntegrity();
        OnActionAddedEvent?.Invoke(this, new AddedActionEventArgs(newAction, string.Empty));
    }

    private static KReaAction CreateAction(EnumActions typeAction, Phase phase)
    {
        switch (typeAction)
        {
            case EnumActions.ExcavationEau: return new ActionExcavationEau(phase);
            case EnumActions.Remblaiement: return new ActionRemblaiement(phase, Project.ActiveProject.DonneesProjet1);
            case EnumActions.PoseBlindage: return new ActionPoseBlindage(phase);
            case EnumActions.Excavation3D: return new ActionExcavation3D(phase);
            case EnumActions.Remblaiement3D: return new ActionRemblaiement3D(phase);
            case EnumActions.Tirant: return new ActionTirant(phase);
            case EnumActions.Buton: return new ActionButon(phase);
            case EnumActions.Encastrement: return new ActionEncastrement(phase);
            case EnumActions.Lierne: return new ActionLierne(phase);
            case EnumActions.AppuiSurfacique: return new ActionAppuiSurfacique(phase);
            case EnumActions.AncrageLiaison: return new ActionAncrageLiaison(phase);
            case EnumActions.Dalle: return new ActionDalle(phase);
            case EnumActions.TirantScelle3D: return new ActionTirantScelle3D(phase);
            case EnumActions.TirantLiaison3D: return new ActionTirantLiaison3D(phase);
            case EnumActions.Buton3D: return new ActionButon3D(phase);
            case EnumActions.Bracon3D: return new ActionBracon3D(phase);
            case EnumActions.Lierne3D: return new ActionLierne3D(phase);
            case EnumActions.Poutre3D: return new ActionPoutre3D(phase);
            case EnumActions.Dalle3D: return new ActionDalle3D(phase);
            case EnumActions.Radier3D: return new ActionRadier3D(phase);
            case EnumActions.SurchargeCaquot: return new ActionSurchargeCaquotPhasage(phase);
            case EnumActions.SurchargeBoussinesq: return new ActionSurchargeBoussinesq(phase);
            case EnumActions.SurchargeGraux: return new ActionSurchargeGraux(phase);
            case EnumActions.ForceLineaire: return new ActionForceLineaire(phase);
            case EnumActions.Moment: return new ActionMoment(phase);
            case EnumActions.ChargesTrapezoidales: return new ActionChargeTrapezoidale(phase);
            case EnumActions.SurchargeCaquot3D: return new ActionSurchargeCaquot3D(phase);
            case EnumActions.SurchargeBoussinesq3D: return new ActionSurchargeBoussinesq3D(phase);
            case EnumActions.ChargeSurfacique3D: return new ChargeSurfacique3D(phase);
            case EnumActions.ForcePonctuelle3D: return new ActionForcePonctuelle3D(phase);
            case EnumActions.RedefinitionCouchesSols: return new ActionRedefinitionCouchesSols(phase);
            case EnumActions.PousseeButeeImposee: return new ActionPousseeButeeImposee(phase);
            case EnumActions.PousseeReduite: return new ActionPousseeReduite(phase);
            case EnumActions.RedefinitionCouchesSols3D: return new ActionRedefinitionCouchesSols3D(phase);
            case EnumActions.PousseeButeeImposee3D: return new ActionPousseeButeeImposee3d(phase);
            case EnumActions.ActionHydraulique: return new ActionHydraulique(phase);
            case EnumActions.Hydraulique3D: return new ActionHydraulique3D(phase);
            case EnumActions.ModificationRaideurEcran:
            case EnumActions.AssistantCorrosion: return new ActionModificationRaideurEcran(phase);
            case EnumActions.RehausseEcran: return new ActionRehausseEcran(phase);
            case EnumActions.ModificationFacteurBetaD: return new ActionModificationFacteurBetaD(phase);
            case EnumActions.ModificationEcran3D: return new ActionModificationEcran3D(phase);
            default: return null;
        }
    }
}
