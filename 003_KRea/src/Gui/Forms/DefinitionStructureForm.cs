/*
 * A modal dialog that edits a project's structure. It builds a working Structure3D from the
 * project's one, fills the geometry, section, node and link controls from it, and writes the
 * controls back into it. OnDataUpdated moves model values into the controls. OnSaveToData moves
 * control text back and then calls OnDataUpdated to redisplay. The IsFormLoading flag makes
 * OnSaveToData return at once while controls are being filled. The project receives a new
 * Structure3D only when validation passes the integrity check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Ecran3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats.Services;

namespace KRea.Gui.Forms;

public partial class DefinitionStructureForm : DialogForm, IEventSink<Structure3D>
{
    /// <summary>
    /// Receives the validated structure; it is read in the constructor and written only by the
    /// validate button.
    /// </summary>
    private readonly Project _project;
    /// <summary>
    /// Working structure that every control and both grids edit; the project sees it only through a
    /// new Structure3D built on validate.
    /// </summary>
    private readonly Structure3D _structure3D;
    /// <summary>
    /// Instance handed to the node grid to define its columns, and handed again to localize them.
    /// </summary>
    private readonly NodeStructure _nodeTemplate;
    private readonly Section3D _sectionTemplate;

    public DefinitionStructureForm(Project project)
    {
        InitializeComponent();
        _project = project;
        _structure3D = new Structure3D(_project.Structure3D);

        GuiTools.CreateComboBoxFromEnum(typeof(EnumFormeFouille), kReaComboBoxF);
        kReaComboBoxF.SelectedIndex = 0;

        GuiTools.CreateComboBoxFromEnum(typeof(EnumLiaisonEcran), kReaComboLiaison);
        kReaComboLiaison.SelectedIndex = 0;

        AddValueUpdatedHandler(this, ValueUpdatedEvent);

        // initialisation des sections
        KReaBusinessLibrary.Tools.SubscribeSinkToSource(this, _structure3D);
        _nodeTemplate = new NodeStructure();
        gridNoeuds.SetDataColumns(_nodeTemplate, new[] { "Number", "X", "Y" }, new[] { "Number" });
        _sectionTemplate = new Section3D();
        // The base section column sorts descending when the project is given in depths and
        // ascending otherwise; this reads the active project, not _project.
        var typeProj = Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs
            ? ColumnSortOrder.Descending
            : ColumnSortOrder.Ascending;

        ctlEcranListControl.SetDataColumns(
            _sectionTemplate,
            [
                "BaseSection",
                "EA",
                "CoeffPoisson",
                "EI",
                "CoefficientDilatationThermiqueLineiqueIsotrope",
                "EAv",
                "EAh",
                "EIv",
                "EIh",
                "GAvh",
                "GIvh",
                "vvh",
                "CoefficientDilatationThermiqueHorizontal",
                "CoefficientDilatationThermiqueVertical",
                "PoidsSurfacique"
            ],
            [],
            [("BaseSection", typeProj)]
        );

        // Filling controls raises their change events; while this flag is set, OnSaveToData does
        // nothing, so half-filled controls are not saved into _structure3D.
        IsFormLoading = true;

        ChargeControls();

        OnDataUpdated(_structure3D);

        IsFormLoading = false;

        FormClosing += DefinitionStructureForm_FormClosing;
    }

    private void ConfigureInterfaceForFormeFouille(Structure3D structure3D)
    {
        // Rectangle shows length and width; any other shape shows the closed checkbox and the node
        // grid instead. If the combo holds no EnumFormeFouille, visibility is left as it was.
        if (kReaComboBoxF.SelectedItemValue is EnumFormeFouille selectedFormeFouille)
        {
            var isRectangulaire = selectedFormeFouille == EnumFormeFouille.Rectangle;
            LongeurLabel.Visible = isRectangulaire;
            LargeurLabel.Visible = isRectangulaire;
            chkferme.Visible = !isRectangulaire;
            gbxNoeuds.Visible = !isRectangulaire;
        }
    }

    private void DefinitionStructureForm_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // Only an OK close saves and validates, and a failed CheckIntegrity cancels the close so
        // the values can be corrected; the cancel button closes with another result and skips
        // both.
        if (DialogResult == DialogResult.OK)
        {
            OnSaveToData(_structure3D);
            e.Cancel = !_structure3D.CheckIntegrity();
        }
    }

    private void ConfigureGridColumns(bool anisotrope)
    {
        // Thermal settings count only for 3D projects with thermal effects enabled; a null project
        // or null options gives false.
        var hasThermalEffects = Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true
                                && Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D;

        if (!hasThermalEffects)
        {
            // The box is only ever disabled here; this method never enables it.
            txtTemperature.Enabled = hasThermalEffects;
        }

        // A set, so thermal columns added twice below appear once. Isotropic without thermal
        // effects hides the nine directional columns plus the isotropic thermal one, 10 in all,
        // leaving BaseSection, EA, CoeffPoisson, EI and PoidsSurfacique. Anisotropic without
        // thermal effects hides six and leaves nine.
        var hiddenColumns = new HashSet<string>();
        if (anisotrope)
        {
            hiddenColumns.Add("EA");
            hiddenColumns.Add("EI");
            hiddenColumns.Add("CoeffPoisson");
            hiddenColumns.Add("CoefficientDilatationThermiqueLineiqueIsotrope");
        }
        else
        {
            hiddenColumns.Add("EAv");
            hiddenColumns.Add("EAh");
            hiddenColumns.Add("EIv");
            hiddenColumns.Add("EIh");
            hiddenColumns.Add("GAvh");
            hiddenColumns.Add("GIvh");
            hiddenColumns.Add("vvh");
            hiddenColumns.Add("CoefficientDilatationThermiqueHorizontal");
            hiddenColumns.Add("CoefficientDilatationThermiqueVertical");
        }
        if (!hasThermalEffects)
        {
            hiddenColumns.Add("CoefficientDilatationThermiqueHorizontal");
            hiddenColumns.Add("CoefficientDilatationThermiqueVertical");
            hiddenColumns.Add("CoefficientDilatationThermiqueLineiqueIsotrope");
        }
        ctlEcranListControl.UpdateHiddenColumns([..hiddenColumns]);
    }

    private void chkAnisotropie_CheckedChanged(object sender, EventArgs e)
    {
        // Only the visible columns change; the structure's Anisotropie is written on the next
        // OnSaveToData.
        ConfigureGridColumns(chkAnisotropie.Checked);
    }

    private void btnValiderQuitter_Click(object sender, EventArgs e)
    {
        OnSaveToData(_structure3D);
        // On failure the form stays open and the project keeps its previous structure.
        if (!_structure3D.CheckIntegrity()) return;
        _project.Structure3D = new Structure3D(_structure3D);

        // The result closes the modal form through the check of FormClosing. Under Mono a Close() after it would
        // close the form that the check kept open.
        DialogResult = DialogResult.OK;
    }

    private void btnAnnulerQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }

    #region IEventSink

    public void OnDataUpdated(Structure3D structure3D)
    {
        // Setting checkbox and combo values raises change events; the flag stops them from saving
        // back mid-fill.
        IsFormLoading = true;
        chkAnisotropie.Checked = structure3D.Anisotropie;
        // Called directly because CheckedChanged does not fire when the value is already the same.
        ConfigureGridColumns(structure3D.Anisotropie);

        LongeurLabel.SetValueFromSource(structure3D.RectangularStructure.XLength);
        LargeurLabel.SetValueFromSource(structure3D.RectangularStructure.YLength);
        txtCoteTete.SetValueFromSource(structure3D.CoteTete);
        txtTemperature.SetValueFromSource(structure3D.TemperatureInitiale);
        txtPasCalculHorizontal.SetValueFromSource(structure3D.PasCalculHorizontal);
        txtPasCalculVertical.SetValueFromSource(structure3D.PasCalculVertical);
        // The shape combo must be set before ConfigureInterfaceForFormeFouille, which reads the
        // combo rather than the structure.
        kReaComboBoxF.SelectedItemValue = structure3D.FormeFouille;
        kReaComboLiaison.SelectedItemValue = structure3D.LiaisonEcran;

        chkferme.Checked = structure3D.QuelconqueStructure.IsClosed;
        ConfigureInterfaceForFormeFouille(structure3D);
        topViewGraphicControl.RefreshTopView(Project.ActiveProject, structure3D);

        IsFormLoading = false;
    }

    public void OnSaveToData(Structure3D structure3D)
    {
        if (IsFormLoading) return;

        structure3D.RectangularStructure.XLength.SaveInputValue(LongeurLabel.Text);
        structure3D.RectangularStructure.YLength.SaveInputValue(LargeurLabel.Text);
        structure3D.CoteTete.SaveInputValue(txtCoteTete.Text);
        structure3D.Anisotropie = chkAnisotropie.Checked;
        structure3D.TemperatureInitiale.SaveInputValue(txtTemperature.Text);
        structure3D.PasCalculHorizontal.SaveInputValue(txtPasCalculHorizontal.Text);
        structure3D.PasCalculVertical.SaveInputValue(txtPasCalculVertical.Text);

        // Each combo is written only when it holds a value of the expected enum; otherwise the
        // stored shape or link is kept.
        if (kReaComboBoxF.SelectedItemValue is EnumFormeFouille selectedFormeFouille)
        {
            structure3D.FormeFouille = selectedFormeFouille;
        }

        if (kReaComboLiaison.SelectedItemValue is EnumLiaisonEcran selectedEnumLiaisonEcran)
        {
            structure3D.LiaisonEcran = selectedEnumLiaisonEcran;
        }

        structure3D.QuelconqueStructure.IsClosed = chkferme.Checked;

        // Redisplays from the model so the controls and the top view show the values as stored.
        OnDataUpdated(structure3D);
    }

    public void OnShallUnsubscribe(Structure3D structure)
    {
        KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource(this, structure);
    }

    #endregion

    private void ChargeControls()
    {
        // New section rows start as a default Section3D, and each edit goes through OnEditedRow.
        ctlEcranListControl.InitGrid(
            DrawFocusRectStyle.RowFocus,
            true,
            _structure3D,
            OnEditedRow,
            true,
            _structure3D.Sections,
            new BindingList<Section3D>(_structure3D.Sections),
            () => new Section3D(),
            FireNeedSaveTo
        );
        // New node rows are numbered from the current count: with 3 nodes, the next one gets
        // number 4.
        gridNoeuds.InitGrid(
            DrawFocusRectStyle.RowFocus,
            true,
            _structure3D.QuelconqueStructure,
            OnNodeEditedRow,
            true,
            _structure3D.QuelconqueStructure.Nodes,
            new BindingList<NodeStructure>(_structure3D.QuelconqueStructure.Nodes),
            () => new NodeStructure(_structure3D.QuelconqueStructure.Nodes.Count + 1),
            FireNeedSaveTo
        );
    }

    public override void LocalizerPostTreatment()
    {
        base.LocalizerPostTreatment();
        ctlEcranListControl.LocalizerPostTreatment(_sectionTemplate);
        gridNoeuds.LocalizerPostTreatment(_nodeTemplate);
    }

    private void OnEditedRow(object? editedLine)
    {
        var editedSection = (Section3D)editedLine!;
        // A row created in the grid may not be in the list yet, so it is added once; a row already
        // present is not added again.
        if (!_structure3D.Sections.Contains(editedSection))
        {
            _structure3D.Sections.Add(editedSection);
        }
        // Checked against the structure's anisotropy and cote de tete, which are only as recent as
        // the last OnSaveToData.
        editedSection.CheckIntegrity(_structure3D.Anisotropie, _structure3D.CoteTete);
        FireNeedSaveTo();
    }

    private void OnNodeEditedRow(object? editedLine)
    {
        var editedNode = (NodeStructure)editedLine!;
        // Nodes are only added; unlike sections, no check or save notification follows.
        if (!_structure3D.QuelconqueStructure.Nodes.Contains(editedNode)) _structure3D.QuelconqueStructure.Nodes.Add(editedNode);
    }

    private void btnAssistantSection_Click(object sender, EventArgs e)
    {
        try
        {
            if (ctlEcranListControl.GetModelSelectedLine() is not Section3D section) return;
            // Created on first use and kept on the section, so reopening the assistant starts from
            // the previous entries.
            section.AssistantSectionEcran3D ??= new AssistantSectionEcran3D();
            using var form = new AssistantSectionEcran3DForm(section.AssistantSectionEcran3D);
            // On any result other than OK, the assistant results are not applied to the section.
            if (form.ShowDialog() != DialogResult.OK) return;

            form.GetResults(section.AssistantSectionEcran3D);
            section.AssistantSectionEcran3D.ApplyOnSection(section);
            form.ClearDependencies();
            ctlEcranListControl.OnDataUpdated();

            // Any assistant choice other than None switches the checkbox, and through
            // CheckedChanged the grid columns, to anisotropic; None switches them back to
            // isotropic.
            if (section.AssistantSectionEcran3D.SelectedAssistantSectionEcran3D == EnumSelectedAssistantSectionEcran3D.None)
            {
                chkAnisotropie.Checked = false;
            }
            else
            {
                chkAnisotropie.Checked = true;
            }
            _structure3D.CheckIntegrity();
        }
        catch (Exception ex)
        {
            // Any exception in this path is passed to ExceptionManager instead of leaving the
            // click handler.
            ExceptionManager.ManageException(ex);
        }
    }
}
