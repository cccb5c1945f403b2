/*
 * Models a strut action inside a construction phase. An action either activates a new strut or,
 * through ActionCible, modifies or deactivates a strut defined earlier. Objects come from the
 * Phase constructor, from the parameterless constructor used for XML, or from a data line read by
 * InitFromDataLineDescriptor. CheckIntegrity validates and normalises the values in place: in the
 * modify case it copies the inherited geometry from the target, and it forces the working mode and
 * force bounds to match the traction and compression flags. GetStringToPrint then turns the
 * resulting state into localized summary lines.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action de type Buton, correspondant aux butons activés ou désactivés
    /// </summary>
    public class ActionButon : ActionDesactivable
    {
        /// <summary>
        /// Guid de l'action à modifier ou désactiver.
        /// </summary>
        public Guid GuidActionFluage { get; set; }

        /// <summary>
        /// Buton à modifier ou désactiver (uniquement en cas de fluage)
        /// </summary>
        [Obsolete("Utiliser desormais ActionDesactivable.ActionCible")]   
        [XmlIgnore()]
        public ActionButon ButonFluage { get; set; }
        /// <summary>
        /// Raideur du buton sur laquelle est appliqué le fluage
        /// </summary>
        public Data RaideurFluage { get; set; }

        /// <summary>
        /// Type de buton appliqué dans la phase
        /// </summary>
        public EnumTypeButon TypeButonAction { get; set; }

        /// <summary>
        /// Niveau (cote) d'application du buton
        /// </summary>
        public Data NiveauApplication { get; set; }
        /// <summary>
        /// Raideur du buton
        /// </summary>
        public Data Raideur { get; set; }
        /// <summary>
        /// Référence en l'AssistantButon utilisé pour la modélisation du buton
        /// </summary>
        public AssistantButon AssistantButon { get; set; }
        /// <summary>
        /// Effort minimal (butée passive)
        /// </summary>
        public Data EffortMinimal { get; set; }
        /// <summary>
        /// Effort maximal (butée passive)
        /// </summary>
        public Data EffortMaximal { get; set; }
        /// <summary>
        /// Précontrainte du buton
        /// </summary>
        public Data Precontrainte { get; set; }
        /// <summary>
        /// Angle d'application du buton (0 degré horizontal)
        /// </summary>
        public Data Angle { get; set; }
        /// <summary>
        /// Numéro de l'action dans la phase
        /// </summary>
        [XmlIgnore()]
        public override int NumeroAction
        {
            get
            {
                // An activated strut gets its own rank among the struts of the phasing. A modify
                // or deactivate action shows the number of the strut it targets, or 0 when no
                // target is set, so it is printed under the number of the strut it acts on.
                if (this.TypeActivation == EnumActiverDesactiver.Activer)
                    return this.GetNumeroActionInPhasage<ActionButon>();
                else if (this.ActionCible != null)
                    return this.ActionCible.NumeroAction;
                else
                    return 0;
            }

        }
        /// <summary>
        /// Butée uniquement en traction
        /// </summary>
        public bool TravailEnTraction { get; set; }

        /// <summary>
        /// Butée uniquement en compression
        /// </summary>
        public bool TravailEnCompression { get; set; }

        /// <summary>
        /// Rajout d'une précontrainte pour un fluage
        /// </summary>
        public bool ChangePrecontrainte { get; set; }

        /// <summary>
        /// Lorsque le tirant/butée est élastoplastique
        /// </summary>
        public bool OptionElastoplastique { get; set; }

        /// <summary>
        /// Mode de travail de la butée
        /// </summary>
        public EnumModeTravail ModeTravail { get; set; }



        /// <summary>
        /// Constructeur pour le xml
        /// </summary>
        public ActionButon()
        {
        }
        /// <summary>
        /// Constructeur d'un buton activé
        /// </summary>
        /// <param name="parentPhase"></param>
        public ActionButon(Phase parentPhase)
        {
            this.ParentPhase = parentPhase;
            // Resets the strut to an activated, compression-only, elastic strut and makes sure the
            // Data members are set up before anything reads them.
            InitInfos();
            // The strut starts on the excavation side of its phase. This call reads from
            // parentPhase, so parentPhase must not be null.
            CoteApplication = parentPhase.GetCoteFouille();


        }

        /// <summary>
        /// Validates and normalises the action in place, fills ErrorMessages, and returns true when
        /// no error was recorded. Activation checks the level against the wall and checks the
        /// angle. Modification copies geometry and working mode from the target instead. Both then
        /// check stiffness, prestress and force bounds. Modify and deactivate actions also need a
        /// target that is still an active strut.
        /// </summary>
        public override bool CheckIntegrity()
        {
            // The Data members are set up again before the checks, so an object built by the XML
            // constructor, which skips InitInfos, can be validated too.
            InitDataMembers();
            // Errors from a previous run are dropped, so the result reflects only this call.
            ErrorMessages.Clear();
            if (TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                if (TypeActivation == EnumActiverDesactiver.Activer)
                {
                    // A parsed value is copied back only when it is neither null nor void. An
                    // invalid entry therefore leaves the stored Data unchanged.
                    Data newNiveauApplication = Tools.CheckDataFormat(NiveauApplication, ErrorMessages);
                    Data newAngle = Tools.CheckDataFormat(Angle, ErrorMessages);
                    if(!Data.IsNullOrVoid(newNiveauApplication))
                    {
                        NiveauApplication.CopyFrom(newNiveauApplication);
                        // The level must lie on the wall at this phase. Otherwise the error is
                        // attached to the level field.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(newNiveauApplication, ParentPhase.NumeroPhase, true, true)) AddError(NiveauApplication, "ButonPanel.ZaHorsEcran");

                    }
                    if(!Data.IsNullOrVoid(newAngle))
                    {
                        Angle.CopyFrom(newAngle);
                    }

                }
                else
                {
                    // A modified strut takes its level, angle, side, traction and compression
                    // flags and working mode from the target. It also takes the target's prestress
                    // unless ChangePrecontrainte is set. With no target nothing is copied, and the
                    // target check at the end reports the error.
                    if (ActionCible != null)
                    {
                        NiveauApplication.CopyFrom(((ActionButon)ActionCible).NiveauApplication);
                        Angle.CopyFrom(((ActionButon)ActionCible).Angle);
                        TravailEnTraction = ((ActionButon)ActionCible).TravailEnTraction;
                        TravailEnCompression = ((ActionButon)ActionCible).TravailEnCompression;
                        ModeTravail = ((ActionButon)ActionCible).ModeTravail;
                        CoteApplication = ActionCible.CoteApplication;
                        if (!ChangePrecontrainte) Precontrainte.CopyFrom(((ActionButon)ActionCible).Precontrainte);
                    }
                }
                // These four values are checked for every action that is not a deactivation. The
                // two forces are checked here even when the branches below later overwrite them.
                Data newRaideur = Tools.CheckDataFormat(Raideur, ErrorMessages);
                Data newP0 = Tools.CheckDataFormat(Precontrainte, ErrorMessages);
                Data newEffortMinimal = Tools.CheckDataFormat(EffortMinimal, ErrorMessages);
                Data newEffortMaximal = Tools.CheckDataFormat(EffortMaximal, ErrorMessages);
                
                if (!Data.IsNullOrVoid(newRaideur))
                {
                    Raideur.CopyFrom(newRaideur);
                    // Stiffness must be strictly positive, so 0 is rejected. A prestress of 0 is
                    // accepted.
                    if (newRaideur.Value <= 0) AddError(Raideur, "ButonPanel.KInfZero");
                }
                if (!Data.IsNullOrVoid(newP0))
                {
                    Precontrainte.CopyFrom(newP0);
                    if (newP0.Value < 0) AddError(Precontrainte, "TirantPanel.PInfZero");

                }
                // The working mode follows the flags. Traction makes the strut bilateral.
                // Otherwise it is unilateral and compression is forced on, so a strut with both
                // flags cleared ends up compression-only. Traction with compression cleared stays
                // traction-only.
                if (TravailEnTraction)
                {
                    ModeTravail = EnumModeTravail.Bilateral;
                }
                else
                {
                    ModeTravail = EnumModeTravail.Unilateral;
                    TravailEnCompression = true;
                }
                // The elastoplastic option is cleared whenever the configuration disables
                // elastoplastic parameters, whatever value was loaded.
                if (!Configuration.ActivateElastoplasticParameters) OptionElastoplastique = false;
                // In the elastic case, each bound is set to a fixed constant when the strut works
                // in that direction and to 0 otherwise. Example: traction on and compression off
                // gives Fmax = 0 and Fmin = COMPORTEMENT_ELASTIQUE_MIN_VALUE.
                if (!OptionElastoplastique)
                {
                    if (TravailEnCompression) EffortMaximal.Value = COMPORTEMENT_ELASTIQUE_MAX_VALUE;
                    else EffortMaximal.Value = 0;
                    if (TravailEnTraction) EffortMinimal.Value = COMPORTEMENT_ELASTIQUE_MIN_VALUE;
                    else EffortMinimal.Value = 0;
                }
                else
                {
                    // In the elastoplastic case, user bounds are kept only for the directions the
                    // strut works in, and only when they parsed. A bound for an inactive direction
                    // is forced to 0.
                    if (TravailEnCompression)
                    {
                        if (!Data.IsNullOrVoid(newEffortMaximal)) EffortMaximal.CopyFrom(newEffortMaximal);
                    }
                    else EffortMaximal.Value = 0;
                    if (TravailEnTraction)
                    {
                        if (!Data.IsNullOrVoid(newEffortMinimal)) EffortMinimal.CopyFrom(newEffortMinimal);
                    }
                    else EffortMinimal.Value = 0;
                }


            }
            // Modify and deactivate actions must point at a strut that is active at this phase.
            // The search includes earlier phases and excludes this action. A target that is no
            // longer found is cleared and then reported as a missing selection.
            if(TypeActivation != EnumActiverDesactiver.Activer)
            {
                List<KReaAction> actionsButonsActives = ParentPhase.ParentPhasage.GetActionsActivesAtPhase(EnumActions.Buton, this.ParentPhase,this.ParentPhase.ParentPhasage,includingPreviousPhase:true,excluedAction: this);
                if(this.ActionCible != null && !Tools.SearchActionInListDesactivableByGuid(actionsButonsActives, ActionCible.Identifiant))
                {
                    ActionCible = null;
                }
                if (ActionCible == null) AddError(null, "ButonPanel.AucuneSelection");
            }
            return !HasError;
        }

        /// <summary>
        /// Builds localized summary lines. Each label key is formed from the runtime type name plus
        /// a suffix such as the activation state, the side or a field name.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> lStringsToPrint = new List<string>();
            switch (TypeActivation)
            {

                // Activation prints a header with side and number, then level, stiffness, angle
                // and prestress. The force bounds follow only when the elastoplastic option is
                // set.
                case EnumActiverDesactiver.Activer:                    
                    lStringsToPrint.Add(string.Format("{0} {1} n°{2}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation.ToString()), LocalizedGroup.Controls],
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), CoteApplication.ToString()), LocalizedGroup.Controls],
                        NumeroAction));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauApplication", GetType().Name.ToString()), LocalizedGroup.Controls],
                        NiveauApplication.DisplayUnitAndValue));             
                    lStringsToPrint.Add(string.Format("\t{0} {1}", 
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Raideur", GetType().Name.ToString()), LocalizedGroup.Controls],
                        Raideur.DisplayUnitAndValue));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Angle", GetType().Name.ToString()), LocalizedGroup.Controls],
                        Angle.DisplayUnitAndValue));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString()), LocalizedGroup.Controls],
                        Precontrainte.DisplayUnitAndValue));

                    if (OptionElastoplastique)
                    {
                        lStringsToPrint.Add(string.Format("\t{0} {1}",
                                            Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMaximal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                            EffortMaximal.DisplayUnitAndValue)
                            );  
                        lStringsToPrint.Add(string.Format("\t{0} {1}",
                                            Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMinimal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                            EffortMinimal.DisplayUnitAndValue)
                            );
                        
                    }                    
                    break;
                case EnumActiverDesactiver.Desactiver:
                    // Here NumeroAction gives the target's number, or 0 when there is no target.
                    int numeroActionDesactivee = NumeroAction;
                    lStringsToPrint.Add(string.Format("{0} n°{1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation.ToString()), LocalizedGroup.Controls],
                        numeroActionDesactivee));
                    break;
                // Modification prints the header, then stiffness. Prestress follows only when
                // ChangePrecontrainte is set, and the force bounds only when the option is
                // elastoplastic.
                case EnumActiverDesactiver.Modifier:

                    lStringsToPrint.Add(string.Format("{0} {1} n°{2}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeActivation.ToString()), LocalizedGroup.Controls],
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), CoteApplication.ToString()), LocalizedGroup.Controls],
                        NumeroAction));
                    lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Raideur", GetType().Name.ToString()), LocalizedGroup.Controls],
                        Raideur.DisplayUnitAndValue));
                    if (ChangePrecontrainte) lStringsToPrint.Add(string.Format("\t{0} {1}",
                        Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.Precontrainte", GetType().Name.ToString()), LocalizedGroup.Controls],
                        Precontrainte.DisplayUnitAndValue));
                    if (OptionElastoplastique)
                    {
                        lStringsToPrint.Add(string.Format("\t{0} {1}",
                                            Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMaximal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                            EffortMaximal.DisplayUnitAndValue)
                            );
                        lStringsToPrint.Add(string.Format("\t{0} {1}",
                                            Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.EffortMinimal", GetType().Name.ToString()), LocalizedGroup.Controls],
                                            EffortMinimal.DisplayUnitAndValue)
                            );
                        
                    }

                    break;
                     
            }
            return lStringsToPrint;
        }

        /// <summary>
        /// Fills the strut from a data line after resetting it to the defaults from InitInfos.
        /// Parameter 2 is the level, parameter 3 the stiffness, and parameter 4 selects the mode
        /// and side.
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            InitInfos();
            NiveauApplication.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            Raideur.Value = oLine.ParametreValueConverted(3, EnumDataType.Raideur);

            // "UNI" means unilateral, with the side given in parameter 5: 1 gives the right side
            // and any other integer the left.
            if (oLine.Parametres(4) == "UNI")
            {
                if (Convert.ToInt32(oLine.Parametres(5)) == 1)
                {
                    CoteApplication = EnumCoteParoi.Droite;
                }
                else
                {
                    CoteApplication = EnumCoteParoi.Gauche;
                }
                this.ModeTravail = EnumModeTravail.Unilateral;
            }
            else
            {
                // Otherwise parameter 4 is itself a side code: -1 gives left and any other integer
                // gives right. The strut becomes bilateral with traction enabled. A non-integer
                // parameter makes Convert.ToInt32 throw a FormatException.
                if (Convert.ToInt32(oLine.Parametres(4)) == -1)
                {
                    CoteApplication = EnumCoteParoi.Gauche;
                }
                else
                {
                    CoteApplication = EnumCoteParoi.Droite;
                }
                this.ModeTravail = EnumModeTravail.Bilateral;
                TravailEnTraction = true;
            }
        }

        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsAncragesEcran.Buton", LocalizedGroup.Enumerations];
        }
        /// <summary>
        /// Default state shared by the Phase constructor and the data-line import. CoteApplication
        /// is left unchanged.
        /// </summary>
        private void InitInfos()
        {

            TypeAction = EnumActions.Buton;
            TypeActivation = EnumActiverDesactiver.Activer;
            OptionElastoplastique = false;
            TravailEnCompression = true;
            TravailEnTraction = false;
            this.AssistantButon = null;
            InitDataMembers();            
        }
        /// <summary>
        /// Gives each numeric member its symbol and data type. CheckIntegrity calls this again
        /// before validating.
        /// </summary>
        private void InitDataMembers()
        {
            NiveauApplication = Data.GetInitializedData(NiveauApplication, "za", EnumDataType.DistanceCote);
            Raideur = Data.GetInitializedData(Raideur, "K", EnumDataType.Raideur, true);
            Precontrainte = Data.GetInitializedData(Precontrainte, "P", EnumDataType.Effort, true);
            Angle = Data.GetInitializedData(Angle, "α", EnumDataType.Angle);
            EffortMinimal = Data.GetInitializedData(EffortMinimal, "Fmin", EnumDataType.Effort, true);
            EffortMaximal = Data.GetInitializedData(EffortMaximal, "Fmax", EnumDataType.Effort, true);
        }
        /// <summary>
        /// Type de buton
        /// </summary>
        public enum EnumTypeButon
        {
            /// <summary>
            /// Activation du buton
            /// </summary>
            Activer,
            /// <summary>
            /// Désactivation du buton
            /// </summary>
            Desactiver,
            /// <summary>
            /// Application de fluage sur un buton
            /// </summary>
            Fluage
        }
    }
}
