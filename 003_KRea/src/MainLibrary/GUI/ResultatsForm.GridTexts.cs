using System;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.MainLibrary.GUI
{
    partial class ResultatsForm
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Data table for "Caracteristiques ecran"
        /// </summary>
        private System.Data.DataTable InitGridDonneesCaracteristiqueEcran(System.Data.DataTable dt) {
            System.Data.DataRow newRow;

            newRow = dt.NewRow();
            newRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowGroupCaracteristiqueEcran", LocalizedGroup.Controls];
            dt.Rows.Add(newRow);

            // Ligne de separation apres le titre du tableau
            dt.Rows.Add(dt.NewRow());

            newRow = dt.NewRow();
            newRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleSection", LocalizedGroup.Controls];
            newRow[1] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleSectionZ0", LocalizedGroup.Controls]; // Cote
            newRow[2] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleSectionEI", LocalizedGroup.Controls]; // Inertie
            newRow[3] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleSectionRc", LocalizedGroup.Controls]; // Module d'Young
            newRow[4] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleSectionW", LocalizedGroup.Controls]; // Poids
            dt.Rows.Add(newRow);
            if (_DonneesProjet.ProprietesEcran.Sections.Count > 0) {
                SectionEcran sectionEcran = _DonneesProjet.ProprietesEcran.Sections[0];
                newRow = dt.NewRow();
                newRow[1] = sectionEcran.CoteSection.UnitLabel;
                newRow[2] = sectionEcran.ProduitInertieSection.UnitLabel;
                newRow[3] = sectionEcran.RigiditeCylindriqueSection.UnitLabel;
                newRow[4] = sectionEcran.PoidsSurfaciqueSection.UnitLabel;
                dt.Rows.Add(newRow);

                int iSection = 1;
                foreach (SectionEcran section in _DonneesProjet.ProprietesEcran.Sections) {
                    SectionEcran sectionEcranLocal = new SectionEcran();
                    sectionEcranLocal = section;
                    newRow = dt.NewRow();
                    newRow[0] = iSection;
                    newRow[1] = sectionEcranLocal.CoteSection.DisplayValue;
                    newRow[2] = sectionEcranLocal.ProduitInertieSection.DisplayValue;
                    newRow[3] = sectionEcranLocal.RigiditeCylindriqueSection.DisplayValue;
                    newRow[4] = sectionEcranLocal.PoidsSurfaciqueSection.DisplayValue;
                    dt.Rows.Add(newRow);
                    iSection++;
                }
            }
            dt.Rows.Add(dt.NewRow());

            newRow = dt.NewRow();
            newRow[1] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowLibelleSectionZf", LocalizedGroup.Controls]; // Cote pied de l'ecran
            newRow[2] = _DonneesProjet.ProprietesEcran.GetNiveauPiedEcran().DisplayValueAndUnit;
            dt.Rows.Add(newRow);

            dt.Rows.Add(dt.NewRow());
            return dt;
        }

        /// <summary>
        /// Data table for "Options de la phase Initiale"
        /// </summary>
        private System.Data.DataTable InitGridDonneesOptionsPhaseInitiale(System.Data.DataTable dt) {
            System.Data.DataRow newRow;

            newRow = dt.NewRow();
            newRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowGroupOptionsPhaseInitiale", LocalizedGroup.Controls];
            dt.Rows.Add(newRow);

            dt.Rows.Add(dt.NewRow());

            string label1 = string.Empty;
            string label2 = string.Empty;
            string labelRZ1 = string.Empty, labelRZ2Min = string.Empty;
            string labelYR = string.Empty;
            string labelYC = string.Empty;
            bool isPhase0Caquot = false;
            if (_DonneesProjet.Phasage.Phases[0] != null) {
                // Recuperation des donnees de pression : label, valeurs, unites et localisations
                Tools.GetDonneesOptionsPhaseInitiale(_DonneesProjet.Phasage.Phases[0], out label1, out label2, out labelRZ1, out labelRZ2Min, out labelYR, out labelYC, out isPhase0Caquot);
            }
            newRow = dt.NewRow();
            newRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPressionMax", LocalizedGroup.Controls];
            newRow[1] = label1;
            dt.Rows.Add(newRow);

            newRow = dt.NewRow();
            newRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowSurchargeCaquot", LocalizedGroup.Controls];
            newRow[1] = label2;
            dt.Rows.Add(newRow);

            newRow = dt.NewRow();
            newRow[0] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPousseeReduite", LocalizedGroup.Controls];
            if (isPhase0Caquot) {
                newRow[1] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPousseeReduiteZ1", LocalizedGroup.Controls];
                newRow[2] = labelRZ1;
                newRow[3] = string.Empty;
                newRow[4] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPousseeReduiteZ2", LocalizedGroup.Controls];
                newRow[5] = labelRZ2Min;
                newRow[6] = string.Empty;
                newRow[7] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPousseeReduiteR", LocalizedGroup.Controls];
                newRow[8] = labelYR;
                newRow[9] = string.Empty;
                newRow[10] = TSLocalizer.Instance["ResultatsForm.Control.ctlRowPousseeReduiteC", LocalizedGroup.Controls];
                newRow[11] = labelYC;
            }
            dt.Rows.Add(newRow);

            return dt;
        }

        #endregion

        private void UpdatePressureColumnsHeaders() {
            int numeroPhase = GetNumeroPhaseFromTabIndex(resultatsTabs.SelectedTabPageIndex);
            bool isVerifElu = KRea.CommonLibrary.SingletonClasses.Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && (Classes.Resultats.EnumTypeVerification)ctlPhaseRadio.SelectedItem == Classes.Resultats.EnumTypeVerification.ELU;

            // The column captions must be in localized  language
            Classes.Resultats.LigneResultatsELUMEL dummyDataRow = new Classes.Resultats.LigneResultatsELUMEL();
            if (isVerifElu) {
                ctlColPhkG.Caption = TSLocalizer.Instance["ResultatsForm.Control.ctlTableauxList.ctlColPhkG", LocalizedGroup.Controls];
                ctlColPhkD.Caption = TSLocalizer.Instance["ResultatsForm.Control.ctlTableauxList.ctlColPhkD", LocalizedGroup.Controls];
                Classes.DonneesProjet donneesProjet = (Classes.Project.EnumEcran)ctlEcranRadio.SelectedItem == Classes.Project.EnumEcran.Ecran1 ?
                    KRea.CommonLibrary.SingletonClasses.Program.ActiveProject.DonneesProjet1 :
                    KRea.CommonLibrary.SingletonClasses.Program.ActiveProject.DonneesProjet2;
                if (donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU is Classes.Resultats.ResultatsELUMEL) {
                    ctlColPhkG.Caption = ctlColPhkG.Caption.Replace(",k", ",d");
                    ctlColPhkD.Caption = ctlColPhkD.Caption.Replace(",k", ",d");
                }

                // The columns headers must be updated according the current data
                ctlColPhkG.AddDataColumnHeaderUnit(dummyDataRow.ValeurCaracteristiquePressionHorizontaleGauche);
                ctlColPhkD.AddDataColumnHeaderUnit(dummyDataRow.ValeurCaracteristiquePressionHorizontaleDroite);
            }
        }

        /// <summary>
        /// Initialize columns titles with measurement units
        /// </summary>
        private void InitResultsColumsHeaders() {
            ctlTableauxList.AddDataColumnsHeaderUnit(new Classes.Resultats.LigneResultatsELUMEL());
            ctlEnvTableauList.AddDataColumnsHeaderUnit(new Classes.LigneResultatsEnveloppe());

            ctlSyntheseList.AddDataColumnsHeaderUnit(new Classes.LigneResultatSynthese());
            ctlSynthese2List.AddDataColumnsHeaderUnit(new Classes.LigneResultatSynthese());
        }

        private void cmbCombinaison_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateIHM();
        }

        #region Extremum

        private void ctlSyntheseList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            UpdateSyntheseText(KRea.CommonLibrary.SingletonClasses.Program.ActiveProject.DonneesProjet1, MainLibrary.Classes.Project.EnumEcran.Ecran1, ctlSyntheseList, sender, e);
        }

        private void UpdateSyntheseText(MainLibrary.Classes.DonneesProjet donneesProjet, Classes.Project.EnumEcran ecran, DevExpress.XtraGrid.Views.Grid.GridView gridView, object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            int rowIndex = gridView.GetRowHandle(e.ListSourceRowIndex);
           var selectedRow = (MainLibrary.Classes.LigneResultatSynthese)gridView.GetRow(rowIndex);
            var syntheseExtremaManager = ctlPhaseRadio.SelectedItem.Equals(Classes.Resultats.EnumTypeVerification.ELS) ?
                   (ecran == Classes.Project.EnumEcran.Ecran1 ? SyntheseExtremaManagerEcran1_ELS : SyntheseExtremaManagerEcran2_ELS) :
                   (ecran == Classes.Project.EnumEcran.Ecran1 ? SyntheseExtremaManagerEcran1_ELU : SyntheseExtremaManagerEcran2_ELU); ;
            // Méthode qui prend en compte le texte plutôt que la valeur
            if (selectedRow.NumeroPhase == 0) {
                e.DisplayText = syntheseExtremaManager.GetExtrema(e.Column.FieldName).DisplayValue;
            }
            else {
                if (e.Column.FieldName == selectedRow.GetPropertyName(n => n.RapportButee))
                    syntheseExtremaManager.UpdateExtrema(e.Column.FieldName, e.Value as CommonLibrary.Classes.Data, isMinValue: false);
                else
                    syntheseExtremaManager.UpdateExtrema(e.Column.FieldName, e.Value as CommonLibrary.Classes.Data, isMinValue: true);
            }

            // Modification du texte de colonne TypeResultat  
            if (e.Column.FieldName == selectedRow.GetPropertyName(n => n.TypeResultatELU)) {
                if (selectedRow.NumeroPhase == 0) e.DisplayText = string.Empty;
                else switch (selectedRow.TypeResultatELU) {
                        case MainLibrary.Classes.Resultats.ResultatsELU.EnumTypeResultatELU.MISS:
                            e.DisplayText = TSLocalizer.Instance["EnumTypeResultatELU.MISS", LocalizedGroup.Enumerations];
                            break;
                        case MainLibrary.Classes.Resultats.ResultatsELU.EnumTypeResultatELU.MEL:
                            e.DisplayText = TSLocalizer.Instance["EnumTypeResultatELU.MEL", LocalizedGroup.Enumerations];
                            break;
                    }
            }

            // mise a vide pour la phase 0 de la colonne vrrification en cas de butee
            if (e.Column.FieldName == selectedRow.GetPropertyName(n => n.StringVerifDefautButee)) {
                if (selectedRow.NumeroPhase == 0) e.DisplayText = string.Empty;
            }

            // Mise a vide si verification Miverix non effectuee
            if (e.Column.FieldName == selectedRow.GetPropertyName(n => n.StringVerifMiverix)) {
                if (selectedRow.TypeResultatELU != MainLibrary.Classes.Resultats.ResultatsELU.EnumTypeResultatELU.MISS ||
                    selectedRow.NumeroPhase == 0 ||
                    !((MainLibrary.Classes.Resultats.ResultatsELUMISS)donneesProjet.Phasage.Phases[selectedRow.NumeroPhase].ResultatsELU).HasVerificationMiverix)
                    e.DisplayText = string.Empty;
            }

            // Mise a jour du numero de phase
            if (e.Column.FieldName == selectedRow.GetPropertyName(n => n.NumeroPhase))
                e.DisplayText = selectedRow.NumeroPhase == 0 ? TSLocalizer.Instance["ResultatsForm.Control.lblExtrema", LocalizedGroup.Controls] : selectedRow.NumeroPhase.ToString();
        }

        private void ctlSynthese2List_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            UpdateSyntheseText(KRea.CommonLibrary.SingletonClasses.Program.ActiveProject.DonneesProjet2, MainLibrary.Classes.Project.EnumEcran.Ecran2, ctlSynthese2List, sender, e);
        }

        #endregion
    }
}
