using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Action de modification de la géométrie de l'écran
    /// </summary>
    public class ActionRehausseEcran : KReaAction
    {
        #region Constantes
        /// <summary>
        /// Rayon par défaut
        /// </summary>
        private const double RAYON_DEFAULT_VALUE = 1.0;
        /// <summary>
        /// Rigidité cylindrique par défaut
        /// </summary>
        private const double RIGIDITECYLINDRIQUE_DEFAULT_VALUE = 0.0;
        #endregion

        /// <summary>
        /// 3 types d'actions pour cette action, les trois de même index dans le tableau des actions
        /// </summary>
        public enum EnumTypeModifGeometrieEcran
        {
            Rehausse,
            Desactivation,
            Approfondissement
        };

        #region Membres uniquement dédiés à la conception interne
        /// <summary>
        /// Nouveau niveau de la tête de l'écran
        /// </summary>
        public Data NouveauNiveauTeteEcran { get; set; }
        /// <summary>
        /// Property pour la saisie dans le panel du produit d'inertie à appliquer.
        /// </summary>
        public Data ProduitInertieRehausse { get; set; }
        /// <summary>
        /// Property pour la saisie dans le panel de la rigidité à appliquer. 
        /// </summary>
        public Data RigiditeCylindriqueRehausse { get; set; }
        #endregion

        /// <summary>
        /// Pour récupérer le numéro de la section en fonction de la position de l'action dans la list des action de la phase parente
        /// </summary>
        [XmlIgnore]
        public override int NumeroAction
        {
            get
            {
                // Sections are numbered among actions of this same type only, so a raise, a
                // deactivation and a deepening share one numbering sequence within the phasing.
                return GetNumeroActionInPhasage<ActionRehausseEcran>();
            }
        }
        /// <summary>
        /// 3 types d'actions pour cette action
        /// </summary>
        public EnumTypeModifGeometrieEcran TypeModif;
        /// <summary>
        /// Niveau de tête de la section (z0)
        /// </summary>
        public Data NiveauTeteSection { get; set; }
        /// <summary>
        /// Niveau de base de la section (zf)
        /// </summary>
        public Data NiveauBaseSection { get; set; }
        /// <summary>
        /// Produit d'inertie du rehausse (EI)
        /// </summary>
        public Data ProduitInertieSection { get; set; }
        /// <summary>
        /// Poids propre du rehausse (W)
        /// </summary>
        public Data PoidsPropreSection { get; set; }
        /// <summary>
        /// EnceinteCylindrique ou pas
        /// </summary>
        [XmlIgnore]
        public bool EnceinteCylindrique { get { return ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique; } }
        /// <summary>
        /// Rigidité cylindrique (Rc) (si le mur est cylindrique)
        /// </summary>
        public Data RigiditeCylindriqueSection { get; set; }
        /// <summary>
        /// Rayon de l'écran (R) (si l'enceinte est cylindrique)
        /// </summary>
        public Data Rayon { get; set; }

        /// <summary>
        /// Assistant Paroi
        /// </summary>
        public AssistantParoi AssistantParoi { get; set; }

        /// <summary>
        /// Vérification des données d'entrées liées à l'EI
        /// </summary>
        private void CheckIntegrityEI()
        {
            //Lors d'une désactivation, ce paramètre n'est pas à tapper
            if (TypeModif == EnumTypeModifGeometrieEcran.Desactivation)
                ProduitInertieSection.CopyFrom(null);
            else
            {
                //Vérif au format : valeur strictement positive
                var checkedProduitInertie = Tools.CheckDataFormat(ProduitInertieSection, ErrorMessages);
                // A void result means the format check failed and already logged its message, so
                // the sign test is skipped to avoid a second error.
                if (!Data.IsNullOrVoid(checkedProduitInertie))
                {
                    ProduitInertieSection.CopyFrom(checkedProduitInertie);
                    // EI must be strictly positive; a zero stiffness section is rejected, unlike W
                    // and Rc where zero is allowed.
                    if (checkedProduitInertie.Value <= 0.0)
                        AddError(ProduitInertieSection, "RehausseEcranPanel.EiInfZero");
                }
            }
        }
        /// <summary>
        /// Vérification des données d'entrées liées au Poids Propre
        /// </summary>
        private void CheckIntegrityPP()
        {
            //Vérif au format : valeur non negative
            var checkedPP = Tools.CheckDataFormat(PoidsPropreSection, ErrorMessages);
            if (!Data.IsNullOrVoid(checkedPP))
            {
                PoidsPropreSection.CopyFrom(checkedPP);
                // Self weight may be zero but not negative.
                if (checkedPP.Value < 0.0)
                    AddError(PoidsPropreSection, "RehausseEcranPanel.PPInfZero");
            }
        }
        /// <summary>
        /// Vérification des données d'entrées liées à z0
        /// </summary>
        private void CheckIntegrityZ0()
        {
            // For a deepening, z0 is not typed: it is forced to the current wall foot as computed
            // before this action, so the new section starts exactly where the wall ends.
            if (TypeModif == EnumTypeModifGeometrieEcran.Approfondissement)//dans le cas d'un approfondissement la tête de l'ecran est au niveau du toit de la phase appelante
                NiveauTeteSection.Value = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetBottomWallValueIncludingApprofondissement(ParentPhase.ParentPhasage, ParentPhase.NumeroPhase, this).Value;
            else
            {
                var checkedZ0 = Tools.CheckDataFormat(NiveauTeteSection, ErrorMessages);
                if (TypeModif == EnumTypeModifGeometrieEcran.Rehausse)
                {
                    if (!Data.IsNullOrVoid(checkedZ0))
                    {
                        NiveauTeteSection.CopyFrom(checkedZ0);
                        // The head is compared with the wall top including earlier raises, so a
                        // second raise must go above the first one, not just above the original
                        // head.
                        var pbase_sol_ecran = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetTopWallValueIncludingRehausses(ParentPhase.ParentPhasage, ParentPhase.NumeroPhase, this);
                        // A missing reference top is reported as the same error as a head that is
                        // too low, because without it the raise cannot be placed.
                        if (Data.IsNullOrVoid(pbase_sol_ecran) || !Tools.Point1EstAuDessusDePoint2(checkedZ0, pbase_sol_ecran))
                            AddError(NiveauTeteSection, "RehausseEcranPanel.Z0InfTeteEcran");
                        string ErrString;
                        if (!Tools.CheckNiveau(checkedZ0, out ErrString))
                            AddError(NiveauTeteSection, ErrString);

                    }
                }
                else
                {
                    if (!Data.IsNullOrVoid(checkedZ0))
                    {
                        NiveauTeteSection.CopyFrom(checkedZ0);
                        // For a deactivation, z0 must lie on the wall as it stands at this phase;
                        // the two true flags are passed unchanged to the project check.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(checkedZ0, ParentPhase.NumeroPhase, true, true, this))
                            AddError(NiveauTeteSection, "RehausseEcranPanel.Z0HorsEcran");
                    }
                }
            }
        }
        /// <summary>
        /// Vérification des données d'entrées liées à zf
        /// </summary>
        private void CheckIntegrityZf()
        {
            // For a raise, zf is not typed: it is forced to the current wall head as computed
            // before this action, so the new section sits on top of the existing wall.
            if (TypeModif == EnumTypeModifGeometrieEcran.Rehausse)//dans le cas d'un rehausse la base de l'ecran est au niveau du toit de la phase appelante
                NiveauBaseSection.Value = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetTopWallValueIncludingRehausses(ParentPhase.ParentPhasage, ParentPhase.NumeroPhase, this).Value;
            else
            {
                var checkedZf = Tools.CheckDataFormat(NiveauBaseSection, ErrorMessages);
                if (TypeModif == EnumTypeModifGeometrieEcran.Approfondissement)
                {
                    if (!Data.IsNullOrVoid(checkedZf))
                    {
                        NiveauBaseSection.CopyFrom(checkedZf);
                        // For a deepening, the new foot must be strictly below the foot including
                        // earlier deepenings; equal levels are rejected.
                        var pbase_sol_ecran = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetBottomWallValueIncludingApprofondissement(ParentPhase.ParentPhasage, ParentPhase.NumeroPhase, this);
                        if (Data.IsNullOrVoid(pbase_sol_ecran) || !Tools.Point1EstEnDessousDePoint2(checkedZf, pbase_sol_ecran))
                            AddError(NiveauBaseSection, "RehausseEcranPanel.ZfInfBaseEcran");
                        string ErrString;
                        if (!Tools.CheckNiveau(checkedZf, out ErrString))
                            AddError(NiveauBaseSection, ErrString);
                    }
                }
                else
                {
                    if (!Data.IsNullOrVoid(checkedZf))
                    {
                        NiveauBaseSection.CopyFrom(checkedZf);
                        // For a deactivation, zf must also lie on the existing wall; together with
                        // z0 this bounds the section to remove.
                        if (!ParentPhase.ParentPhasage.ParentDonneesProjet.IsCoteOnEcran(checkedZf, ParentPhase.NumeroPhase, true, true, this))
                            AddError(NiveauBaseSection, "RehausseEcranPanel.ZfHorsEcran");
                    }
                }
            }
        }
        /// <summary>
        /// Vérification des données d'entrées liées à ProprietesEcran.EnceinteCylindrique (coté MB)
        /// </summary>
        private void CheckIntegrityRc()
        {
            // Rc only applies to a cylindrical enclosure and never to a deactivation; it is
            // cleared otherwise so a stale value is not kept or printed.
            if (!EnceinteCylindrique || TypeModif == EnumTypeModifGeometrieEcran.Desactivation)
                RigiditeCylindriqueSection.CopyFrom(null);
            else
            {
                var checkedRc = Tools.CheckDataFormat(RigiditeCylindriqueSection, ErrorMessages);
                if (!Data.IsNullOrVoid(checkedRc))
                {
                    RigiditeCylindriqueSection.CopyFrom(checkedRc);
                    if (checkedRc.Value < 0.0)
                        AddError(RigiditeCylindriqueSection, "RehausseEcranPanel.RcInfZero");
                }
            }
        }
        /// <summary>
        /// Same rule as Rc for the radius R: cleared when the enclosure is not cylindrical or the
        /// action is a deactivation, and otherwise it must not be negative (zero is accepted).
        /// </summary>
        private void CheckIntegrityR()
        {
            if (!EnceinteCylindrique || TypeModif == EnumTypeModifGeometrieEcran.Desactivation)
                Rayon.CopyFrom(null);
            else
            {
                var checkedRc = Tools.CheckDataFormat(Rayon, ErrorMessages);
                if (!Data.IsNullOrVoid(checkedRc))
                {
                    Rayon.CopyFrom(checkedRc);
                    if (checkedRc.Value < 0.0)
                        AddError(Rayon, "RehausseEcranPanel.RInfZero");
                }
            }
        }
        /// <summary>
        /// Constructeur par defaut
        /// </summary>
        public ActionRehausseEcran() { }
        /// <summary>
        /// Constructeur à partir de la phase parente
        /// </summary>
        public ActionRehausseEcran(Phase parentPhase)
        {
            this.ParentPhase = parentPhase;
            this.TypeAction = EnumActions.RehausseEcran;
            this.AssistantParoi = new AssistantParoi();
            InitDataMembers();

            // Rc and R defaults are applied after InitDataMembers, which creates the Data objects
            // these assignments write to.
            RigiditeCylindriqueSection.Value = RIGIDITECYLINDRIQUE_DEFAULT_VALUE;
            Rayon.Value = RAYON_DEFAULT_VALUE;
        }

        /// <summary>
        /// Each call keeps existing Data and only ensures it is initialized with its symbol, unit
        /// type and the boolean flag; it runs again in every CheckIntegrity.
        /// </summary>
        private void InitDataMembers()
        {
            NiveauTeteSection = Data.GetInitializedData(NiveauTeteSection, "z0", EnumDataType.DistanceCote, false);
            NiveauBaseSection = Data.GetInitializedData(NiveauBaseSection, "zf", EnumDataType.DistanceCote, false);
            Rayon = Data.GetInitializedData(Rayon, "R", EnumDataType.DistanceCote, false);
            ProduitInertieSection = Data.GetInitializedData(ProduitInertieSection, "EI", EnumDataType.ProduitInertie, true);
            PoidsPropreSection = Data.GetInitializedData(PoidsPropreSection, "W", EnumDataType.PoidsSurfacique, true);
            RigiditeCylindriqueSection = Data.GetInitializedData(RigiditeCylindriqueSection, "Rc", EnumDataType.RigiditeCylindrique, true);
        }

        /// <summary>
        /// Vérif integrité
        /// </summary>
        public override bool CheckIntegrity()
        {
            // Errors from a previous check are discarded first, so HasError reflects only this
            // run.
            ErrorMessages.Clear();
            InitDataMembers();

            //4.0 : masquage de l'approfondissement du jeu d'action pour la version externe
            if (Configuration.ModeInterneExterne == Configuration.EnumInterne.Externe && TypeModif == EnumTypeModifGeometrieEcran.Approfondissement)
                TypeModif = EnumTypeModifGeometrieEcran.Rehausse;

            CheckIntegrityEI();
            CheckIntegrityPP();
            // zf is resolved before z0: for a raise zf is forced from the wall top, and the z0
            // check then compares against that same top.
            CheckIntegrityZf();
            CheckIntegrityRc();
            CheckIntegrityR();
            CheckIntegrityZ0();

            // A section of zero height is rejected; the void test stops two empty levels from
            // matching each other.
            if (NiveauTeteSection.Value == NiveauBaseSection.Value && !Data.IsNullOrVoid(NiveauBaseSection))
            {
                AddError(NiveauTeteSection, "RehausseEcranPanel.Z0ZfIdentiques");
                AddError(NiveauBaseSection, "RehausseEcranPanel.Z0ZfIdentiques");
            }

            // Cas où on cherche à désactiver un écran entier
            if (TypeModif == EnumTypeModifGeometrieEcran.Desactivation &&
                NiveauTeteSection.Value == ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.CoteTeteEcran.Value &&
                NiveauBaseSection.Value == ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetNiveauPiedEcran().Value)
            {
                AddError(NiveauTeteSection, "RehausseEcranPanel.DesactivationEcranEntier");
                AddError(NiveauBaseSection, "RehausseEcranPanel.DesactivationEcranEntier");
            }

            return (!HasError);
        }

        /// <summary>
        /// Permet de récupérer le type de désactivation liés à la phase de l'action
        /// </summary>
        /// <returns></returns>
        public EnumTypeModifGeometrieEcran GetTypeDesactivation()
        {
            // A deactivation starting at the current top or ending at the current foot shortens
            // the wall from one end and is reported as a raise-type change; any other span is an
            // inner deactivation. The comparison is between level values.
            var topWall = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetTopWallValueIncludingRehausses(ParentPhase.ParentPhasage, ParentPhase.NumeroPhase, this);
            if (!Data.IsNullOrVoid(topWall) && NiveauTeteSection.Value == topWall.Value)
                return EnumTypeModifGeometrieEcran.Rehausse;
            var bottomWall = ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetBottomWallValueIncludingApprofondissement(ParentPhase.ParentPhasage, ParentPhase.NumeroPhase, this);
            if (!Data.IsNullOrVoid(bottomWall) && NiveauBaseSection.Value == bottomWall.Value)
                return EnumTypeModifGeometrieEcran.Rehausse;
            else
                return EnumTypeModifGeometrieEcran.Desactivation;
        }
        /// <summary>
        /// Permet de récupérer les chaines de caractères de cet action à imprimer 
        /// </summary>
        /// <returns>List<string></returns>
        public override List<string> GetStringToPrint(bool forElu)
        {
            List<string> listForPrint = new List<string>();

            //Ajout de l'intitulé de la section d'écran
            listForPrint.Add(string.Format("{0}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.{1}", GetType().Name.ToString(), TypeModif.ToString())), LocalizedGroup.Controls]));
            //Ajout du niveau de tete
            switch (TypeModif)
            {
                // Only the level the user types is printed: zf for a deepening, z0 for a raise,
                // both for a deactivation.
                case EnumTypeModifGeometrieEcran.Approfondissement:
                    listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.NiveauBaseSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                        NiveauBaseSection.DisplayUnitAndValue));
                    break;
                case EnumTypeModifGeometrieEcran.Desactivation:
                    listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.NiveauTeteSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                        NiveauTeteSection.DisplayUnitAndValue));
                    listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.NiveauBaseSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                        NiveauBaseSection.DisplayUnitAndValue));
                    break;
                case EnumTypeModifGeometrieEcran.Rehausse:
                    listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.NiveauTeteSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                        NiveauTeteSection.DisplayUnitAndValue));
                    break;
            }


            //Ajout des autres données
            if (TypeModif != EnumTypeModifGeometrieEcran.Desactivation)
            {
                listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.ProduitInertieSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                    ProduitInertieSection.DisplayUnitAndValue));

                // Self weight is only printed when ULS checks are enabled in the project options.
                if (ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.PoidsPropreSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                        PoidsPropreSection.DisplayUnitAndValue));
                }

                if (ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique)
                {
                    listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.EnceinteCylindrique", GetType().Name.ToString())), LocalizedGroup.Controls],
                        Project.Localizer[string.Format("CommonMessages.{0}", (EnceinteCylindrique) ? "Oui" : "Non"), LocalizedGroup.Messages]));

                    if (EnceinteCylindrique)
                        listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.RigiditeCylindriqueSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                            RigiditeCylindriqueSection.DisplayUnitAndValue));

                    if (EnceinteCylindrique)
                        listForPrint.Add(string.Format("\t{0} {1}", Project.Localizer[(string.Format("KreaPrintSynthPhas.{0}.RayonSection", GetType().Name.ToString())), LocalizedGroup.Controls],
                            Rayon.DisplayUnitAndValue));
                }
            }

            return listForPrint;
        }
        /// <summary>
        /// Init d'une action à parti d'une ligne du fihcier V3
        /// </summary>
        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {

            // Old file columns: 2 is the head level, 3 the EI and 5 the Rc; there is no self
            // weight column, so W keeps its initialized value.
            NiveauTeteSection.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
            ProduitInertieSection.Value = oLine.ParametreValueConverted(3, EnumDataType.ProduitInertie);
            //Poids propre non présent
            RigiditeCylindriqueSection.Value = oLine.ParametreValueConverted(5, EnumDataType.RigiditeCylindrique);
        }

        #region Themed action name
        /// <summary>
        /// Renvoi le nom du type d'action localise ,a utiliser dans l IHM
        /// </summary>
        /// <returns></returns>
        public override string GetLocalizedActionName()
        {
            return Project.Localizer["EnumComboActionsStructureEcran.RehausseEcran", LocalizedGroup.Enumerations];
        }
        #endregion

    }
}
