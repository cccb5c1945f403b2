/*
 * Fills the results window's charts and grids from the active project's phases, envelope results
 * and load-combination results. Each builder reads the current radio selections (verification
 * type, active screen, chart sub-types) and the combination selector. From these it picks either a
 * phase's own ELS/ELU results or the stored combination results at cmbCombinaison's selected
 * index. The same combination getters serve both the chart path (InitChartPhase) and the phase
 * grid path (InitGridPhase), so charts and grid show the same screen and combination. The data
 * grid is a 19-column text DataTable that section helpers fill row by row, in a fixed call order,
 * before it is bound.
 */
using System;
using System.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;

using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.Project;
using KRea.MainLibrary.Classes.Resultats;
using KRea.CommonLibrary.GUI;

namespace KRea.MainLibrary.GUI
{
    public partial class ResultatsForm : BaseForm
    {
        //############################# START CHARTS ####################
        /// <summary>
        /// Phase
        /// </summary>
        /// <param name="numeroPhase"></param>  
        private void InitChartPhase(int numeroPhase)
        {
            #region collection et context des graphiques
            // test si ELU
            bool isELU = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && ((EnumTypeVerification)ctlPhaseRadio.SelectedItem == EnumTypeVerification.ELU);
            // initialisation couleur les courbes
            System.Drawing.Color[] chartLineColor = isELU ? Configuration.ChartLineEC7Color : Configuration.ChartLineDefaultColor;
            // initialisation collection graphiques
            ChartCollection _chartCollection = new ChartCollection(ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase);
            // initialisation contexte graphiques
            ChartDrawingContext _chartDrawingContext = new ChartDrawingContext();
            // Each chart sub-type radio's SelectedItem is cast straight to its enum, so these
            // radios must hold values of exactly those enum types or the cast throws.
            _chartDrawingContext.pressionTerreEau = (LigneResultatsELS.EnumPressionTerreEau)ctlTypePressionRadio.SelectedItem;
            _chartDrawingContext.deplacementRotation = (LigneResultatsELS.EnumDeplacementRotation)ctlTypeChart1Radio.SelectedItem;
            _chartDrawingContext.momentEffortDeVoute = (LigneResultatsELS.EnumMomentEffortDeVoute)ctlTypeChart2Radio.SelectedItem;
            _chartDrawingContext.effortTranchantEffortNormal = (LigneResultatsELS.EnumEffortTranchantEffortNormal)ctlTypeChart3Radio.SelectedItem;   
            // When ELU checks are switched off in the project options, isELU is false and the
            // context falls back to ELS even if the phase radio shows ELU, so the context always
            // agrees with the colour choice above.
            _chartDrawingContext.typeVerification = isELU ? (EnumTypeVerification)ctlPhaseRadio.SelectedItem : EnumTypeVerification.ELS;
            _chartDrawingContext.source = "ResultatsForm";
            _chartDrawingContext.isReversed = _IsReversed;            
            // numeroPhase is used as an index into Phasage.Phases; further down, the combination
            // getters receive phase.NumeroPhase, but they select by cmbCombinaison.SelectedIndex
            // and do not use that argument.
            _chartDrawingContext.phase = _DonneesProjet.Phasage.Phases[numeroPhase];
            // Both screen data holders start empty; only the one for the active screen is filled
            // below, the other is passed on with no results set.
            _chartDrawingContext.dataEcran1 = new ChartInputData();
            _chartDrawingContext.dataEcran2 = new ChartInputData();
            
            // initialisation style graphiques
            ChartGraphicConfig _chartGraphicConfig = new ChartGraphicConfig(chartLineColor, Configuration.ChartLineDecomposeeColor, Configuration.ChartLineValeurCalculColor, Configuration.ChartLineGroupColor);
            // Only when ELU is shown and the phase's ELU results are of type ResultatsELUMEL do
            // the decomposed curves switch to the calculation colour; every other case keeps the
            // decomposed colour set in the constructor.
            if (isELU && _chartDrawingContext.phase.ResultatsELU is ResultatsELUMEL)
            {
                _chartGraphicConfig.chartLineDecomposeeColor = Configuration.ChartLineDecomposeeCalculColor;
            }
            
            #endregion
            #region ECRAN1
            //si ecran actif est ecran1
            if ((EnumEcran)ctlEcranRadio.SelectedItem == EnumEcran.Ecran1)
            {
                //si calcul de combinaisons
                if (gbxCombinaisons.Visible && (EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons)
                {
                    // Combination mode: results come from the stored combination set for screen 1
                    // at the combo box's selected index; with ELU checks disabled the ELU slot
                    // gets a fresh, empty ResultatsELUMISS instead.
                    _chartDrawingContext.dataEcran1.ResultatsELS = getResultatELSForCombinaisons(_chartDrawingContext.phase.NumeroPhase);
                    _chartDrawingContext.dataEcran1.ResultatsELU = getResultatELUForCombinaisons(_chartDrawingContext.phase.NumeroPhase);
                }
                else
                {
                    // Plain mode: the phase's own results are attached directly.
                    _chartDrawingContext.dataEcran1.ResultatsELS = _chartDrawingContext.phase.ResultatsELS;
                    _chartDrawingContext.dataEcran1.ResultatsELU = _chartDrawingContext.phase.ResultatsELU;
                }
            }
            #endregion
            #region ECRAN2
            else
            {
                //si calcul de combinaisons ecran actif est ecran2
                if (gbxCombinaisons.Visible && (EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons)
                {
                    // Same choice as for screen 1, but reading the stored combination results of
                    // screen 2.
                    _chartDrawingContext.dataEcran2.ResultatsELS = getResultatELSForCombinaisons(_chartDrawingContext.phase.NumeroPhase);
                    _chartDrawingContext.dataEcran2.ResultatsELU = getResultatELUForCombinaisons(_chartDrawingContext.phase.NumeroPhase);
                }
                else
                {
                    _chartDrawingContext.dataEcran2.ResultatsELS = _chartDrawingContext.phase.ResultatsELS;
                    _chartDrawingContext.dataEcran2.ResultatsELU = _chartDrawingContext.phase.ResultatsELU;
                }
            }
            #endregion
            // The four chart controls, the style settings and the filled context are handed
            // together to ChartTools.InitChartPhase.
            ChartTools.InitChartPhase(_chartCollection, _chartGraphicConfig, _chartDrawingContext);
        }

        /// <summary>
        /// Draws the three envelope charts from whatever _ResEnveloppe currently holds; the
        /// verification type is taken straight from the phase radio, without the project-level ELU
        /// check used in InitChartPhase.
        /// </summary>
        private void InitChartEnveloppe()
        {
            //Envelop
            Tools.InitChartEnveloppeFromResultatsEnveloppe(_ResEnveloppe, ctlChartDeplacementEnveloppe, ctlChartMomentEnveloppe, ctlChartEffortTranchantEnveloppe,
                Configuration.ChartLineEnveloppeColor, (EnumTypeVerification)ctlPhaseRadio.SelectedItem,
                "ResultatsForm", _IsReversed);
        }
        //############################# END CHARTS ######################

        #region ENVELOPES
        private ResultatsEnveloppe GetResultatsEnveloppeFromNumeroEnveloppe(int numeroEnveloppe)
        {
            // This empty result is returned when no envelope has the requested number, or when the
            // matching envelope's list holds null for its id.
            ResultatsEnveloppe _res = new ResultatsEnveloppe();

            // Linear scan; the first envelope whose NumeroEnveloppe matches wins and any later one
            // with the same number is never read.
            foreach (EnveloppeProjet Res in _ListeEnveloppeProjet.lignesEnveloppesProjet)
            {
                if (Res.NumeroEnveloppe == numeroEnveloppe)
                {
                    // ELS reads the ELS list; every other selection reads the ELU list.
                    if (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS))
                    {
                        // Both lists are indexed by the envelope's own IdEnveloppe; a null entry
                        // leaves the empty default in place.
                        if (Res.ListResultatsEnveloppeELS[Res.IdEnveloppe] != null)
                            _res = Res.ListResultatsEnveloppeELS[Res.IdEnveloppe];
                    }
                    else
                    {
                        if (Res.ListResultatsEnveloppeELU[Res.IdEnveloppe] != null)
                            _res = Res.ListResultatsEnveloppeELU[Res.IdEnveloppe];
                    }
                    // Returns on the first match, whether or not a result was found for it.
                    return _res;
                }
            }
            return _res;
        }
        #endregion

        #region RESULTATS COMBINAISONS

        /// <summary>
        /// Copies the active screen's combination ELS lines into a new BindingList for grid
        /// binding; when no combination results exist the list is returned empty.
        /// </summary>
        private BindingList<LigneResultatsELS> getBindingListELSForCombinaisons(int numeroPhase)
        {
            BindingList<LigneResultatsELS> _ResultatsELSList = new BindingList<LigneResultatsELS>();
            //recupere _resultatsELS pour le ecran actif
            ResultatsELS _resultatsELS = getResultatELSForCombinaisons(numeroPhase);
            if (_resultatsELS != null)
            {
                List<LigneResultatsELS> _ligneRes = _resultatsELS.LignesResultats;
                foreach (LigneResultatsELS Res in _ligneRes)
                {
                    _ResultatsELSList.Add(Res);
                }
            }
            return _ResultatsELSList;
        }

        /// <summary>
        /// Returns null when no combination results are stored; otherwise indexes the active
        /// screen's ELS list with cmbCombinaison.SelectedIndex, so the combo box entries must be in
        /// the same order as that list. numeroPhase is not read.
        /// </summary>
        private ResultatsELS getResultatELSForCombinaisons(int numeroPhase)
        {
            ResultatsELS _resultatsELS = null;
            if (_resultatsCombinaisonsPhase != null)
            {
                if (ctlEcranRadio.SelectedItem.Equals(EnumEcran.Ecran1))
                    _resultatsELS = _resultatsCombinaisonsPhase.resultatEcran1.ResultatsELS[cmbCombinaison.SelectedIndex];
                else
                    _resultatsELS = _resultatsCombinaisonsPhase.resultatEcran2.ResultatsELS[cmbCombinaison.SelectedIndex];
            }
            return _resultatsELS;
        }

        /// <summary>
        /// Builds the ELU binding list the same way, from the object returned by
        /// getResultatELUForCombinaisons.
        /// </summary>
        private BindingList<LigneResultatsELU> getBindingListELUForCombinaisons(int numeroPhase)
        {
            BindingList<LigneResultatsELU> _ResultatsELUList = new BindingList<LigneResultatsELU>();
            List<LigneResultatsELU> _ligneRes = getResultatELUForCombinaisons(numeroPhase).LignesResultats;
            foreach (LigneResultatsELU Res in _ligneRes)
            {
                _ResultatsELUList.Add(Res);
            }
            return _ResultatsELUList;
        }

        /// <summary>
        /// Starts from an empty ResultatsELUMISS so callers always receive an object when ELU
        /// checks are disabled; in that case the stored combinations are not read. When enabled,
        /// the active screen's ELU list is indexed by the combo box selection like the ELS getter.
        /// </summary>
        private ResultatsELU getResultatELUForCombinaisons(int numeroPhase)
        {
            ResultatsELU _resultatsELU = new ResultatsELUMISS();
            if (Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                if (ctlEcranRadio.SelectedItem.Equals(EnumEcran.Ecran1))
                    _resultatsELU = _resultatsCombinaisonsPhase.resultatEcran1.ResultatsELU[cmbCombinaison.SelectedIndex];
                else
                    _resultatsELU = _resultatsCombinaisonsPhase.resultatEcran2.ResultatsELU[cmbCombinaison.SelectedIndex];
            }
            return _resultatsELU;
        }
        #endregion

        #region INITIALISER GRILLE RESULTATS
        /// <summary>
        /// Initialiser la grille de résultat des phases
        /// </summary>
        private void InitGridPhase(int numeroPhase)
        {
            // With no project data nothing is rebound and the grid keeps its previous data source.
            if (_DonneesProjet != null)
            {
                // The ELS branch binds ELS lines; any other selection binds ELU lines.
                if (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS))
                {
                    // Starts empty so the grid is cleared when the phase entry is null or has no
                    // results.
                    BindingList<LigneResultatsELS> _ResultatsELSList = new BindingList<LigneResultatsELS>();
                    if (_DonneesProjet.Phasage.Phases[numeroPhase] != null)
                    {
                        // HasResults is called with false in the ELS branch and with true in the
                        // ELU branch.
                        if (_DonneesProjet.Phasage.Phases[numeroPhase].HasResults(false))
                        {
                            //dans le cas de combinaison
                            if (gbxCombinaisons.Visible && (EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons)
                            {
                                //recuperer des resultats ELS de l'ecran actif
                                _ResultatsELSList = getBindingListELSForCombinaisons(numeroPhase);
                            }
                            else
                            {
                                //resultats simples
                                List<LigneResultatsELS> _ligneRes = _DonneesProjet.Phasage.Phases[numeroPhase].ResultatsELS.LignesResultats;
                                foreach (LigneResultatsELS Res in _ligneRes)
                                {
                                    _ResultatsELSList.Add(Res);
                                }
                            }
                        }
                    }
                    // Binding a new list replaces whatever rows the grid showed before.
                    ctlTableauxListControl.DataSource = _ResultatsELSList;
                }
                else
                {
                    BindingList<LigneResultatsELU> _ResultatsELUList = new BindingList<LigneResultatsELU>();
                    if (_DonneesProjet.Phasage.Phases[numeroPhase] != null)
                    {
                        if (_DonneesProjet.Phasage.Phases[numeroPhase].HasResults(true))
                        {
                            //dans le cas de combinaison
                            if (gbxCombinaisons.Visible && (EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons)
                            {
                                //recuperer des resultats ELU de l'ecran actif
                                _ResultatsELUList = getBindingListELUForCombinaisons(numeroPhase);
                                // The ELU verification group is disabled while combination results
                                // are shown and enabled again for the phase's own results.
                                gbxVerificationELU.Enabled = false;

                            }
                            else
                            {
                                gbxVerificationELU.Enabled = true;
                                //resultats simples
                                List<LigneResultatsELU> _ligneRes = _DonneesProjet.Phasage.Phases[numeroPhase].ResultatsELU.LignesResultats;
                                foreach (LigneResultatsELU Res in _ligneRes)
                                {
                                    _ResultatsELUList.Add(Res);
                                }
                                // The Miverix button depends on the phase's own ELU result type, and
                                // only ResultatsELUMISS can enable it. In combination mode the
                                // button keeps whatever state it had before.
                                if (_DonneesProjet.Phasage.Phases[numeroPhase].ResultatsELU is ResultatsELUMISS)
                                    btnMiverix.Enabled = ((ResultatsELUMISS)_DonneesProjet.Phasage.Phases[numeroPhase].ResultatsELU).HasVerificationMiverix;
                                else
                                    btnMiverix.Enabled = false;
                            }
                         
                        }
                    }
                    // Bound even when empty, which clears the grid for phases without ELU results.
                    ctlTableauxListControl.DataSource = _ResultatsELUList;
                }
            }
        }

        /// <summary>
        /// Initialiser la grille de résultat des enveloppes
        /// </summary>
        private void InitGridEnveloppe()
        {
            // Column captions are set before binding so the headers match the verification type of
            // the new data.
            GetLibelleColEnvDeplacement((EnumTypeVerification)ctlPhaseRadio.SelectedItem);
            //Grille resultats
            ctlEnvTableauListControl.DataSource = Tools.GetListResultatsEnveloppeFromResultatsEnveloppe(_ResEnveloppe);
        }

        /// <summary>
        /// Récupérer les libelles Valeur Caractéristique Min/Max Déplacement pour une liste de résultats enveloppe
        /// </summary>
        /// <param name="enumTypeVerification"></param>
        private void GetLibelleColEnvDeplacement(EnumTypeVerification enumTypeVerification)
        {
            // A blank line object is created only so its value properties can supply the unit
            // shown in the two column headers.
            LigneResultatsEnveloppe ligneErEnveloppe = new LigneResultatsEnveloppe();
            string valCarDeplacementMin = string.Empty;
            string valCarCaracteristiqueDeplacementMax = string.Empty;
            // ELS uses the plain min/max captions; any other type appends the localized MISS label
            // in parentheses, so "{0} ({1})" yields "min caption (MISS label)".
            if (enumTypeVerification == EnumTypeVerification.ELS)
            {
                valCarDeplacementMin = TSLocalizer.Instance["ResultatsForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMin", LocalizedGroup.Controls];
                valCarCaracteristiqueDeplacementMax = TSLocalizer.Instance["ResultatsForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMax", LocalizedGroup.Controls];
            }
            else
            {
                valCarDeplacementMin = string.Format("{0} ({1})", TSLocalizer.Instance["ResultatsForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMin", LocalizedGroup.Controls],
                    TSLocalizer.Instance["ResultatsForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMISS", LocalizedGroup.Controls]);
                valCarCaracteristiqueDeplacementMax = string.Format("{0} ({1})", TSLocalizer.Instance["ResultatsForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMax", LocalizedGroup.Controls],
                    TSLocalizer.Instance["ResultatsForm.Control.ctlEnvTableauList.ctlColEnvDeplacementMISS", LocalizedGroup.Controls]);
            }
            ctlColEnvDeplacementMin.Caption = valCarDeplacementMin;
            // The unit is read from the blank line's property, so it does not depend on any row of
            // the grid.
            ctlColEnvDeplacementMin.AddDataColumnHeaderUnit(ligneErEnveloppe.ValeurCaracteristiqueDeplacementMin);
            ctlColEnvDeplacementMax.Caption = valCarCaracteristiqueDeplacementMax;
            ctlColEnvDeplacementMax.AddDataColumnHeaderUnit(ligneErEnveloppe.ValeurCaracteristiqueDeplacementMax);
        }
        #endregion
        #region INITIALISER GRILLE SYNTHESE
        /// <summary>
        /// Initialise la grille de synthese des réactions d'appuis des phases
        /// </summary>
        /// <param name="donneesProjet"></param>
        /// <param name="gridControl"></param>
        private void InitGridSynthese(DonneesProjet donneesProjet, KReaGridControl gridControl)
        {
            // The synthesis list is rebuilt for the verification type currently chosen on the
            // phase radio and bound to the grid passed in.
            gridControl.DataSource = Tools.GetListResultatsSynthese(donneesProjet, (EnumTypeVerification)ctlPhaseRadio.SelectedItem);
        }
        #endregion
        #region INITIALISER GRILLE DONNEES

        /// <summary>
        /// All 19 generic text columns are shared by every section: the soil layer table uses all
        /// of them (indices 0 to 18), while label/value sections use only the first two.
        /// </summary>
        private void InitGridDonnees()
        {
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn();
            dt.Columns.Add("Colonne1");
            dt.Columns.Add("Colonne2");
            dt.Columns.Add("Colonne3");
            dt.Columns.Add("Colonne4");
            dt.Columns.Add("Colonne5");
            dt.Columns.Add("Colonne6");
            dt.Columns.Add("Colonne7");
            dt.Columns.Add("Colonne8");
            dt.Columns.Add("Colonne9");
            dt.Columns.Add("Colonne10");
            dt.Columns.Add("Colonne11");
            dt.Columns.Add("Colonne12");
            dt.Columns.Add("Colonne13");
            dt.Columns.Add("Colonne14");
            dt.Columns.Add("Colonne15");
            dt.Columns.Add("Colonne16");
            dt.Columns.Add("Colonne17");
            dt.Columns.Add("Colonne18");
            dt.Columns.Add("Colonne19");

            // Call order sets row order in the grid: general options, soil layers, screen data,
            // initial phase options; each helper appends to the same table and returns it.
            InitGridDonneesGeneralites(dt);
            InitGridDonneesCaracteristiquesCouches(dt);
            InitGridDonneesCaracteristiqueEcran(dt);
            InitGridDonneesOptionsPhaseInitiale(dt);

            // The table is bound only after every section has appended its rows.
            ctlDonneesListControl.DataSource = dt;

            // The first column holds the row labels and the second the values, hence the wider
            // first column.
            ctlDonneesList.Columns[0].Width = 250;
            ctlDonneesList.Columns[1].Width = 150;
        }

        /// <summary>
        /// Appends the general options section: title row, blank row, one label/value row per
        /// project option, then a closing blank row.
        /// </summary>
        private DataTable InitGridDonneesGeneralites(DataTable dt)
        {
            ProjectOptions options = Program.ActiveProject.ProjectOptions;

            // ligne Généralités
            DataRow dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowGroupGeneralites", LocalizedGroup.Controls];
            dt.Rows.Add(dataRow);

            //ligne blanche
            dt.Rows.Add(dt.NewRow());

            // ligne Systèmes d'unités
            dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowSystemesUnites", LocalizedGroup.Controls];

            // Each known unit system maps to its localized name; a value not listed in the switch
            // leaves the value cell empty.
            EnumUnitSystem unit = options.UnitSystem;
            string unitString = string.Empty;
            switch (unit)
            {
                case EnumUnitSystem.MetricSystem1_KN:
                    unitString = TSLocalizer.Instance["EnumUnitSystem.MetricSystem1_KN", LocalizedGroup.Enumerations];
                    break;

                case EnumUnitSystem.MetricSystem2_MN:
                    unitString = TSLocalizer.Instance["EnumUnitSystem.MetricSystem2_MN", LocalizedGroup.Enumerations];
                    break;

                case EnumUnitSystem.MetricSystem3_t:
                    unitString = TSLocalizer.Instance["EnumUnitSystem.MetricSystem3_t", LocalizedGroup.Enumerations];
                    break;

                case EnumUnitSystem.Imperial:
                    unitString = TSLocalizer.Instance["EnumUnitSystem.Imperial", LocalizedGroup.Enumerations];
                    break;
            }
            dataRow[1] = unitString;
            dt.Rows.Add(dataRow);

            // ligne Poids Volumique Eau
            dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPoidsVolumique", LocalizedGroup.Controls];
            // Value and unit are shown together in one cell, unlike the soil table, which puts
            // units on a separate row.
            dataRow[1] = options.PoidsVolumiqueEau.DisplayValueAndUnit;
            dt.Rows.Add(dataRow);

            // ligne Nb iterations
            dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowNbIterations", LocalizedGroup.Controls];
            dataRow[1] = options.NbIterationParPhase.DisplayValueAndUnit;
            dt.Rows.Add(dataRow);

            // ligne Pas de calcul
            dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPasCalcul", LocalizedGroup.Controls];
            dataRow[1] = options.PasCalcul.DisplayValueAndUnit;
            dt.Rows.Add(dataRow);

            // ligne Efforts et Moments du second ordre
            dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowMomentsSecondOrdre", LocalizedGroup.Controls];
            // The boolean option is shown as the localized yes or no text.
            dataRow[1] = options.MomentsSecondOrdre ? TSLocalizer.Instance["CommonMessages.Oui", LocalizedGroup.Controls] :
                TSLocalizer.Instance["CommonMessages.Non", LocalizedGroup.Messages];
            dt.Rows.Add(dataRow);

            // ligne Définition du projet
            dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowDefinitionProjet", LocalizedGroup.Controls];
            // The project definition type is stored as is in the text column.
            dataRow[1] = options.TypeProjetCotesProfondeurs;
            dt.Rows.Add(dataRow);

            //ligne blanche
            dt.Rows.Add(dt.NewRow());

            return dt;
        }

        /// <summary>
        /// Appends the soil section: title row, blank row, a header row of 19 labels, then a unit
        /// row and one row per layer only when layers exist, then a closing blank row.
        /// </summary>
        private DataTable InitGridDonneesCaracteristiquesCouches(DataTable dt)
        {
            // ligne Caractéristiques des couches de terre
            DataRow dataRow = dt.NewRow();
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowGroupCaracteristiquesCouches", LocalizedGroup.Controls];
            dt.Rows.Add(dataRow);

            //ligne blanche
            dt.Rows.Add(dt.NewRow());

            // ligne titres colonnes des propriétés des couches de terre
            dataRow = dt.NewRow();
            // Column 0 of the header row labels the layer name column; columns 1 to 18 label each
            // property in the same order as the unit and data rows below.
            dataRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCouche", LocalizedGroup.Controls];
            
            dataRow[1] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheZ", LocalizedGroup.Controls];
            dataRow[2] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheZw", LocalizedGroup.Controls];
            dataRow[3] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheY", LocalizedGroup.Controls];
            dataRow[4] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheYd", LocalizedGroup.Controls];
            dataRow[5] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCouchePhi", LocalizedGroup.Controls];
            dataRow[6] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheC", LocalizedGroup.Controls];
            dataRow[7] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheDc", LocalizedGroup.Controls];
            dataRow[8] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheK0", LocalizedGroup.Controls];
            dataRow[9] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheKay", LocalizedGroup.Controls];
            dataRow[10] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheKpy", LocalizedGroup.Controls];
            dataRow[11] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheKd", LocalizedGroup.Controls];
            dataRow[12] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheKr", LocalizedGroup.Controls];
            dataRow[13] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheKac", LocalizedGroup.Controls];
            dataRow[14] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheKpc", LocalizedGroup.Controls];
            dataRow[15] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCouchekh", LocalizedGroup.Controls];
            dataRow[16] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheDkh", LocalizedGroup.Controls];
            dataRow[17] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheDeltaAPhi", LocalizedGroup.Controls];
            dataRow[18] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleCoucheDeltaPPhi", LocalizedGroup.Controls];
            dt.Rows.Add(dataRow);

            //uniquement si couches de terre definies
            if (_DonneesProjet.CouchesSol.Count > 0)
            {
                //ligne unités
                Soil couche = _DonneesProjet.CouchesSol[0];
                dataRow = dt.NewRow();
                dataRow[1] = couche.NiveauToitCouche.UnitLabel;
                // The water table level is a single project value, not a layer property; its unit
                // and value are repeated in column 2 of the unit row and of every layer row.
                dataRow[2] = _DonneesProjet.NiveauPhreatique.UnitLabel;
                dataRow[3] = couche.PoidsVolumiqueHumide.UnitLabel;
                dataRow[4] = couche.PoidsVolumiqueDejauge.UnitLabel;
                dataRow[5] = couche.AngleFrottement.UnitLabel;
                dataRow[6] = couche.Cohesion.UnitLabel;
                dataRow[7] = couche.IncrementCohesion.UnitLabel;
                dataRow[8] = couche.CoefficientPousseeTerreRepos.UnitLabel;
                dataRow[9] = couche.CoefficientPousseeActiveHorizontale.UnitLabel;
                dataRow[10] = couche.CoefficientPousseePassiveHorizontale.UnitLabel;
                dataRow[11] = couche.CoefficientDecompression.UnitLabel;
                dataRow[12] = couche.CoefficientRecompression.UnitLabel;
                dataRow[13] = couche.CoefficientPousseeAppliqueCohesion.UnitLabel;
                dataRow[14] = couche.CoefficientButeeAppliqueCohesion.UnitLabel;
                dataRow[15] = couche.CoefficientReactionHorizontal.UnitLabel;
                dataRow[16] = couche.IncrementCoefficientReactionHorizontalProf.UnitLabel;
                dataRow[17] = couche.ObliquiteContraintePoussee.UnitLabel;
                dataRow[18] = couche.ObliquiteContrainteButee.UnitLabel;
                dt.Rows.Add(dataRow);

                // One data row per layer, in the order of CouchesSol, each column matching the
                // header and unit rows above.
                foreach (Soil currentSoil in _DonneesProjet.CouchesSol)
                {
                    Soil coucheEnCours = new Soil();
                    // coucheEnCours is then the same object as currentSoil; the values below are
                    // read from the project's layer itself.
                    coucheEnCours = currentSoil;

                    // ligne des données des couches de terre
                    dataRow = dt.NewRow();
                    dataRow[0] = coucheEnCours.Nom.ToString();
                    // DisplayValue holds the number alone, since the unit already appears on the
                    // unit row.
                    dataRow[1] = coucheEnCours.NiveauToitCouche.DisplayValue;
                    dataRow[2] = _DonneesProjet.NiveauPhreatique.DisplayValue;
                    dataRow[3] = coucheEnCours.PoidsVolumiqueHumide.DisplayValue;
                    dataRow[4] = coucheEnCours.PoidsVolumiqueDejauge.DisplayValue;
                    dataRow[5] = coucheEnCours.AngleFrottement.DisplayValue;
                    dataRow[6] = coucheEnCours.Cohesion.DisplayValue;
                    dataRow[7] = coucheEnCours.IncrementCohesion.DisplayValue;
                    dataRow[8] = coucheEnCours.CoefficientPousseeTerreRepos.DisplayValue;
                    dataRow[9] = coucheEnCours.CoefficientPousseeActiveHorizontale.DisplayValue;
                    dataRow[10] = coucheEnCours.CoefficientPousseePassiveHorizontale.DisplayValue;
                    dataRow[11] = coucheEnCours.CoefficientDecompression.DisplayValue;
                    dataRow[12] = coucheEnCours.CoefficientRecompression.DisplayValue;
                    dataRow[13] = coucheEnCours.CoefficientPousseeAppliqueCohesion.DisplayValue;
                    dataRow[14] = coucheEnCours.CoefficientButeeAppliqueCohesion.DisplayValue;
                    dataRow[15] = coucheEnCours.CoefficientReactionHorizontal.DisplayValue;
                    dataRow[16] = coucheEnCours.IncrementCoefficientReactionHorizontalProf.DisplayValue;
                    dataRow[17] = coucheEnCours.ObliquiteContraintePoussee.DisplayValue;
                    dataRow[18] = coucheEnCours.ObliquiteContrainteButee.DisplayValue;
                    dt.Rows.Add(dataRow);
                }
            }

            //ligne blanche
            dt.Rows.Add(dt.NewRow());
            // The same table is returned after the closing blank row, so the next section starts
            // after a visual gap.
            return dt;
        }
        #endregion
    }
}
