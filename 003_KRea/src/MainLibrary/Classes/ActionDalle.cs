/*
 * Models a slab support action within a phase. Activating it defines a base level, a thickness, a
 * surface stiffness, a prestress and pressure limits. Modifying or deactivating it points through
 * ActionCible at an earlier activated slab. CheckIntegrity first rebuilds the Data members, then
 * validates and normalizes them into ErrorMessages, and for modify or deactivate it takes settings
 * from the target and checks that the target is still active at this phase. NiveauSuperieur and
 * LongueurUtile are computed from the project options on each read and kept out of the XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    public class ActionDalle : ActionDesactivable
    {
        public Data NiveauBaseDalle { get; set; }

        public Data Epaisseur { get; set; }

        public Data RaideurSurfacique { get; set; }

        public Data PrecontrainteSurfacique { get; set; }

        public Data PressionMinimale { get; set; }

        public Data PressionMaximale { get; set; }
        
        [XmlIgnore]
        public Data LongueurUtile
        {
            get
            {
                // The cast throws InvalidCastException when the project options are not a
                // ProjectOptionsDoubleEcran, so this getter needs a double-screen project and a
                // full ParentPhase chain.
                ProjectOptionsDoubleEcran options = (ProjectOptionsDoubleEcran)ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions;
                return new Data(options.DistanceEntreEcrans);
            }
        }
        
         public EnumModeTravail ModeTravailUnilateral { get; set; }

        public bool TravailEnTraction { get; set; }

        public bool TravailEnCompression { get; set; }

        public bool ChangePrecontrainte { get; set; }

        public bool OptionElastoplastique { get; set; }
  
        [XmlIgnore]
        public Data NiveauSuperieur
        {
            get
            {
                // A new Data is built from NiveauBaseDalle and only its Value is shifted, so the
                // getter hands back a separate object rather than NiveauBaseDalle itself.
                Data niveauSuperieur = new Data(NiveauBaseDalle);
                // Adds the thickness when the project uses elevations (Cotes) and subtracts it
                // when it uses depths. For example, a base of 10.0 with a thickness of 0.5 gives
                // 10.5 with elevations and 9.5 with depths.
                niveauSuperieur.Value = niveauSuperieur.Value + (Epaisseur.Value * (ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Cotes ? 1 : -1));
                return niveauSuperieur;
            }
        }
 
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // An activating slab is numbered by its place among the ActionDalle of the
                // phasage. A modify or deactivate action reuses its target's number, and it reads
                // 0 when it has no target.
                if (TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionDalle>();
                else if (ActionCible != null)
                    return ActionCible.NumeroAction;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Parameterless constructor for XML deserialization. It sets no parent or Data members;
        /// CheckIntegrity calls InitDataMembers before it reads any of them.
        /// </summary>
        public ActionDalle() { }

        /// <summary>
        /// New slabs start bilateral and working both in traction and in compression; the Data
        /// members are created last.
        /// </summary>
        public ActionDalle(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.Dalle;
            ModeTravailUnilateral = EnumModeTravail.Bilateral;
            TravailEnTraction = true;
            TravailEnCompression = true;

            InitDataMembers();
        }

        /// <summary>
        /// Initialize DataMembers
        /// </summary>
        private void InitDataMembers()
        {
            // Each member is passed back in with its symbol, unit type and flag. Running this from
            // both the constructor and CheckIntegrity lets a deserialized object get its members
            // before validation reads them.
            this.NiveauBaseDalle = Data.GetInitializedData(this.NiveauBaseDalle, "zaa", EnumDataType.DistanceCote, false);
            this.PrecontrainteSurfacique = Data.GetInitializedData(this.PrecontrainteSurfacique, "ps", EnumDataType.Raideur, true);
            this.PressionMaximale = Data.GetInitializedData(this.PressionMaximale, "Pmax", EnumDataType.Raideur, true);
            this.PressionMinimale = Data.GetInitializedData(this.PressionMinimale, "Pmin", EnumDataType.Raideur, true);
            this.Epaisseur = Data.GetInitializedData(this.Epaisseur, "zab", EnumDataType.DistanceCote, false);
            this.RaideurSurfacique = Data.GetInitializedData(this.RaideurSurfacique, "ks", EnumDataType.Rigidite, true);
        }

        /// <summary>
        /// Check Integrity action, if fatals errors, hasError true
        /// </summary>
        /// <returns>bool</returns>
        public override bool CheckIntegrity()
        {
            InitDataMembers();
            // Clearing first means each call reports only the current problems, not those of
            // earlier checks.
            ErrorMessages.Clear();

            // A deactivate action skips every value check and reaches only the target check
            // further down.
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                {

                    // CheckDataFormat records format errors in ErrorMessages. A null or void
                    // result leaves the stored value untouched and skips the range checks below.
                    Data niveauBaseDalle = Tools.CheckDataFormat(NiveauBaseDalle, ErrorMessages);
                    Data epaisseur = Tools.CheckDataFormat(Epaisseur, ErrorMessages);

                    if (!Data.IsNullOrVoid(niveauBaseDalle))
                    {
                        NiveauBaseDalle.CopyFrom(niveauBaseDalle);
                        // The base level must lie on the screen at this phase number; otherwise
                        // HorsEcran is attached to NiveauBaseDalle.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.DonneesProjet1.IsCoteOnEcran(niveauBaseDalle, ParentPhase.NumeroPhase, true, true, null))                        
                            AddError(NiveauBaseDalle, "CommonErrors.HorsEcran");   
                    }

                    if (!Data.IsNullOrVoid(epaisseur))
                    {
                        Epaisseur.CopyFrom(epaisseur);
                        // The thickness must be strictly positive, so 0 is rejected as well as
                        // negatives.
                        if (epaisseur.Value <= 0)
                            AddError(Epaisseur, "AppuiSurfaciquePanel.KsInfZero");
                    }}
                else
                {
                    if (ActionCible != null)
                    {
                        // A modify action does not own its geometry: the level, thickness, work
                        // flags, mode and side are taken from the target each time. The cast
                        // throws if ActionCible is not an ActionDalle.
                        NiveauBaseDalle.CopyFrom(((ActionDalle)ActionCible).NiveauBaseDalle);
                        Epaisseur.CopyFrom(((ActionDalle)ActionCible).Epaisseur);
                        TravailEnTraction = ((ActionDalle)ActionCible).TravailEnTraction;
                        TravailEnCompression = ((ActionDalle)ActionCible).TravailEnCompression;
                        ModeTravailUnilateral = ((ActionDalle)ActionCible).ModeTravailUnilateral;
                        CoteApplication = ActionCible.CoteApplication;
                        // Prestress follows the target unless ChangePrecontrainte is set. In that
                        // case the modify action keeps its own prestress, which is then checked
                        // below.
                        if (!ChangePrecontrainte)
                            PrecontrainteSurfacique.CopyFrom(((ActionDalle)ActionCible).PrecontrainteSurfacique);
                    }
                }

                // Stiffness, pressures and prestress are format-checked for both activate and
                // modify actions.
                Data raideurSurfacique = Tools.CheckDataFormat(RaideurSurfacique, ErrorMessages);
                Data pressionMinimale = Tools.CheckDataFormat(PressionMinimale, ErrorMessages);
                Data pressionMaximale = Tools.CheckDataFormat(PressionMaximale, ErrorMessages);
                Data precontrainteSurfacique = Tools.CheckDataFormat(PrecontrainteSurfacique, ErrorMessages);

                if (!Data.IsNullOrVoid(precontrainteSurfacique))
                {
                    PrecontrainteSurfacique.CopyFrom(precontrainteSurfacique);
                    // Prestress may be zero but not negative, while stiffness at 156 must be
                    // strictly positive.
                    if (precontrainteSurfacique.Value < 0)
                        AddError(PrecontrainteSurfacique, "AncrageLiaisonPanel.PInfZero");
                }
                if (!Data.IsNullOrVoid(raideurSurfacique))
                {
                    RaideurSurfacique.CopyFrom(raideurSurfacique);
                    if (raideurSurfacique.Value <= 0)
                        AddError(RaideurSurfacique, "AncrageLiaisonPanel.KInfZero");
                }

                // Both work directions are set on and the elastoplastic option off at this point,
                // whatever was stored or copied from the target.
                TravailEnCompression = true;
                TravailEnTraction = true;
                OptionElastoplastique = false;

                if (!OptionElastoplastique)
                {
                    // Compression sets the maximum pressure to COMPORTEMENT_ELASTIQUE_MAX_VALUE
                    // and traction sets the minimum to COMPORTEMENT_ELASTIQUE_MIN_VALUE. Any typed
                    // value in these fields is overwritten.
                    if (TravailEnCompression)
                        PressionMaximale.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                    else
                        PressionMaximale.Value = 0;

                    if (TravailEnTraction)
                        PressionMinimale.Value = COMPORTEMENT_ELASTIQUE_MIN_VALUE;
                    else
                        PressionMinimale.Value = 0;
                }
                else
                {
                    if (TravailEnCompression)
                    {
                        if (!Data.IsNullOrVoid(pressionMaximale))
                            PressionMaximale.CopyFrom(pressionMaximale);
                    }
                    else
                        PressionMaximale.Value = 0;

                    if (TravailEnTraction)
                    {
                        if (!Data.IsNullOrVoid(pressionMinimale))
                            PressionMinimale.CopyFrom(pressionMinimale);
                    }
                    else
                        PressionMinimale.Value = 0;
                }
            }

            if (TypeActivation != EnumActiverDesactiver.Activer)
            {
                // The list holds the Dalle actions active at this phase, passing this action so
                // the search can account for it. A deactivate or modify action must aim at one of
                // them.
                List<KReaAction> actions = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.Dalle, ParentPhase, ParentPhase.ParentPhasage, true, this);
                // A target no longer found by Identifiant is dropped first, so the null test below
                // also reports a stale target as AucuneSelection.
                if (ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(actions, ActionCible.Identifiant))
                    ActionCible = null;
                if (ActionCible == null)
                    AddError(null, "AncrageLiaisonPanel.AucuneSelection");
            }

            // The result is true only when no fatal error was recorded, including errors from
            // CheckDataFormat.
            return !HasError;
        }

        /// <summary>
        /// Return action dalle to print
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> oStringsList = new List<string>();
            // Activation prints a header and five values, with NiveauSuperieur as the upper level
            // and NiveauBaseDalle as the lower. Deactivation prints only the header. Modification
            // prints the header plus stiffness and both pressures, since its geometry comes from
            // the target.
            switch (TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    // The header key is built from the type name and the activation value, for
                    // example KreaPrintSynthPhas.ActionDalle.Activer, followed by the action
                    // number.
                    oStringsList.Add(String.Format("{0} n°{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], NumeroAction));
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauSuperieur", GetType().Name.ToString()), LocalizedGroup.Controls], NiveauSuperieur.DisplayUnitAndValue));
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.NiveauInferieur", GetType().Name.ToString()), LocalizedGroup.Controls], NiveauBaseDalle.DisplayUnitAndValue));
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.RaideurSurfacique", GetType().Name.ToString()), LocalizedGroup.Controls], RaideurSurfacique.DisplayUnitAndValue));                    
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMinimale", GetType().Name.ToString()), LocalizedGroup.Controls], PressionMinimale.DisplayUnitAndValue));
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMaximale", GetType().Name.ToString()), LocalizedGroup.Controls], PressionMaximale.DisplayUnitAndValue));

                    break;
                case EnumActiverDesactiver.Desactiver:
                    oStringsList.Add(String.Format("{0} n°{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], NumeroAction));
                    break;
                case EnumActiverDesactiver.Modifier:
                    oStringsList.Add(String.Format("{0} n°{1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation), LocalizedGroup.Controls], NumeroAction));
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.RaideurSurfacique", GetType().Name.ToString()), LocalizedGroup.Controls], RaideurSurfacique.DisplayUnitAndValue));                    
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMinimale", GetType().Name.ToString()), LocalizedGroup.Controls], PressionMinimale.DisplayUnitAndValue));
                    oStringsList.Add(String.Format("\t{0} {1}", Project.Localizer[String.Format("KreaPrintSynthPhas.{0}.PressionMaximale", GetType().Name.ToString()), LocalizedGroup.Controls], PressionMaximale.DisplayUnitAndValue));
                    break;
            }

            return oStringsList;
        }


        #region Interface generale
        public override string GetLocalizedActionName()
        {
            return Project.Localizer[String.Format("EnumComboActionsAncragesEcran.Dalle"), LocalizedGroup.Enumerations];
        }
        #endregion
    }
}
