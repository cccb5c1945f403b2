/*
 * Shows the active project's phases as a DevExpress tree and turns user actions into changes on
 * MainForm.ActiveProject. UpdateTreeControlFromProject rebuilds every node from the project. The
 * focus handler and the add, insert and delete buttons change the project, then raise
 * OnSelectedPhaseChanged. The project's SelectedPhaseIndex is an index into
 * GetPhasesOrderedByBranchHierarchy, and each method rebuilds that list before using the index.
 * Node tags hold either the Phase itself or a PhaseTreeNodeTag for an "add phase" placeholder row.
 * Focusing a placeholder adds a child to the phase recorded in its tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

using KRea.Customization;
using KRea.Gui.Common.Controls;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

using Phase = KReaBusinessLibrary.Phase;

namespace KRea.Gui.Forms.MainFormControls;

public partial class TreePhasageControl : UserControl
{
  
  /// <summary>
  /// True only while UpdateTreeControlFromProject runs. While it is set, focus changes caused by
  /// clearing, appending and refocusing nodes are ignored, and no selection event is raised.
  /// </summary>
  private bool _isLoading = false;

  /// <summary>
  /// These are positions in treeImageCollection and treeImageCollectionPelviRen and must follow the
  /// order of their Add calls. Positions 6 to 8 are the delete and insert button icons, so the
  /// branch images start at 9.
  /// </summary>
  private const int IMG_ERROR = 0;
  private const int IMG_PHASE = 1;
  private const int IMG_PHASE_SELECTED = 2;
  private const int IMG_ADD_PHASE = 3;
  private const int IMG_SEISMIC_PHASE = 4;
  private const int IMG_SEISMIC_PHASE_SELECTED = 5;
  private const int IMG_BRANCH = 9;
  private const int IMG_BRANCH_SELECTED = 10;

  /// <summary>
  /// Subscribers are not called while _isLoading is set.
  /// </summary>
  [Browsable(true)]
  [Category("Action")]
  [Description("Invoked when phase selection changed")]

  public event EventHandler? OnSelectedPhaseChanged;

  private void RaiseOnSelectedPhaseChangedEvent()
  {
    if (_isLoading)
    {
      return;
    }

    OnSelectedPhaseChanged?.Invoke(this, EventArgs.Empty);
  }

  /// <summary>
  /// Both image collections get the same names in the same order, so the IMG_ constants stay valid
  /// when ACS switches the tree and all four buttons to the PelviRen set.
  /// </summary>
  public TreePhasageControl()
  {
    InitializeComponent();
    if (Configuration.ProgramName == Configuration.EnumProgram.ACS)
    {
      treeListPhasage.SelectImageList = treeImageCollectionPelviRen;
      btnAddPhase.ImageOptions.ImageList = treeImageCollectionPelviRen;
      btnDeletePhase.ImageOptions.ImageList = treeImageCollectionPelviRen;
      btnInsertAfter.ImageOptions.ImageList = treeImageCollectionPelviRen;
      btnInsertBefore.ImageOptions.ImageList = treeImageCollectionPelviRen;
    }
    // On dispose, the focus handler is detached and the PhaseTreeNodeTag objects still held by
    // nodes are disposed.
    this.Disposed += OnDispose;
  }

  private void OnDispose(object? sender, EventArgs e)
  {
    treeListPhasage.FocusedNodeChanged -= TreeListPhasage_FocusedNodeChanged;
    CleanupNodeTags();
  }

  public void UpdateTreeControlFromProject()
  {
    try
    {
      _isLoading = true;

      treeListPhasage.BeginUnboundLoad();
      // The handler is detached before the clear, so focus moves during the rebuild don't reach
      // it; it is attached again only after the final focus is set.
      treeListPhasage.FocusedNodeChanged -= TreeListPhasage_FocusedNodeChanged;
      // Tags must be disposed while the old nodes still exist, because ClearNodes drops them.
      CleanupNodeTags();
      treeListPhasage.ClearNodes();

      MainForm.ActiveProject!.CheckIntegrity();

      MainForm.ActiveProject.UpdateBranchInfos();

      string addPhase = Project.Localizer["MainForm.Control.treePhasageAddPhase", LocalizedGroup.Control];

      // The same ordering is what SelectedPhaseIndex indexes everywhere in this control.
      var phases = MainForm.ActiveProject.DonneesProjet1!.Phasage.GetPhasesOrderedByBranchHierarchy();

      TreeListNode? selectedNode = null;
      Phase selectedPhase = phases[MainForm.ActiveProject.SelectedPhaseIndex];
      // The selected phase and all its ancestors get the "selected" icon variants; every other
      // phase gets the plain icons.
      List<Phase> parents = selectedPhase.GetAllParentPhases(selfInclusive: true);

      for (int phaseIdx = 0; phaseIdx < phases.Count; phaseIdx++)
      {
        var phase = phases[phaseIdx];

        // CalculateParentNodeId reads the previous phase's ParentNodeId and looks up its node in
        // the tree. That only works if the previous phase appears earlier in this list and has
        // already been appended.
        phase.ParentNodeId = CalculateParentNodeId(phases, phase);

        // Image precedence, lowest to highest: plain or selected phase, then branch head (first
        // phase of a named branch), then seismic for dynamic phases, then error. Example: a
        // dynamic phase with an error on the selected path still shows IMG_ERROR, which is 0.
        int imageIndex = parents.Contains(phase) ? IMG_PHASE_SELECTED : IMG_PHASE;
        if (!string.IsNullOrEmpty(phase.BranchName) && phase.PhaseNumberInBranch == 1)
        {
          imageIndex = parents.Contains(phase) ? IMG_BRANCH_SELECTED : IMG_BRANCH;
        }

        string prefix = "";

        bool addComboNodeVisible = false;

        if (phase.EstDynamique)
        {
          imageIndex = parents.Contains(phase) ? IMG_SEISMIC_PHASE_SELECTED : IMG_SEISMIC_PHASE;
          prefix = "└─ ";
        }
        else
        {
          List<Phase> children = phase.GetChildren(true);

          // A non-dynamic phase with no children, sitting at the same tree level as its
          // predecessor, is the end of a straight chain. It gets an "add phase" row directly after
          // it as a sibling.
          if (children.Count == 0 && phase.PreviousPhase != null && phase.ParentNodeId == phase.PreviousPhase.ParentNodeId)
          {
            addComboNodeVisible = true;
          }
        }
        if (phase.HasError)
        {
          imageIndex = IMG_ERROR;
        }
        
        string branchSuffix = !string.IsNullOrEmpty(phase.BranchName) ? $" ({Project.Localizer["MainForm.Control.Branch", LocalizedGroup.Control]} {phase.BranchName})" : "";

        // -1 as parent id appends at root level. The Phase object is stored as the tag so
        // FindNode, the style handler and the tooltip handler can recover it.
        TreeListNode phaseNode = treeListPhasage.AppendNode(
                new object[] { $"{prefix}{phase.NomPhasePourOnglet} - {phase.NomPhase}{branchSuffix}" },
                phase.ParentNodeId,
                imageIndex: imageIndex,
                selectImageIndex: imageIndex,
                stateImageIndex: imageIndex,
                checkState: CheckState.Indeterminate,
                phase
                );

        if (addComboNodeVisible)
        {
          // The tag keeps only the phase identifier. The focus handler resolves it again against a
          // fresh phase list.
          PhaseTreeNodeTag nodeTag = new PhaseTreeNodeTag { ParentPhaseId = phase.Identifiant };
          
          treeListPhasage.AppendNode(
                    new object[] { addPhase },
                    phase.ParentNodeId,  
                    IMG_ADD_PHASE, 
                    IMG_ADD_PHASE, 
                    IMG_ADD_PHASE, 
                    CheckState.Indeterminate,
                    nodeTag
                );
        }
      }

      // Second boucle pour ajouter les nœuds "Ajouter une branche" manquants
      foreach (var phase in phases)
      {
        // A non-dynamic phase with more than one child from GetChildren(false) is a branch point.
        // Its "add phase" row goes at the level of its branches, so focusing it adds one more
        // branch to that phase.
        if (!phase.EstDynamique)
        {

          List<Phase> children = phase.GetChildren(false);
          if (children.Count > 1)
          {
            PhaseTreeNodeTag nodeTag = new PhaseTreeNodeTag { ParentPhaseId = phase.Identifiant };

            treeListPhasage.AppendNode(
                      new object[] { addPhase },
                      children[0].ParentNodeId, // Parent au même niveau que les branches
                      IMG_ADD_PHASE, 
                      IMG_ADD_PHASE, 
                      IMG_ADD_PHASE, 
                      CheckState.Indeterminate,
                    nodeTag
                  );
          }
        }
      }
      

      // The handler is detached and _isLoading is set, so this refocus does not change the
      // project's selection. If no node matches, focus is cleared.
      selectedNode = FindNode(selectedPhase);
      treeListPhasage.FocusedNode = selectedNode;

      treeListPhasage.ExpandAll();
      treeListPhasage.FocusedNodeChanged += TreeListPhasage_FocusedNodeChanged;
      treeListPhasage.EndUnboundLoad();

      UpdateButtonEnabled();
    }
    finally
    {
      _isLoading = false;
    }
  }

  /// <summary>
  /// Walks the whole tree recursively, disposing placeholder tags and nulling every tag. Phase tags
  /// are detached but not disposed.
  /// </summary>
  private void CleanupNodeTags()
  {
    if (treeListPhasage.Nodes == null)
    {
      return;
    }

    foreach (TreeListNode node in treeListPhasage.Nodes)
    {
      CleanupNodeTag(node);
    }
  }

  private void CleanupNodeTag(TreeListNode node)
  {
    if (node == null)
    {
      return;
    }

    if (node.Tag is PhaseTreeNodeTag nodeTag)
    {
      nodeTag.Dispose();
    }
    node.Tag = null;

    if (node.HasChildren)
    {
      foreach (TreeListNode child in node.Nodes)
      {
        CleanupNodeTag(child);
      }
    }
  }

  /// <summary>
  /// Returns the tree node id a phase should be appended under, or -1 for root. Dynamic phases are
  /// not counted as siblings. Example: A branches to B and C, then B→D→E. B and C each have 2
  /// siblings, so both go under A's node. D is B's only successor, and B sits under a different
  /// node than A while having sibling C, so D goes under B's node. E is D's only successor and D is
  /// B's only successor, so E takes D's parent and sits beside D under B.
  /// </summary>
  private int CalculateParentNodeId(List<Phase> phases, Phase phase)
  {
    var previousPhase = phase.PreviousPhase;
    if (previousPhase == null)
    {
      return -1;
    }

    var siblings = phases.FindAll(p => !p.EstDynamique && p.PreviousPhase == previousPhase);
    if (siblings.Count == 1)
    {
      if (previousPhase.PreviousPhase != null)
      {
        if (previousPhase.ParentNodeId != previousPhase.PreviousPhase.ParentNodeId)
        {
          var previousPhaseSiblings = phases.FindAll(p => !p.EstDynamique && p.PreviousPhase == previousPhase.PreviousPhase);
          if (previousPhaseSiblings.Count == 1)
          {
            return previousPhase.ParentNodeId;
          }
          else
          {
            return FindNode(previousPhase)?.Id ?? -1;
          }
        }
        else
        {
          return previousPhase.ParentNodeId;
        }
      }
      else
      {
        return previousPhase.ParentNodeId;
      }
    }
    else
    {
      return FindNode(phase.PreviousPhase)?.Id ?? -1;
    }
  }

  /// <summary>
  /// Matches on Identifiant rather than reference and only looks at Phase-tagged nodes, so
  /// placeholder rows are never returned.
  /// </summary>
  private TreeListNode? FindNode(Phase phase)
  {
    var foundNode = treeListPhasage.FindNode(n =>
        n.Tag != null &&
        n.Tag is Phase &&
        ((Phase)n.Tag).Identifiant == phase.Identifiant);

    return foundNode;
  }

  /// <summary>
  /// Does not rebuild the tree itself; it only logs and notifies subscribers.
  /// </summary>
  private void AddPhase(Phase parentPhase)
  {
    Phase newPhase = MainForm.ActiveProject!.AddNewPhase(parentPhase, true);

    Logger.Instance?.LogAction(FindForm()?.Name, string.Format("Ajout de la phase {0}", newPhase.NomPhase));
    RaiseOnSelectedPhaseChangedEvent();
  }

  /// <summary>
  /// Returns early, leaving the buttons as they were, when there is no project, no phasage or the
  /// index is out of range. The first phase (index 0) cannot be deleted or have a phase inserted
  /// before it. Dynamic phases cannot receive children or insertions.
  /// </summary>
  private void UpdateButtonEnabled()
  {
    if (MainForm.ActiveProject == null ||
        MainForm.ActiveProject.SelectedPhaseIndex == -1 ||
        MainForm.ActiveProject.DonneesProjet1?.Phasage == null ||
        MainForm.ActiveProject.SelectedPhaseIndex >= MainForm.ActiveProject.PhasesCount)
    {
      return;
    }
    Phase selectedPhase = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];


    btnAddPhase.Enabled = (selectedPhase.EstDynamique == false);


    btnInsertAfter.Visible = Configuration.ProgramName == Configuration.EnumProgram.KRea;
    btnInsertAfter.Enabled = (selectedPhase.EstDynamique == false);

    btnInsertBefore.Enabled = (MainForm.ActiveProject.SelectedPhaseIndex > 0) && (selectedPhase.EstDynamique == false);

    btnDeletePhase.Enabled = (MainForm.ActiveProject.SelectedPhaseIndex > 0);
  }

  #region Control Event

  /// <summary>
  /// A Phase node becomes the project's selected index. A placeholder node instead adds a child to
  /// the phase named in its tag. Either way the tree is then rebuilt, and the rebuild refocuses the
  /// selected phase node, so a placeholder never stays focused.
  /// </summary>
  private void TreeListPhasage_FocusedNodeChanged(object? sender, FocusedNodeChangedEventArgs e)
  {
    if (_isLoading == true)
    {
      return;
    }
    if (e?.Node?.Tag == null)
    {
      return;
    }
    if (e.Node.Tag is Phase selectedPhase)
    {
      // IndexOf uses the freshly ordered list, which keeps the stored index consistent with how
      // every other method reads it.
      MainForm.ActiveProject!.SelectedPhaseIndex = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().IndexOf(selectedPhase);

      Logger.Instance?.LogAction(FindForm()?.Name, $"Changement de phase : \"{MainForm.ActiveProject.SelectedPhaseIndex}\"");
    }
    else
    {
      if (e.Node.Tag is PhaseTreeNodeTag addPhaseTag)
      {
        if (addPhaseTag.ParentPhaseId.HasValue)
        {
          var phases = MainForm.ActiveProject!.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
          var parent = phases.FirstOrDefault(p => p.Identifiant == addPhaseTag.ParentPhaseId.Value);
          if (parent != null)
          {
            AddPhase(parent);
          }

        }
      }
    }

    RaiseOnSelectedPhaseChangedEvent();
    UpdateTreeControlFromProject();
  }

  /// <summary>
  /// Keeps the single fixed-width column filling the tree, 6 pixels narrower than the control.
  /// </summary>
  private void TreeListPhasage_Resize(object? sender, EventArgs e)
  {
    if (treeListPhasage.Columns.Count > 0)
    {
      treeListPhasage.Columns[0].Width = treeListPhasage.Width - 6;
    }
  }

  /// <summary>
  /// The selected phase gets a light blue background and every other node gets the skin's form
  /// background. Text is black on the selected phase's ancestor path and dim gray elsewhere;
  /// placeholder rows are always gray.
  /// </summary>
  private void TreeListPhasage_NodeCellStyle(object? sender, GetCustomNodeCellStyleEventArgs e)
  {
    if (MainForm.ActiveProject == null)
    {
      return;
    }
    if (e?.Node?.Tag is Phase phase)
    {
      Phase selectedPhase = MainForm.ActiveProject.DonneesProjet1!.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];

      if (selectedPhase == phase)
      {
        e.Appearance.BackColor = ColorTranslator.FromHtml("#ECF6FF");
      }
      else
      {
        DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(UserLookAndFeel.Default);
        DevExpress.Skins.SkinElement skinBackGround = skin[DevExpress.Skins.CommonSkins.SkinForm];
        var color = skinBackGround.Color.BackColor2;
        e.Appearance.BackColor = color;
      }

      // Change la couleur du texte pour les phases héritée et grisée
      var phaseSelectedParents = selectedPhase.GetAllParentPhases(selfInclusive: true);
      if (phaseSelectedParents.Contains(phase))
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
        
      DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(UserLookAndFeel.Default);
      DevExpress.Skins.SkinElement skinBackGround = skin[DevExpress.Skins.CommonSkins.SkinForm];
      var color = skinBackGround.Color.BackColor2;
      e!.Appearance.BackColor = color;
      e.Appearance.ForeColor = Color.DimGray;
    }
  }

  /// <summary>
  /// In KRea the new phase becomes a child of the selected phase. Other programs ignore the
  /// selection and use the last non-dynamic phase in the ordered list. Example: with ordered phases
  /// [P0, P1, D1], where D1 is dynamic, the parent is P1.
  /// </summary>
  private void BtnAddPhase_Click(object? sender, EventArgs e)
  {
    var phases = MainForm.ActiveProject!.DonneesProjet1!.Phasage.GetPhasesOrderedByBranchHierarchy();
    var selectedPhase = phases[MainForm.ActiveProject.SelectedPhaseIndex];

    Phase parentPhase = null;
    if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
    {
      parentPhase = phases[MainForm.ActiveProject.SelectedPhaseIndex];
    }
    else
    {
        // Pas de tnénèmes pour les phases dynamiques, il faut utiliser la dernière phase de base
      phases.RemoveAll(p => p.EstDynamique);
      parentPhase = phases[phases.Count - 1];
    }
        
    // With load combinations enabled, a parent that already has children would gain a second
    // branch, so a message is shown and nothing is added.
    if (MainForm.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled
        && parentPhase.GetChildren(true).Count > 0)
    {
      Customizer.ShowMessageBox(Project.Localizer["MainForm.SeveralBranchesNotcompatibleWithCombination", LocalizedGroup.Message],
                           MessageBoxButtons.OK, MessageBoxIcon.None);
    }
    else
      AddPhase(parentPhase);
  }

  /// <summary>
  /// The first phase is never deleted. RemovePhase gets a callback it can use to ask about
  /// cascading changes, and any non-empty text it returns is shown to the user.
  /// </summary>
  private void BtnDeletePhase_Click(object? sender, EventArgs e)
  {
    int phaseIndex = MainForm.ActiveProject!.SelectedPhaseIndex;

    if (phaseIndex == 0)
      return;

    var confirmResult = Customizer.ShowMessageBox(Project.Localizer["MainForm.ConfirmRemovePhase", LocalizedGroup.Question],
                                    MessageBoxButtons.YesNo, MessageBoxIcon.None);
    if (confirmResult == DialogResult.No)
    {
      return;
    }

    string sMessage = MainForm.ActiveProject.RemovePhase(phaseIndex, ConfirmDeleteCasadeActionDesactivable);

    if (sMessage != string.Empty)
      Customizer.ShowMessageBox(sMessage, MessageBoxButtons.OK, MessageBoxIcon.None);

    // Si on a changé la phase sélectionnée sur l'interface, ici on le répercute sur le projet
    // Et on émet un event comme quoi la phase sélectionnée a changé
    RaiseOnSelectedPhaseChangedEvent();
  }

  /// <summary>
  /// Returns true only when the user answers Yes, so closing the box counts as a refusal.
  /// </summary>
  private bool ConfirmDeleteCasadeActionDesactivable(string message)
  {
    return Customizer.ShowMessageBox(message, MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes;
  }

  /// <summary>
  /// When InsertPhaseBeforePhase returns null, nothing is logged and no event is raised.
  /// </summary>
  private void BtnInsertBefore_Click(object? sender, EventArgs e)
  {
    int phaseIndex = MainForm.ActiveProject!.SelectedPhaseIndex;

    if (phaseIndex == 0)
      return;

    Phase selectedPhase = MainForm.ActiveProject.DonneesProjet1!.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];

    var newPhase = MainForm.ActiveProject.InsertPhaseBeforePhase(selectedPhase, true);

    if (newPhase == null)
    {
      return;
    }
    Logger.Instance?.LogAction(FindForm()?.Name, string.Format("Ajout de la phase {0}", newPhase.NomPhase));
    RaiseOnSelectedPhaseChangedEvent();
  }

  /// <summary>
  /// The new phase is placed after the selected one; logging and notification follow the same
  /// pattern as the other insert.
  /// </summary>
  private void BtnInsertAfter_Click(object? sender, EventArgs e)
  {
    Phase selectedPhase = MainForm.ActiveProject!.DonneesProjet1!.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];

    var newPhase = MainForm.ActiveProject.InsertPhaseAfterPhase(selectedPhase, true);
    Logger.Instance?.LogAction(FindForm()?.Name, string.Format("Ajout de la phase {0}", newPhase.NomPhase));
    RaiseOnSelectedPhaseChangedEvent();
  }

  /// <summary>
  /// Only cells of Phase nodes get a tooltip, so placeholder rows have none. A phase with errors
  /// shows its tab name and name, then each localized error message on its own line.
  /// </summary>
  private void ToolTipController1_GetActiveObjectInfo(object? sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
  {
    if (e.SelectedControl is TreeList tree)
    {
      var hi = tree.CalcHitInfo(e.ControlMousePosition);
      if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
      {
        var cellInfo = new TreeListCellToolTipInfo(hi.Node, hi.Column, null);

        if (hi?.Node?.Tag is Phase phase)
        {
          if (phase.HasError)
          {
            string text = phase.NomPhasePourOnglet + " - " + phase.NomPhase + "\n"
                + string.Join("\n", phase.ErrorMessages.Select(n => Project.Localizer[n, LocalizedGroup.Message]));
            e.Info = new ToolTipControlInfo(cellInfo, text);
          }
          else
          {
            e.Info = new ToolTipControlInfo(cellInfo, phase.NomPhase);
          }
        }
      }
    }
  }
  #endregion
}
