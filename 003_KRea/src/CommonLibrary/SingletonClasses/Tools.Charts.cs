using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using KRea.CommonLibrary.Interfaces;
using KRea.ChartTools;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using Action = KReaBusinessLibrary.Actions.KReaAction;
using Localizer = KReaBusinessLibrary.Localization.Localizer;
using Resultats = KReaBusinessLibrary.Resultats;

using DevExpress.XtraEditors.Controls;

using KRea.PrintingLibrary;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;

using DashStyle = DevExpress.XtraCharts.DashStyle;
using System.Management;  // Nécessite une référence à System.Management.dll
using System.Globalization;


namespace KReaBusinessLibrary
{
    /// <summary>
    /// The chart helpers of <see cref="Tools"/>, which fill the result charts (KRea.ChartTools.KReaChart) of the
    /// screens; they come into the build with the charts.
    /// </summary>
    public static partial class Tools
    {
        // Méthode permettant de définir les titres des graphiques début de phase
        public static void setChartsTitle(string source, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase = null)
        {
            // Modifications des titres des graphiques suivant le type de résultats
            if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.PetiteDistance, UnitConverter.ActiveUnitSystem, false)));
            else ctlChartDeplacementPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartRotationPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Rotation, UnitConverter.ActiveUnitSystem, false)));

            if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) ctlChartMomentPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartMomentPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)));
            else ctlChartMomentPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortDeVoutePhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));

            if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) ctlChartEffortTranchantPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortTranchantPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));
            else ctlChartEffortTranchantPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortNormalPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));
           
            if (ctlChartPressionsTerreEauPhase != null) ctlChartPressionsTerreEauPhase.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartPressionsTerreEauPhase", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Pression, UnitConverter.ActiveUnitSystem, false)));
        
        }

        // Méthode permettant de définir les titres des graphiques Enveloppe
        private static void setChartsEnvelopesTitle(KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe, string source, Resultats.EnumTypeVerification typeVerification)
        {
            // Modifications des titres des graphiques suivant le type de résultats
            if (typeVerification == Resultats.EnumTypeVerification.ELS) {
                ctlChartDeplacementEnveloppe.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementEnveloppe", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.PetiteDistance, UnitConverter.ActiveUnitSystem, false)));
            }
            else {
                ctlChartDeplacementEnveloppe.SetTitle(string.Format("{0} {1} [{2}]", Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementEnveloppe", source), LocalizedGroup.Controls], Localizer.Instance[string.Format("{0}.Control.ctlChartDeplacementEnveloppeMISS", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.PetiteDistance, UnitConverter.ActiveUnitSystem, false)));
            }
            ctlChartMomentEnveloppe.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartMomentEnveloppe", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Moment, UnitConverter.ActiveUnitSystem, true)));
            ctlChartEffortTranchantEnveloppe.SetTitle(string.Format("{0} [{1}]", Localizer.Instance[string.Format("{0}.Control.ctlChartEffortTranchantEnveloppe", source), LocalizedGroup.Controls], ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Effort, UnitConverter.ActiveUnitSystem, true)));
                        
        }

        // Méthode permettant de définir les limites des axes des graphiques suivant les données
        private static void SetChartAxisMinMaxValues(KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase, double dValue, double mValue, double eValue, double pValue, double niveauMin, double niveauMax, bool isReversed)
        {
            // Each horizontal axis is symmetric, from -bound to +bound. The vertical range and the
            // isReversed flag are shared by all four charts.
            ctlChartDeplacementPhase.SetAxisMinMaxValues(-dValue, dValue, niveauMin, niveauMax, isReversed);
            ctlChartMomentPhase.SetAxisMinMaxValues(-mValue, mValue, niveauMin, niveauMax, isReversed);
            ctlChartEffortTranchantPhase.SetAxisMinMaxValues(-eValue, eValue, niveauMin, niveauMax, isReversed);
            if (ctlChartPressionsTerreEauPhase != null) ctlChartPressionsTerreEauPhase.SetAxisMinMaxValues(-pValue, pValue, niveauMin, niveauMax, isReversed);
        }

        // Méthode permettant de définir les limites des axes des graphiques Enveloppe suivant les données
        private static void GetChartAxisMinMaxValuesEnveloppe(ResultatsEnveloppe resultatsEnveloppe, KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe, Resultats.EnumTypeVerification enumTypeVerification, bool isReversed)
        {
            // definition des limites pour chaque graph
            double dValue = GetChartBoundsFromMinMaxData(resultatsEnveloppe.GlobalValeurCaracteristiqueDeplacementMin, resultatsEnveloppe.GlobalValeurCaracteristiqueDeplacementMax);
            double mValue = double.NaN;
            double eValue = double.NaN;
            if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELS))
            {
                Data min = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMin, resultatsEnveloppe.GlobalValeurCalculMomentFlechissantMin });
                Data max = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMax, resultatsEnveloppe.GlobalValeurCalculMomentFlechissantMax });
                mValue = GetChartBoundsFromMinMaxData(min, max);
                min = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMin, resultatsEnveloppe.GlobalValeurCalculEffortTranchantMin });
                max = GetMaxAbsoluteValueFromDatas(new Data[] { resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMax, resultatsEnveloppe.GlobalValeurCalculEffortTranchantMax });
                eValue = GetChartBoundsFromMinMaxData(min, max);
            }
            else
            {
                mValue = GetChartBoundsFromMinMaxData(resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMin, resultatsEnveloppe.GlobalValeurCaracteristiqueMomentFlechissantMax);
                eValue = GetChartBoundsFromMinMaxData(resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMin, resultatsEnveloppe.GlobalValeurCaracteristiqueEffortTranchantMax);
            }

            

            // definition des limites pour chaque graph
            if (dValue != 0)
                ctlChartDeplacementEnveloppe.SetAxisMinMaxValues(-dValue, dValue, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMin, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMax, isReversed);

            if (mValue != 0)
                ctlChartMomentEnveloppe.SetAxisMinMaxValues(-mValue, mValue, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMin, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMax, isReversed);

            if (eValue != 0)
                ctlChartEffortTranchantEnveloppe.SetAxisMinMaxValues(-eValue, eValue, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMin, resultatsEnveloppe.PhaseDebut.ResultatsELS.NiveauMax, isReversed);
        }

        // Méthode permettant d'insérer les valeurs dans les graphiques
        public static void InitChartPhase(int numeroPhase, KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase, DonneesProjet donneesProjet, DonneesProjet donneesProjet2, Color[] chartLineDefaultColor, Color[] chartLineDecomposeeColor, Color[] chartLineValeurCalculColor, Color[] chartLineGroupColor, LigneResultatsELS.EnumPressionTerreEau pressionTerreEau, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, Resultats.EnumTypeVerification enumTypeVerification, string source, bool isReversed, bool isGroupedChart = false)
        {
            // Titles and line colours are reset before any data is added, so a phase without
            // results shows empty charts with correct titles.
            setChartsTitle(source, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase);          
            
            // Modifications des couleurs de lignes des graphiques    
            ctlChartDeplacementPhase.ClearLine();                       // Effacement des lignes
            ctlChartDeplacementPhase.SetLineColors(chartLineDefaultColor);    // Définition des couleurs
            ctlChartMomentPhase.ClearLine();                       
            ctlChartMomentPhase.SetLineColors(chartLineDefaultColor);
            ctlChartEffortTranchantPhase.ClearLine();
            ctlChartEffortTranchantPhase.SetLineColors(chartLineDefaultColor);
            if (ctlChartPressionsTerreEauPhase != null)
            {
                ctlChartPressionsTerreEauPhase.ClearLine();
                if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.SetLineColors(chartLineValeurCalculColor);
                else ctlChartPressionsTerreEauPhase.SetLineColors(chartLineDecomposeeColor);
            }

            // Données à définir
            Phase phase = null;
            double dValue = 0;
            double mValue = 0;
            double eValue = 0;
            double pValue = 0;
            double niveauMin = 0;
            double niveauMax = 0;

            double dValueGroup = 0;
            double mValueGroup = 0;
            double eValueGroup = 0;
            double pValueGroup = 0;
            double niveauMinGroup = 0;
            double niveauMaxGroup = 0;

            // Ajout des valeurs dans les graphiques pour le projet courant
            if (donneesProjet != null)
            {
                // Phases[numeroPhase] throws if the index is out of range. The null check only
                // covers an empty slot.
                if (donneesProjet.Phasage.Phases[numeroPhase] != null)
                {
                    if (donneesProjet.Phasage.Phases[numeroPhase].HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                    {
                        phase = donneesProjet.Phasage.Phases[numeroPhase];

                        // Ajout des valeurs pour chaque graphiques
                        InitChartPhaseFromDonneesProject(phase, numeroPhase, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, donneesProjet, chartLineDefaultColor, chartLineDecomposeeColor, chartLineValeurCalculColor, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, isReversed);

                        // Définition des valeurs max pour les graphs en fonction des données
                        GetChartAxisMinMaxValuesPhase(phase, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, out dValue, out mValue, out eValue, out pValue, out niveauMin, out niveauMax);
                    }
                }
            }


            // Ajout des valeurs dans les graphiques pour le projet groupe si les projets ne sont pas identiques pour la comparaison
            if (donneesProjet2 != null)
            {
                // The second project's lines are added to the same charts and drawn thin in ELS.
                // Its bounds are computed separately and merged below.
                if (donneesProjet2.Phasage.Phases[numeroPhase] != null)
                {
                    if (donneesProjet2.Phasage.Phases[numeroPhase].HasResults(donneesProjet2.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                    {
                        phase = donneesProjet2.Phasage.Phases[numeroPhase];

                        // Ajout des valeurs pour chaque graphiques
                        InitChartPhaseFromDonneesProject(phase, numeroPhase, ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, donneesProjet, chartLineDefaultColor, chartLineDecomposeeColor, chartLineValeurCalculColor, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, isReversed, true);

                        // Définition des valeurs max pour les graphs en fonction des données
                        GetChartAxisMinMaxValuesPhase(phase, pressionTerreEau, deplacementRotation, momentEffortDeVoute, effortTranchantEffortNormal, enumTypeVerification, out dValueGroup, out mValueGroup, out eValueGroup, out pValueGroup, out niveauMinGroup, out niveauMaxGroup);
                    }
                }
            }
            
            if (donneesProjet != null || donneesProjet2 != null)
            {
                if (isGroupedChart)
                {
                    ctlChartDeplacementPhase.SetLineColors(chartLineGroupColor);
                    if (enumTypeVerification == Resultats.EnumTypeVerification.ELS)
                    {
                        ctlChartMomentPhase.SetLineColors(chartLineGroupColor);
                        ctlChartEffortTranchantPhase.SetLineColors(chartLineGroupColor);
                    }
                }
                // Ajustement des valeurs par défaut: valeur mini minimum de 10
                if (dValue < 10.0) dValue = 10.5;
                if (dValueGroup < 10.0) dValueGroup = 10.5;
                // Ajustement des valeurs par défaut: valeur mini minimum de 0.1
                if (mValue < 0.1) mValue = 0.105;
                if (mValueGroup < 0.1) mValueGroup = 0.105;
                if (eValue < 0.1) eValue = 0.105;
                if (eValueGroup < 0.1) eValueGroup = 0.105;

                // definition des limites des graphes
                if (donneesProjet2 != null)
                {
                    // When a second project is given, the axes are set only if that project's
                    // phase has results, using the wider of the two ranges: max of the bounds, min
                    // of niveauMin, max of niveauMax.
                    if (donneesProjet2.Phasage.Phases[numeroPhase].HasResults(donneesProjet2.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                        SetChartAxisMinMaxValues(ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, Math.Max(dValue, dValueGroup), Math.Max(mValue, mValueGroup), Math.Max(eValue, eValueGroup), Math.Max(pValue, pValueGroup), Math.Min(niveauMin, niveauMinGroup), Math.Max(niveauMax, niveauMaxGroup), isReversed);
                    
                }
                else
                {
                    // Cas DonneesProjet Imported
                    if (donneesProjet.Phasage.Phases[numeroPhase].HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU))
                        SetChartAxisMinMaxValues(ctlChartDeplacementPhase, ctlChartMomentPhase, ctlChartEffortTranchantPhase, ctlChartPressionsTerreEauPhase, dValue, mValue, eValue, pValue, niveauMin, niveauMax, isReversed);
                    
                }
            }

            
        }

        // Méthode permettant d'insérer dans le graphique passé en paramètre les valeurs des données projet passées en paramètre.
        private static void InitChartPhaseFromDonneesProject(Phase phase, int numeroPhase, KReaChart ctlChartDeplacementPhase, KReaChart ctlChartMomentPhase, KReaChart ctlChartEffortTranchantPhase, KReaChart ctlChartPressionsTerreEauPhase, DonneesProjet donneesProjet, Color[] chartLineDefaultColor, Color[] chartLineDecomposeeColor, Color[] chartLineValeurCalculColor, LigneResultatsELS.EnumPressionTerreEau pressionTerreEau, LigneResultatsELS.EnumDeplacementRotation deplacementRotation, LigneResultatsELS.EnumMomentEffortDeVoute momentEffortDeVoute, LigneResultatsELS.EnumEffortTranchantEffortNormal effortTranchantEffortNormal, Resultats.EnumTypeVerification enumTypeVerification, bool isReserved, bool thin = false)
        {
            // Only the ELS displacement, moment and shear lines use this width. Every other line,
            // including ELS pressure, is always 2 pixels wide.
            int effectiveThickness;
            if (thin){
                effectiveThickness = 1;
            }
            else {
                effectiveThickness=2;
            }

            // Ajout des valeurs dans les graphiques en fonction du type de résultat ELS ou ELU
            if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELS))
            {
                if (phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) && phase.ResultatsELS != null)
                {
                    if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement), DashStyle.Solid, effectiveThickness);
                    else ctlChartDeplacementPhase.AddLine(EnumDataType.Rotation, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation), DashStyle.Solid, effectiveThickness);

                    if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant), DashStyle.Solid, effectiveThickness);
                    else ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute), DashStyle.Solid, effectiveThickness);

                    if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant), DashStyle.Solid, effectiveThickness);
                    else ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortNormal), DashStyle.Solid, effectiveThickness);

                    if (ctlChartPressionsTerreEauPhase != null)
                    {
                        if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionDifferentielle), DashStyle.Solid, 2);
                        else
                        {
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche), DashStyle.Dot, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELS.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite), DashStyle.Dot, 2);

                            }

                    }
                    
                }
                
            }
            else
            {
                // Refreshes the ELU design min/max values before they are read for the charts.
                if (phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)) phase.ResultatsELU.UpdateMinMaxValeurCalcul();
                if ((phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)) && (phase.ResultatsELU is ResultatsELUMEL))
                {
                    // MEL switches to the design-value colours. In decomposed mode the pressure
                    // chart keeps its decomposed colours.
                    ctlChartDeplacementPhase.SetLineColors(chartLineValeurCalculColor);
                    ctlChartMomentPhase.SetLineColors(chartLineValeurCalculColor);
                    ctlChartEffortTranchantPhase.SetLineColors(chartLineValeurCalculColor);
                    if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle) && ctlChartPressionsTerreEauPhase != null) ctlChartPressionsTerreEauPhase.SetLineColors(chartLineValeurCalculColor);

                    if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement), DashStyle.Solid, 2);
                    else ctlChartDeplacementPhase.AddLine(EnumDataType.Rotation, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation), DashStyle.Solid, 2);

                    // MEL charts plot design values under the "characteristic" caption key.
                    if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment) ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant), DashStyle.Solid, 2);
                    else ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortDeVoute), DashStyle.Solid, 2);
                    
                    if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant) ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant), DashStyle.Solid, 2);
                    else ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortNormal), DashStyle.Solid, 2);

                    if (ctlChartPressionsTerreEauPhase != null)
                    {
                        if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculPressionDifferentielle), DashStyle.Solid, 2);
                        else
                        {
                            // cas similaire à Mission
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche), DashStyle.Dot, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite), DashStyle.Dot, 2);
                            }
                    }
                    
                }
                else if ((phase.HasResults(donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)) && (phase.ResultatsELU is ResultatsELUMISS))
                {
                    // MISS plots both characteristic and design lines for moment and force, so
                    // colour arrays need at least two entries.
                    if (deplacementRotation == LigneResultatsELS.EnumDeplacementRotation.Deplacement) ctlChartDeplacementPhase.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Deplacement), DashStyle.Solid, 2);
                    else ctlChartDeplacementPhase.AddLine(EnumDataType.Rotation, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.Rotation), DashStyle.Solid, 2);

                    if (momentEffortDeVoute == LigneResultatsELS.EnumMomentEffortDeVoute.Moment)
                    {
                        ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissant), DashStyle.Solid, 2);
                        ctlChartMomentPhase.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculMomentFlechissant), DashStyle.Solid, 2);
                    }
                    else
                    {
                        ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortDeVoute), DashStyle.Solid, 2);
                        ctlChartMomentPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortDeVoute), DashStyle.Solid, 2);
                    }
                    if (effortTranchantEffortNormal == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                    {
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchant), DashStyle.Solid, 2);
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortTranchant), DashStyle.Solid, 2);
                    }
                    else
                    {
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiqueEffortNormal), DashStyle.Solid, 2);
                        ctlChartEffortTranchantPhase.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCalcul", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculEffortNormal), DashStyle.Solid, 2);
                    }

                    if (ctlChartPressionsTerreEauPhase != null)
                    {
                        if (pressionTerreEau.Equals(LigneResultatsELS.EnumPressionTerreEau.Differentielle)) ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCalculPressionDifferentielle), DashStyle.Solid, 2);
                        else
                        {
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleGauche), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurCaracteristique", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionHorizontaleDroite), DashStyle.Solid, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Gauche", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauGauche), DashStyle.Dot, 2);
                            ctlChartPressionsTerreEauPhase.AddLine(EnumDataType.Pression, EnumDataType.DistanceCote, String.Format("{0} ({1})", Localizer.Instance["CommonMessages.ValeurEau", LocalizedGroup.Messages], Localizer.Instance["EnumCoteParoi.Droite", LocalizedGroup.Enumerations]), phase.ResultatsELU.GetDataDictionaryForchart(LigneResultatsELS.EnumColonnesResultats.ValeurCaracteristiquePressionEauDroite), DashStyle.Dot, 2);
                        }
                    }
                }
            }   
        }

                // Méthode permettant d'insérer les valeurs dans les graphiques
        public static void InitChartEnveloppe(int numeroEnveloppe, KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe, 
            DonneesProjet donneesProjet, Color[] chartLineEnveloppeColor, Resultats.EnumTypeVerification enumTypeVerification, string source, bool isReversed)
        {
            ResultatsEnveloppe enveloppe = null;
            if (donneesProjet != null)
            {
                // Récupération de l'enveloppe au bon format suivant le type de résultat Movisol ou MISS
                if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELS) && donneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0) enveloppe = donneesProjet.Phasage.ResultatsEnveloppesELS[numeroEnveloppe];
                else if (enumTypeVerification.Equals(Resultats.EnumTypeVerification.ELU) && donneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0) enveloppe = donneesProjet.Phasage.ResultatsEnveloppesELU[numeroEnveloppe];
                InitChartEnveloppeFromResultatsEnveloppe(enveloppe, ctlChartDeplacementEnveloppe, ctlChartMomentEnveloppe, ctlChartEffortTranchantEnveloppe, chartLineEnveloppeColor, enumTypeVerification, source, isReversed);
            }
        }

        public static void InitChartEnveloppeFromResultatsEnveloppe(ResultatsEnveloppe enveloppe, KReaChart ctlChartDeplacementEnveloppe, KReaChart ctlChartMomentEnveloppe, KReaChart ctlChartEffortTranchantEnveloppe,
            Color[] chartLineEnveloppeColor, Resultats.EnumTypeVerification enumTypeVerification, string source, bool isReversed)
        {
            setChartsEnvelopesTitle(ctlChartDeplacementEnveloppe, ctlChartMomentEnveloppe, ctlChartEffortTranchantEnveloppe, source, enumTypeVerification);

            // Modifications des couleurs de lignes des graphiques
            ctlChartDeplacementEnveloppe.ClearLine();                       // Effacement des lignes
            ctlChartDeplacementEnveloppe.SetLineColors(chartLineEnveloppeColor);    // Définition des couleurs            
            ctlChartMomentEnveloppe.ClearLine();
            ctlChartMomentEnveloppe.SetLineColors(chartLineEnveloppeColor);
            ctlChartEffortTranchantEnveloppe.ClearLine();
            ctlChartEffortTranchantEnveloppe.SetLineColors(chartLineEnveloppeColor);

            // Ajout des valeurs dans les graphiques
            if (enveloppe != null)
            {
                // The series names are fixed English strings, not localized. Axis limits are set
                // only when the envelope has rows.
                if (enveloppe.LignesResultatsEnveloppe.Count > 0)
                {
                    // Ajout des valeurs pour chaque graphiques
                    ctlChartDeplacementEnveloppe.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, "DEPLACEMENT MIN", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueDeplacementMin), DashStyle.Solid, 2);
                    ctlChartDeplacementEnveloppe.AddLine(EnumDataType.PetiteDistance, EnumDataType.DistanceCote, "DEPLACEMENT MAX", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueDeplacementMax), DashStyle.Solid, 2);
                    ctlChartMomentEnveloppe.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, "MOMENT MIN", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMin), DashStyle.Solid, 2);
                    ctlChartMomentEnveloppe.AddLine(EnumDataType.Moment, EnumDataType.DistanceCote, "MOMENT MAX", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueMomentFlechissantMax), DashStyle.Solid, 2);
                    ctlChartEffortTranchantEnveloppe.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, "EFFORT MIN", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMin), DashStyle.Solid, 2);
                    ctlChartEffortTranchantEnveloppe.AddLine(EnumDataType.Effort, EnumDataType.DistanceCote, "EFFORT MAX", enveloppe.GetDataDictionaryForchart(LigneResultatsEnveloppe.EnumColonnesResultats.ValeurCaracteristiqueEffortTranchantMax), DashStyle.Solid, 2);

                    GetChartAxisMinMaxValuesEnveloppe(enveloppe, ctlChartDeplacementEnveloppe, ctlChartMomentEnveloppe, ctlChartEffortTranchantEnveloppe, enumTypeVerification, isReversed);
                }

            }
        }
    }
}
