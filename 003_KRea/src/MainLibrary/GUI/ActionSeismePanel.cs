using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.CommonLibrary.Interfaces;
using KRea.MainLibrary.Classes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using KRea.CommonLibrary.GUI.ModalForms;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.GUI;
using System.ComponentModel;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public partial class ActionSeismePanel : ActionPanel, IEventSink<KRea.MainLibrary.Classes.Action>
    {
        #region Objects privés
        /// <summary>
        /// Holds the selected row's soil, or null when no row is selected.
        /// </summary>
        private Soil vSoil = null;
        #endregion

        #region Instanciation
        // Construcion de la page de données
        public ActionSeismePanel(ActionSeisme actionSeisme)
            : base()
        {
            // Initialise les composants graphiques
            InitializeComponent();

            // "s'inscrit comme lisener" de l'action sélectionée
            Tools.SubscribeSinkToSource(this, actionSeisme);

            // The grid gets its data source here, before OnDataUpdated calls RefreshDataSource. It
            // is also filled before the value-updated handler is added.
            InitPanel(actionSeisme);  // Initialisation du panel
            
            //Gestion des événements de saisie
            base.AddValueUpdatedHandler(this, this.ValueUpdatedEvent);

            // Charge les valeurs en fonction de l'action recu en paramétre
            this.OnDataUpdated(actionSeisme);
        }
        #endregion

        #region Méthodes privés et protégés
        /// <summary>
        /// Procédures pour initialiser les paramètres du panel
        /// </summary>
        private void InitPanel(ActionSeisme actionSeisme)
        {
            // Initialisation en mode chargement en cours
            IsPanelLoading = true;

            // Initialisation des parametres
            pbxAction.Visible = false;

            // Init des lists
            ctlListeSolsControl.InitGrid(DrawFocusRectStyle.CellFocus, true, true);

            // Charge les données grille
            ChargeGridControl(actionSeisme);

            // Fin du chargement en cours
            IsPanelLoading = false;
        }

        private void AfficheMasqueControl(ActionSeisme source)
        {
        }

        private void ChargeGridControl(ActionSeisme actionSeisme)
        {
            // Récupère la liste des sols de la phase
            List<Soil> vListSoilsGauche = actionSeisme.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(Action.EnumCoteParoi.Gauche, actionSeisme.ParentPhase.NumeroPhase, true, true, true, null);
            // Both sides are read for the same phase number. Their soils are used only to filter
            // the rows below.
            List<Soil> vListSoilsDroite = actionSeisme.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(Action.EnumCoteParoi.Droite, actionSeisme.ParentPhase.NumeroPhase, true, true, true, null);

            // Crée le type de representation des liste des slos
            // Parametre les colonnes des liste de sol
            RepositoryItemImageComboBox vComboListeSoil = new RepositoryItemImageComboBox();
            // The items are the SeismeSoilData.EnumOuvertFerme values, which lets ValidatingEditor
            // cast e.Value straight to that enum.
            vComboListeSoil.Items.AddEnum(typeof(SeismeSoilData.EnumOuvertFerme));
            ctlListeSolsControl.RepositoryItems.Add(vComboListeSoil);

            // Indices 4 and 5 are ctlColSolCompG and ctlColSolCompD in the designer's AddRange
            // order, so reordering the columns there moves the combo onto other columns. Both
            // columns share one repository item.
            ctlListSols.Columns[4].ColumnEdit = vComboListeSoil;
            ctlListSols.Columns[5].ColumnEdit = vComboListeSoil;

            // The list is new on each load, but it holds the action's own SeismeSoilData objects,
            // so edits made in the grid change the action data directly.
            BindingList<SeismeSoilData> vListDatasGrid = new BindingList<SeismeSoilData>();
            //   Charge les données dans le tableau en vérifiant bien les correspondances
            foreach (SeismeSoilData vSeismeData in actionSeisme.SeismeSoilsData)
            {
                // A row is shown only when its soil is in the left or the right list of this
                // phase. Other entries stay in SeismeSoilsData but are not displayed. The || adds
                // a soil found on both sides only once.
                if (Soil.IsSolInListSols(vSeismeData.SolModifie, vListSoilsGauche)
                    || Soil.IsSolInListSols(vSeismeData.SolModifie, vListSoilsDroite))
                    vListDatasGrid.Add(vSeismeData);
            }
            
            // Charge la grille avec les données
            ctlListeSolsControl.DataSource = vListDatasGrid;
        }

        /// <summary>
        /// Recupere les données à partir de la ligne selectionnee
        /// </summary>
        /// <returns></returns>
        private SeismeSoilData GetSelectedCoefficients()
        {
            // Only the first selected row is used. Null is returned when nothing is selected or
            // the row has no data.
            int[] vListRows = ctlListSols.GetSelectedRows();
            if (vListRows != null && vListRows.Length > 0)
            {
                if (ctlListSols.GetRow(vListRows[0]) != null)
                    return (SeismeSoilData)ctlListSols.GetRow(vListRows[0]);
            }

            return null;
        }

        /// <summary>
        /// Recupere le sol correspondant à la ligne selectionnée.
        /// </summary>
        private void GetSelectedSoil()
        {
            SeismeSoilData vSelectedCoefficients = GetSelectedCoefficients();
            if (vSelectedCoefficients != null)
            {
                // vSoil is a new Soil instance, not the row's SolModifie.
                vSoil = new Soil();
                vSoil.CopyFrom(vSelectedCoefficients.SolModifie, true, true);
            }
            else vSoil = null;
        }
        #endregion

        #region Méthodes Publiques
        /// <summary>
        /// Definit les valeurs dans les champs de saisies de la page de l'action à partir de l'objet action passe en parametres.
        /// </summary>
        /// <param name="actionSource">Action duquel il faut prendre les valeurs.</param>
        public void OnDataUpdated(Action actionSource)
        {
            // Appelle l'option de la classe de base (ActionPanel)
            base.OnDataUpdated(actionSource);

            // Initialisation en mode chargement en cours
            IsPanelLoading = true;

            // Throws InvalidCastException if the action is not an ActionSeisme.
            ActionSeisme vActionSeisme = (ActionSeisme)actionSource;
            // Vérifie que les fils respectent bien les hiérarchies ou les dépendances
            vActionSeisme.CheckIntegrity();

            #region Remplissage des informations
            //DONNEES D'ACCELERATION ///
            // Initialise les valeurs de Kv, Kh et XP
            this.txtKv.SetValueFromSource(vActionSeisme.AccelerationVerticale);
            this.txtKh.SetValueFromSource(vActionSeisme.AccelerationHorizontale);
            this.txtXP.SetValueFromSource(vActionSeisme.FacteurLimitationButee);

            // Charge les données dans la grille
            ctlListeSolsControl.RefreshDataSource();

            // Définit le focus des prochains contrôles
            Tools.UpdateControlsIfFormEmpty(this);
            #endregion

            #region Affichage Masquage
            // Lance la procédure d'affichage / Masquage des paramétres
            AfficheMasqueControl(vActionSeisme);
            #endregion

            // Fin du chargement en cours
            IsPanelLoading = false;
        }


        /// <summary>
        /// Methode héritée de l'interface IEventSink, enregistre les nouvelles valeurs à partir de la classe panel
        /// </summary>
        /// <param name="actionSource"></param>
        public void OnSaveToData(Action actionSource)
        {
            // Appelle l'option de la classe de base (ActionPanel)
            base.OnSaveToData(actionSource);

            // Error messages are cleared before the three inputs are saved again from their raw
            // text.
            ActionSeisme vActionSeisme = (ActionSeisme)actionSource;

            // Vide les messages d'erreurs
            vActionSeisme.ErrorMessages.Clear();

            // Enregistre les valeurs de Kv, Kh et XP
            vActionSeisme.AccelerationVerticale.SaveInputValue(this.txtKv.Text);
            vActionSeisme.AccelerationHorizontale.SaveInputValue(this.txtKh.Text);
            vActionSeisme.FacteurLimitationButee.SaveInputValue(this.txtXP.Text);

            #region Affichage Masquage
            // Lance la procédure d'affichage / Masquage des paramétres
            AfficheMasqueControl(vActionSeisme);
            #endregion
        }

        /// <summary>
        /// Désinscrit le panel de l'action source.
        /// </summary>
        /// <param name="actionSource"></param>
        public void OnShallUnsubscribe(Action actionSource)
        {
            // This undoes the subscription made in the constructor.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #endregion

        #region Méthodes événementielles
        /// <summary>
        /// Evenement declenche lors de le fin de saisie sur le tableau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlListSols_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;
            // The row edited is the first selected row, not a row handle taken from the event.
            SeismeSoilData vSeismeData = GetSelectedCoefficients();

            // With no selected row, the edit is dropped without validation.
            if (vSeismeData == null) return;

            // These names must match the designer FieldName strings. The columns are unbound, so
            // the grid never writes back and values are only stored here.
            if (view.FocusedColumn.FieldName == "InputPoidsVolumiqueHumide")
                vSeismeData.PoidsVolumiqueHumide.SaveInputValue(e.Value.ToString());

            if (view.FocusedColumn.FieldName == "InputPoidsVolumiqueDejauge")
                vSeismeData.PoidsVolumiqueDejauge.SaveInputValue(e.Value.ToString());

            // The cast depends on the editor being the combo filled from EnumOuvertFerme.
            if (view.FocusedColumn.FieldName == "InputColSolCompG")
                vSeismeData.ComportementGauche = (SeismeSoilData.EnumOuvertFerme)e.Value;

            if (view.FocusedColumn.FieldName == "InputColSolCompD")
                vSeismeData.ComportementDroite = (SeismeSoilData.EnumOuvertFerme)e.Value;

            // Lance la vérification des erreurs
            vSeismeData.CheckIntegrity();

            // Définit les messages d'erreurs dans le tableau
            if (view.FocusedColumn.FieldName == "InputPoidsVolumiqueHumide" && vSeismeData.PoidsVolumiqueHumide.HasErrors) ctlListeSolsControl.InitCellErrorsMessages(e, vSeismeData.PoidsVolumiqueHumide.ErrorMessages);
            // Each weight's messages are attached only when its own cell is being validated.
            if (view.FocusedColumn.FieldName == "InputPoidsVolumiqueDejauge" && vSeismeData.PoidsVolumiqueDejauge.HasErrors) ctlListeSolsControl.InitCellErrorsMessages(e, vSeismeData.PoidsVolumiqueDejauge.ErrorMessages);
        }

        /// <summary>
        /// Evenement declenche lors de l'affichage d'une ligne du tableau
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlListSols_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Row == null) return;

            // Set requests are ignored because ValidatingEditor already stores the values.
            if (e.IsSetData) return;

            SeismeSoilData vSeismeData = (SeismeSoilData)e.Row;

            if (e.Column.FieldName == "InputPoidsVolumiqueHumide")
            {
                // DisplayValue fills a column declared as UnboundType.String. The two behaviour
                // columns are Object so they can carry the enum.
                if (e.IsGetData) e.Value = vSeismeData.PoidsVolumiqueHumide.DisplayValue;
            }

            if (e.Column.FieldName == "InputPoidsVolumiqueDejauge")
            {
                if (e.IsGetData) e.Value = vSeismeData.PoidsVolumiqueDejauge.DisplayValue;
            }

            if (e.Column.FieldName == "InputColSolCompG")
            {
                if (e.IsGetData) e.Value = vSeismeData.ComportementGauche;
            }

            if (e.Column.FieldName == "InputColSolCompD")
            {
                if (e.IsGetData) e.Value = vSeismeData.ComportementDroite;
            }
        }
        #endregion
    }
}
