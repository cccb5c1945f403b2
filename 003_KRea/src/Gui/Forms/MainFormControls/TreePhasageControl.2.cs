/*
 * Shows the active project's phases as a tree and turns tree and button actions into changes on
 * `Project.ActiveProject`. `UpdateTreeControlFromProject` rebuilds every node from the project.
 * Each node's Tag is either the `Phase` it shows or a `PhaseTreeNodeTag` placeholder that acts as
 * an "add phase" entry. Focusing a node, or clicking a button, changes `SelectedPhaseIndex` or the
 * phase list and then raises `OnSelectedPhaseChanged`. `SelectedPhaseIndex` is always read as an
 * index into `GetPhasesOrderedByBranchHierarchy()`, so every handler depends on that list keeping
 * a stable order. The `isLoading` flag mutes focus handling and the event while a rebuild runs.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Result.ByPhase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static KReaBusinessLibrary.Configuration;

namespace KRea.Gui.Forms.MainFormControls;

public partial class TreePhasageControl : UserControl
{
  /// <summary>
  /// True only inside `UpdateTreeControlFromProject`; the `finally` block resets it. While it is
  /// set, focus changes are ignored and `OnSelectedPhaseChanged` is not raised, so a rebuild cannot
  /// feed back into itself.
  /// </summary>
  private bool isLoading;

  #region Icones de l'arbre
  /// <summary>
  /// These indexes follow the order of the `Add` calls on both SVG collections in
  /// `InitializeComponent`, from 0 for ValidationKo to 10 for PhaseSelectNewBranch. Reordering
  /// those images breaks these constants and the buttons' `ImageIndex` values 3, 6, 7 and 8.
  /// </summary>
  private const int IMG_ERROR = 0;
  private const int IMG_PHASE = 1;
  private const int IMG_PHASE_SELECTED = 2;
  private const int IMG_ADD_PHASE = 3;
  private const int IMG_SEISMIC_PHASE = 4;
  private const int IMG_SEISMIC_PHASE_SELECTED = 5;
  private const int IMG_BRANCH = 9;
  private const int IMG_BRANCH_SELECTED = 10;
  #endregion

  /// <summary>
  /// The button handlers do not rebuild the tree themselves; they only raise this event after
  /// changing the project.
  /// </summary>
  [Browsable(true)]
  [Category("Action")]
  [Description("Invoked when phase selection changed")]
  public event EventHandler OnSelectedPhaseChanged;

  private void RaiseOnSelectedPhaseChangedEvent()
  {
    if (!isLoading)
      OnSelectedPhaseChanged?.Invoke(this, EventArgs.Empty);
  }

  /// <summary>
  /// The designer wires every image list to `treeImageCollection`. For ARMAGEDOM they are swapped
  /// to the second collection, which has the same keys in the same order, so all image indexes stay
  /// valid.
  /// </summary>
  public TreePhasageControl()
  {
    InitializeComponent();

    if (Configuration.ProgramName == EnumProgram.ARMAGEDOM)
    {
      treeListPhasage.SelectImageList = treeImageCollectionPelviRen;
      btnAddPhase.ImageOptions.ImageList = treeImageCollectionPelviRen;
      btnDeletePhase.ImageOptions.ImageList = treeImageCollectionPelviRen;
      btnInsertAfter.ImageOptions.ImageList = treeImageCollectionPelviRen;
      btnInsertBefore.ImageOptions.ImageList = treeImageCollectionPelviRen;
    }

    // On disposal the focus handler is detached and the placeholder tags are disposed.
    this.Disposed += OnDispose;
  }

  private void OnDispose(object sender, EventArgs e)
  {
    treeListPhasage.FocusedNodeChanged -= TreeListPhasage_FocusedNodeChanged;
    CleanupNodeTags();
  }

  /// <summary>
  /// Clears and rebuilds the whole tree, then refocuses the node of the selected phase and
  /// refreshes the buttons. Precondition: `SelectedPhaseIndex` must be a valid index into the
  /// hierarchy-ordered list, because it is used without a range check.
  /// </summary>
  public void UpdateTreeControlFromProject()
  {
    try
    {
      // Both the flag and the detached handler are needed: `ClearNodes` and setting `FocusedNode`
      // below would otherwise run `TreeListPhasage_FocusedNodeChanged`, which calls this method
      // again.
      isLoading = true;
      treeListPhasage.BeginUnboundLoad();

      //On stop les evenements en cours
      treeListPhasage.FocusedNodeChanged -= TreeListPhasage_FocusedNodeChanged;

      // Nettoie les tags existants avant d'effacer les nodes
      CleanupNodeTags();

      // Supprime tous les noeuds existants
      treeListPhasage.ClearNodes();

      // Recalcule les numéros de phases
      Project.ActiveProject.CheckIntegrity();
      Project.ActiveProject.UpdateBranchInfos();

      // Récupère le texte pour AddPhase
      string addPhaseText = Project.Localizer["MainForm.Control.treePhasageAddPhase", LocalizedGroup.Caption];

      // Récupère la liste des phases de manière hiérarchique (comme dans FichePhasage)
      List<Phase> phases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
      TreeListNode focusedNode = null;

      // Récupère la phase actuellement sélectionnée pour marquer les phases en noir
      Phase selectedPhase = phases[Project.ActiveProject.SelectedPhaseIndex];
      // The phases in this list get the "selected" icon variants here and black text in
      // `TreeListPhasage_NodeCellStyle`.
      List<Phase> parentPhases = selectedPhase.GetAllParentPhases(true);

      // On parcourt la liste des phases pour les ajouter
      for (int phaseIndex = 0; phaseIndex < phases.Count; phaseIndex++)
      {
        Phase phase = phases[phaseIndex];
        // `ParentNodeId` is computed just before the node is appended. `CalculateParentNodeId`
        // reads the `ParentNodeId` of earlier phases and looks up their nodes, so it relies on the
        // hierarchy order placing each previous phase first. A value of -1 puts the node at the
        // root.
        phase.ParentNodeId = CalculateParentNodeId(phases, phase);

        // Icons are chosen in rising priority: the plain phase icon, then the branch icon for the
        // first phase of a named branch, then the seismic icon for a dynamic phase, then the error
        // icon, which overrides all others. For example, a dynamic phase with an error shows
        // `IMG_ERROR`.
        int img = parentPhases.Contains(phase) ? IMG_PHASE_SELECTED : IMG_PHASE;

        // Vérifie si c'est une phase de branchement (première phase d'une branche)
        if (!string.IsNullOrEmpty(phase.BranchName) && phase.PhaseNumberInBranch == 1)
        {
          img = parentPhases.Contains(phase) ? IMG_BRANCH_SELECTED : IMG_BRANCH;
        }

        string prefix = "";
        bool addSeismePhase = false;
        if (phase.EstDynamique)
        {
          img = parentPhases.Contains(phase) ? IMG_SEISMIC_PHASE_SELECTED : IMG_SEISMIC_PHASE;
          prefix = "└─ ";
        }
        else
        {
          // A non-dynamic phase with no children, at the same tree level as its previous phase,
          // gets an "add phase" placeholder right after it under the same parent node.
          List<Phase> childPhases = phase.GetChildren();
          if (childPhases.Count == 0)
          {
            if (phase.PreviousPhase != null && phase.ParentNodeId == phase.PreviousPhase.ParentNodeId)
            {
              addSeismePhase = true;
            }
          }
        }

        if (phase.HasError)
          img = IMG_ERROR;

        // Construit le texte d'affichage avec l'information de branchement
        string branchInfo = !string.IsNullOrEmpty(phase.BranchName) ?
          $" ({Project.Localizer["MainForm.Control.Branch", LocalizedGroup.Caption]} {phase.BranchName})" : "";

        // The node text is "{NomPhasePourOnglet} - {NomPhase}", followed by the localized branch
        // suffix when `BranchName` is set. The `Phase` goes into the Tag so that `FindNode` and
        // the handlers can recover it.
        TreeListNode newNode = treeListPhasage.AppendNode(new object[] { $"{prefix}{phase.NomPhasePourOnglet} - {phase.NomPhase}{branchInfo}" }, phase.ParentNodeId, img, img, img, CheckState.Indeterminate, phase);
        if (addSeismePhase)
        {
          // The placeholder stores only the parent phase's `Identifiant`. Focusing it later makes
          // `TreeListPhasage_FocusedNodeChanged` add a phase under that parent.
          PhaseTreeNodeTag tag = new PhaseTreeNodeTag
          {
            ParentPhaseId = phase.Identifiant
          };
          treeListPhasage.AppendNode(new object[] { addPhaseText }, phase.ParentNodeId, IMG_ADD_PHASE, IMG_ADD_PHASE, IMG_ADD_PHASE, CheckState.Indeterminate, tag);
        }
      }

      // Chaque phase ayant plusieurs enfants doit avoir un boutton pour ajouter une nouvelle phase
      foreach (Phase phase in phases)
      {
        if (phase.EstDynamique)
          continue;

        // A phase with two or more children from `GetChildren(false)` is a branching point. It
        // gets an extra placeholder in its children's group, appended after every phase node so
        // that it sits last there.
        List<Phase> children = phase.GetChildren(false);
        if (children.Count > 1)
        {
          PhaseTreeNodeTag tag = new PhaseTreeNodeTag
          {
            ParentPhaseId = phase.Identifiant
          };
          treeListPhasage.AppendNode(new object[] { addPhaseText }, children[0].ParentNodeId, IMG_ADD_PHASE, IMG_ADD_PHASE, IMG_ADD_PHASE, CheckState.Indeterminate, tag);
        }
      }

      // `FindNode` returns null when the selected phase has no node, in which case no node is
      // focused.
      focusedNode = FindNode(selectedPhase);

      treeListPhasage.FocusedNode = focusedNode;
      treeListPhasage.ExpandAll();

      //On reactive les evenements
      treeListPhasage.FocusedNodeChanged += TreeListPhasage_FocusedNodeChanged;

      treeListPhasage.EndUnboundLoad();

      UpdateButtonEnabled();
    }
    finally
    {
      isLoading = false;
    }
  }

  /// <summary>
  /// Nettoie les reférences entre les tags des noeuds et les phases
  /// </summary>
  private void CleanupNodeTags()
  {
    if (treeListPhasage.Nodes == null)
      return;

    foreach (TreeListNode node in treeListPhasage.Nodes)
    {
      CleanupNodeTag(node);
    }
  }

  /// <summary>
  /// Nettoie récursivement les tags d'un noeud et de ses enfants
  /// </summary>
  private void CleanupNodeTag(TreeListNode node)
  {
    // Protection supplémentaire
    if (node == null)
      return;

    // Only placeholder tags are disposed. `Phase` tags are just detached, because the phases stay
    // owned by the project.
    if (node.Tag is PhaseTreeNodeTag tag)
    {
      tag.Dispose();
    }
    node.Tag = null;

    // Récursion pour les enfants
    if (node.HasChildren)
    {
      foreach (TreeListNode childNode in node.Nodes)
      {
        CleanupNodeTag(childNode);
      }
    }
  }

  /// <summary>
  /// Calcul l'Id de la phase parent en fonction des renvois
  /// </summary>
  private int CalculateParentNodeId(List<Phase> phases, Phase phase)
  {
    // Returns the TreeList node id for a phase's parent, or -1 for root. The sibling count below
    // covers non-dynamic phases that share this phase's previous phase. If there are several, such
    // as B and C both following A, each one nests under A's node. If there is only one, the phase
    // stays at its previous phase's level, with one exception: when that previous phase opened a
    // nested level (for example B under A), the follower D nests under B's node, so a branch's
    // first phase becomes the parent of the rest of the branch. Dynamic phases are never counted,
    // so they cannot turn a phase into a branching point.
    Phase precPhase = phase.PreviousPhase;
    if (precPhase == null)
      return -1;

    List<Phase> sameRenvoisParentPhases = phases.FindAll((p) => !p.EstDynamique && p.PreviousPhase == precPhase);
    if (sameRenvoisParentPhases.Count == 1)
    {
      // Un seul enfant donc le parent est le noeud de la phase précedente
      if (precPhase.PreviousPhase != null)
      {
        if (precPhase.ParentNodeId != precPhase.PreviousPhase.ParentNodeId)
        {
          List<Phase> samePrePhase = phases.FindAll((p) => !p.EstDynamique && p.PreviousPhase == precPhase.PreviousPhase);
          if (samePrePhase.Count == 1)
          {
            // Les deux phases ont le même parent
            return precPhase.ParentNodeId;
          }
          else
          {
            // On charche le noeud de la phase précédente
            TreeListNode precPhaseNode = FindNode(precPhase);
            return precPhaseNode?.Id ?? -1;
          }
        }
        else
        {
          // Les deux phases ont le même parent
          return precPhase.ParentNodeId;
        }
      }
      else
      {
        // Il n'y a pas de phase précedénte
        return precPhase.ParentNodeId;
      }
    }
    else
    {
      // Plusieurs renvois donc il faut rattacher le parent au noeud de la phase précédente
      TreeListNode precPhaseNode = FindNode(phase.PreviousPhase);
      return precPhaseNode?.Id ?? -1;
    }
  }

  /// <summary>
  /// Trouve le noeud correspondant à une phase donnée
  /// </summary>
  private TreeListNode FindNode(Phase phase)
  {
    // Matches on `Identifiant` rather than on reference, and only against nodes tagged with a
    // `Phase`, so placeholder nodes are never returned. The result is null when no node matches.
    TreeListNode found = treeListPhasage.FindNode(n =>
      n.Tag != null &&
      n.Tag is Phase &&
      ((Phase)n.Tag).Identifiant == phase.Identifiant);
    return found;
  }

  /// <summary>
  /// Ajoute une nouvelle phase avec gestion centralisée
  /// </summary>
  private void AddPhase(Phase parentPhase)
  {
    // The tree is not rebuilt here. When this runs from a focus change, the handler rebuilds the
    // tree afterwards.
    Phase phase = Project.ActiveProject.AddNewPhase(parentPhase);
    Logger.Instance?.LogAction(FindForm()?.Name, $"Ajout de la phase {phase.NomPhase}");
    RaiseOnSelectedPhaseChangedEvent();
  }

  private void UpdateButtonEnabled()
  {
    // Without a project, or with an index outside the phase list, the method returns early and the
    // buttons keep their current state.
    if (Project.ActiveProject == null || Project.ActiveProject.SelectedPhaseIndex == -1 ||
      Project.ActiveProject.DonneesProjet1?.Phasage == null || Project.ActiveProject.SelectedPhaseIndex >= Project.ActiveProject.PhasesCount)
      return;

    Phase phase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project.ActiveProject.SelectedPhaseIndex];
    // Dynamic phases cannot receive added or inserted phases. The first phase, at index 0, cannot
    // have a phase inserted before it and cannot be deleted.
    btnAddPhase.Enabled = !phase.EstDynamique;
    btnInsertAfter.Visible = Configuration.ProgramName == EnumProgram.KREA;
    btnInsertAfter.Enabled = !phase.EstDynamique;
    btnInsertBefore.Enabled = (Project.ActiveProject.SelectedPhaseIndex > 0) && !phase.EstDynamique;
    btnDeletePhase.Enabled = (Project.ActiveProject.SelectedPhaseIndex > 0);
  }

  private void TreeListPhasage_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
  {
    if (isLoading)
      return;

    if (e?.Node?.Tag == null)
      return;

    if (e.Node.Tag is Phase phase)
    {
      // `IndexOf` looks the phase up by its position in the hierarchy-ordered list, the same list
      // every other handler indexes into.
      Project.ActiveProject.SelectedPhaseIndex = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(phase);
      Logger.Instance?.LogAction(FindForm()?.Name, $"Changement de phase : \"{Project.ActiveProject.SelectedPhaseIndex}\"");
    }
    else
    {
      // Gestion des noeuds tag temporaire
      if (e.Node.Tag is PhaseTreeNodeTag addPhaseTag && addPhaseTag.ParentPhaseId.HasValue)
      {
        // Recupère la phase parent
        List<Phase> phases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
        Phase parentPhase = phases.FirstOrDefault(p => p.Identifiant == addPhaseTag.ParentPhaseId.Value);
        if (parentPhase != null)
        {
          AddPhase(parentPhase);
        }
      }
    }
    // For a placeholder node the event has already been raised once inside `AddPhase`, before this
    // call. The rebuild that follows runs with this handler detached, so it cannot re-enter.
    RaiseOnSelectedPhaseChangedEvent();

    // Mise à jour de l'affichage pour refléter les changements de couleur
    UpdateTreeControlFromProject();
  }

  /// <summary>
  /// The single column follows the control's width, minus 6 pixels. For example, a width of 287
  /// gives a column of 281.
  /// </summary>
  private void TreeListPhasage_Resize(object sender, EventArgs e)
  {
    if (treeListPhasage.Columns.Count > 0)
      treeListPhasage.Columns[0].Width = treeListPhasage.Width - 6;
  }

  private void TreeListPhasage_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
  {
    if (Project.ActiveProject == null)
      return;

    if (e?.Node?.Tag is Phase phase)
    {
      // The selected phase gets the light blue background and every other phase gets the skin's
      // form `BackColor2`. Text is black for the selected phase's parent list and dim gray
      // otherwise. Placeholder nodes always use the skin background with dim gray text.
      Phase selectedPhase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project.ActiveProject.SelectedPhaseIndex];
      if (selectedPhase == phase)
      {
        e.Appearance.BackColor = ColorTranslator.FromHtml("#ECF6FF");
      }
      else
      {
        DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        var skinform = skin[DevExpress.Skins.CommonSkins.SkinForm];
        Color skinColor = skinform.Color.BackColor2;
        e.Appearance.BackColor = skinColor;
      }
      List<Phase> parentPhases = selectedPhase.GetAllParentPhases(true);
      if (parentPhases.Contains(phase))
      {
        e.Appearance.ForeColor = Color.Black;
      }
      else
      {
        e.Appearance.ForeColor = Color.DimGray;
      }
    }
    else
    {
      DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
      var skinform = skin[DevExpress.Skins.CommonSkins.SkinForm];
      Color skinColor = skinform.Color.BackColor2;
      e.Appearance.BackColor = skinColor;
      e.Appearance.ForeColor = Color.DimGray;
    }
  }

  #region Boutons
  /// <summary>
  /// The parent for the new phase depends on the program. For KREA projects that are not
  /// `Projet3D`, the parent is the selected phase. Otherwise it is the last non-dynamic phase in
  /// hierarchy order, whatever is selected.
  /// </summary>
  private void BtnAddPhase_Click(object sender, EventArgs e)
  {
    List<Phase> phases = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
    Phase phase = phases[Project.ActiveProject.SelectedPhaseIndex];
    Phase phaseParent = null;
    if (Configuration.ProgramName == EnumProgram.KREA)
    {
      if (Project.ActiveProject.ProjectOptions.TypeProjet != KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.Projet3D)
      {
        phaseParent = phases[Project.ActiveProject.SelectedPhaseIndex];
      }
      else
      {
        phases.RemoveAll(p => p.EstDynamique);
        phaseParent = phases[phases.Count - 1];
      }
    }
    else
    {
      phases.RemoveAll(p => p.EstDynamique);
      phaseParent = phases[phases.Count - 1];
    }

    // With load combinations enabled, a parent that already has children would gain a second
    // branch, so a message is shown and no phase is added.
    if (Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled && phaseParent.GetChildren().Count > 0)
    {
      Customizer.ShowMessageBox(Project.Localizer["MainForm.SeveralBranchesNotcompatibleWithCombination", LocalizedGroup.Message]);
      return;
    }
    else
      AddPhase(phaseParent);
  }

  private void BtnDeletePhase_Click(object sender, EventArgs e)
  {
    int index = Project.ActiveProject.SelectedPhaseIndex;
    if (index == 0)
      return;

    // Answering No leaves the project unchanged and raises no event.
    if (Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmRemovePhase", LocalizedGroup.Sentence], MessageBoxButtons.YesNo) ==
        DialogResult.No)
      return;

    // `RemovePhase` receives the confirmation callback for any further yes/no prompts it needs. A
    // non-empty returned string is shown to the user, and the event is raised in either case.
    var retour = Project.ActiveProject.RemovePhase(index, ConfirmDeleteCasadeActionDesactivable);
    if (retour != string.Empty)
      Customizer.ShowMessageBox(retour);
    RaiseOnSelectedPhaseChangedEvent();
  }

  private bool ConfirmDeleteCasadeActionDesactivable(string message)
  {
    // Returns true only when the user answers Yes.
    return Customizer.ShowMessageBox(message, MessageBoxButtons.YesNo) == DialogResult.Yes;
  }

  private void BtnInsertBefore_Click(object sender, EventArgs e)
  {
    int index = Project.ActiveProject.SelectedPhaseIndex;
    if (index == 0)
      return;

    Phase selectedPhase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project.ActiveProject.SelectedPhaseIndex];
    // A null result means no phase was inserted, so there is nothing to log and no event is
    // raised.
    Phase newPhase = Project.ActiveProject.InsertPhaseBeforePhase(selectedPhase);
    if (newPhase == null)
      return;

    Logger.Instance?.LogAction(FindForm()?.Name, $"Ajout de la phase {newPhase.NomPhase}");
    RaiseOnSelectedPhaseChangedEvent();
  }

  private void BtnInsertAfter_Click(object sender, EventArgs e)
  {
    Phase selectedPhase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project.ActiveProject.SelectedPhaseIndex];
    Phase newPhase = Project.ActiveProject.InsertPhaseAfterPhase(selectedPhase);
    Logger.Instance?.LogAction(FindForm()?.Name, $"Ajout de la phase {newPhase.NomPhase}");
    RaiseOnSelectedPhaseChangedEvent();
  }
  #endregion

  /// <summary>
  /// Tooltips appear only over cells whose node carries a `Phase`; placeholder nodes get none. A
  /// phase with errors shows its title line followed by each localized error message on its own
  /// line. Any other phase shows just its `NomPhase`.
  /// </summary>
  private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
  {
    if (e.SelectedControl is TreeList)
    {
      TreeList tl = ((TreeList)e.SelectedControl);
      TreeListHitInfo hit = tl.CalcHitInfo(e.ControlMousePosition);
      if (hit.HitInfoType == HitInfoType.Cell)
      {
        object tlobjectInfo = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(hit.Node, hit.Column, null);
        Phase phase = hit?.Node?.Tag as Phase;
        if (phase != null)
        {
          if (phase.HasError)
          {
            string text = phase.NomPhasePourOnglet + " - " + phase.NomPhase + "\n" + string.Join("\n", phase.ErrorMessages.Select(n => Project.Localizer[n, LocalizedGroup.Message]));
            e.Info = new ToolTipControlInfo(tlobjectInfo, text);
          }
          else
          {
            e.Info = new ToolTipControlInfo(tlobjectInfo, phase.NomPhase);
          }
        }
      }
    }
  }
}
