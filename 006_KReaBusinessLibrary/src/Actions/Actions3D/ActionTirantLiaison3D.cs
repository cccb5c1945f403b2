/*
 * Models a 3D tie-rod link between two wall nodes as a phase action that can activate, modify or
 * deactivate a link. CheckIntegrity is the main entry point. It first makes sure the Data members
 * exist. Then, by activation type, it validates geometry, mechanical inputs and the targeted
 * earlier link. Last, it forces thermal defaults when 3D thermal effects are off. RaideurK derives
 * a stiffness from ES and the two node positions on every read. GetInitialAction builds a fake
 * activation copy with zero ES that mirrors the link's nodes and settings.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System.Collections.Generic;
using System.Linq;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    public sealed class ActionTirantLiaison3D : ActionDesactivable, IDoubleCoordinateAction
    {
        #region Champs communs avec les actions scellées

        //Commun
        /// <summary>
        /// Rigidité axiale (ES) du tirant.
        /// </summary>
        public Data RigiditeAxiale { get; set; }
        /// <summary>
        /// Modifier la precontrainte.
        /// </summary>
        public bool ModifierPrecontrainte { get; set; }
        /// <summary>
        /// Précontrainte imposée au tirant.
        /// </summary>
        public Data Precontrainte { get; set; }
        /// <summary>
        /// Modifier le comportement elasto.
        /// </summary>
        public bool ModifierComportementElasto { get; set; }
        /// <summary>
        /// Force admissible de traction.
        /// </summary>
        public Data EffortAdmissibleTraction { get; set; }
        /// <summary>
        /// Temperature and α are validated in CheckMechData. CheckIntegrity then overwrites them
        /// with fixed values unless the active project is 3D with thermal effects on.
        /// </summary>
        public Data Temperature { get; set; }
        public Data CoefficientDilatationThermiqueLineique { get; set; }

        #endregion

        #region Champs spécifiques a ActionLiaison

        //Spécifique
        /// <summary>
        /// Coordonnées du premier noeud de la liaison.
        /// </summary>
        public ScreenPointCoordinates Noeud1 { get; set; } = new ScreenPointCoordinates();
        /// <summary>
        /// Coordonnées du deuxième noeud de la liaison.
        /// </summary>
        public ScreenPointCoordinates Noeud2 { get; set; } = new ScreenPointCoordinates();

        /// <summary>
        /// Stiffness of the link: its axial stiffness ES over its length between the two nodes
        /// (void when the nodes coincide or are not placed).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Data RaideurK
        {
            // A new Data is built on every read. The void Data is returned when ES or either
            // node's GlobalX is void, or when ComputeRaideurK yields no value.
            get
            {
                Data raideur = new Data("K", EnumDataType.Raideur, false);
                // The project is found through the parent chain, falling back to the active
                // project when the action is not attached to a phase of a project.
                Project project = ParentPhase?.ParentPhasage?.ParentDonneesProjet?.ParentProject ?? Project.ActiveProject;
                if (project?.Structure3D != null)
                {
                    // Global coordinates are filled from the structure before they are read.
                    // Without a Structure3D they are left as they are.
                    Noeud1.EnsureGlobalCoordinates(project);
                    Noeud2.EnsureGlobalCoordinates(project);
                }
                if (DataHelper.IsNullOrVoid(RigiditeAxiale) || DataHelper.IsNullOrVoid(Noeud1.GlobalX) || DataHelper.IsNullOrVoid(Noeud2.GlobalX))
                    return raideur;
                // Each node's LevelPoint serves as the Z coordinate of its Point3D.
                double? k = Tools.ComputeRaideurK(new Meshers.Models.Point3D(Noeud1.GlobalX.Value, Noeud1.GlobalY.Value, Noeud1.LevelPoint.Value),
                                                  new Meshers.Models.Point3D(Noeud2.GlobalX.Value, Noeud2.GlobalY.Value, Noeud2.LevelPoint.Value),
                                                  RigiditeAxiale.Value);
                if (k.HasValue)
                    raideur.Value = k.Value;
                return raideur;
            }
        }

        #endregion

        #region Constructeurs
        /// <summary>
        /// Constructeur par défaut d'une action tirant.
        /// </summary>
        public ActionTirantLiaison3D() { }

        /// <summary>
        /// Constructeur avec la phase parente comme paramètre
        /// </summary>
        public ActionTirantLiaison3D(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            // Only this constructor sets the type, the default Activer state and the data members.
            // The parameterless one, which XmlSerializer requires, leaves them until
            // CheckIntegrity calls InitDataMembers.
            InitInfos();
        }
        #endregion

        #region Méthodes publiques
        /// <summary>
        ///  Vérification de la cohérence de l'action.
        /// </summary>
        public override bool CheckIntegrity()
        {
            // Runs first so every Data member read or written below exists, including after
            // deserialization through the parameterless constructor.
            InitDataMembers();
            // Clearing first means errors from earlier runs do not carry over into this pass.
            ErrorMessages.Clear();
            // Modifier falls into both blocks: it re-validates geometry and mechanics and also
            // needs a valid target.
            if (TypeActivation == EnumActiverDesactiver.Activer ||
                TypeActivation == EnumActiverDesactiver.Modifier)
            {
                CheckGeomData();
                CheckMechData();
            }
            if (TypeActivation == EnumActiverDesactiver.Desactiver ||
                TypeActivation == EnumActiverDesactiver.Modifier)
            {
                ValidateTargetAction();
            }

            // This test reads the active project, not the parent chain. It runs after
            // CheckMechData, so an entered temperature or coefficient is replaced by 20 and
            // 0.00001 whenever thermal effects are not in use.
            if (!(Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true &&
                  Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D))
            {
                Temperature.Value = 20;
                CoefficientDilatationThermiqueLineique.Value = 0.00001;
            }


            return !HasError;
        }

        /// <summary>
        /// Validates the two abscissae and a single level that both nodes then share.
        /// </summary>
        private void CheckGeomData()
        {
            var verifiedZ = DataHelper.CheckDataFormat(Noeud1.LevelPoint, ErrorMessages);
            var verifiedAbsc1 = DataHelper.CheckDataFormat(Noeud1.AbscissePoint, ErrorMessages);
            var verifiedAbsc2 = DataHelper.CheckDataFormat(Noeud2.AbscissePoint, ErrorMessages);
            // The full parent chain is dereferenced without null checks, so the action must belong
            // to a phase of a project that has a Structure3D.
            var coteTete = ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.CoteTete;
            var coteBase = ProjectHelper.GetWallBottomAtPhase(ParentPhase);
            // Example: with head level 0 and wall bottom -12, a Z of -5 passes and a Z of 1 adds
            // the out-of-wall error. A void Z skips the range test.
            if (!verifiedZ.IsNullOrVoid() && !IsBetween(verifiedZ, coteTete, coteBase))
            {
                AddError(Noeud1.LevelPoint, "TirantLiaisonPanel.ZHorsEcran");
            }
            // These copies happen even when a check failed or returned void, unlike the guarded
            // copies in CheckMechData.
            Noeud1.AbscissePoint.CopyFrom(verifiedAbsc1);
            Noeud2.AbscissePoint.CopyFrom(verifiedAbsc2);
            Noeud1.LevelPoint.CopyFrom(verifiedZ);
            // Node 2 takes node 1's verified level, so both ends of the link sit at the same Z and
            // only node 1's level is ever validated.
            Noeud2.LevelPoint.CopyFrom(verifiedZ);
        }

        /// <summary>
        /// Each value is replaced by its checked form only when that form is not void, so a
        /// rejected entry keeps its previous content. The check itself reports into ErrorMessages.
        /// </summary>
        private void CheckMechData()
        {
            var verifiedRigiditeAxiale = DataHelper.CheckDataFormat(RigiditeAxiale, ErrorMessages);
            if (!verifiedRigiditeAxiale.IsNullOrVoid())
            {
                RigiditeAxiale.CopyFrom(verifiedRigiditeAxiale);
            }
            var verifiedTemp3D = DataHelper.CheckDataFormat(Temperature, ErrorMessages);
            if (!verifiedTemp3D.IsNullOrVoid())
            {
                Temperature.CopyFrom(verifiedTemp3D);
            }
            var verifiedAlphaTTemp3D = DataHelper.CheckDataFormat(CoefficientDilatationThermiqueLineique, ErrorMessages);
            if (!verifiedAlphaTTemp3D.IsNullOrVoid())
            {
                CoefficientDilatationThermiqueLineique.CopyFrom(verifiedAlphaTTemp3D);
            }

            // P and Fadm,tr are checked only when their modify flags are set; otherwise whatever
            // they hold is left untouched.
            if (ModifierPrecontrainte)
            {
                var verifiedPrecontrainte = DataHelper.CheckDataFormat(Precontrainte, ErrorMessages);
                if (!verifiedPrecontrainte.IsNullOrVoid())
                {
                    Precontrainte.CopyFrom(verifiedPrecontrainte);
                }
            }
            if (ModifierComportementElasto)
            {
                var verifiedEffMax = DataHelper.CheckDataFormat(EffortAdmissibleTraction, ErrorMessages);
                if (!verifiedEffMax.IsNullOrVoid())
                {
                    EffortAdmissibleTraction.CopyFrom(verifiedEffMax);
                }
            }
        }

        /// <summary>
        /// Requires ActionCible to be among the active tie-rod link actions at this phase, matched
        /// by Identifiant. Otherwise the target is cleared and a no-selection error is added.
        /// </summary>
        private void ValidateTargetAction()
        {
            var activeActions = ActionHelper.GetActionsActivesAtPhase(ParentPhase.ParentPhasage, EnumActions.TirantLiaison3D, ParentPhase, true, this).OfType<KReaAction>().ToList();
            if (ActionCible == null || !KReaAction.SearchActionInListDesactivableByGuid(activeActions, ActionCible.Identifiant))
            {
                ActionCible = null;
                AddError(null, "TirantLiaisonPanel.AucuneSelection");
            }
        }

        /// <summary>
        /// Inclusive range test with sup as the upper bound and inf as the lower one. Any void
        /// argument counts as inside, so missing data never raises the range error.
        /// </summary>
        private static bool IsBetween(Data val, Data sup, Data inf)
        {
            if (val.IsNullOrVoid() || sup.IsNullOrVoid() || inf.IsNullOrVoid()) return true;
            return sup.Value >= val.Value && val.Value >= inf.Value;
        }
        #endregion

        #region Autres Méthodes privées
        private void InitInfos()
        {
            TypeAction = EnumActions.TirantLiaison3D;
            TypeActivation = EnumActiverDesactiver.Activer;
            InitDataMembers();
        }

        /// <summary>
        /// Assigns every Data member through GetInitializedData with its symbol and data type.
        /// CheckIntegrity and GetInitialAction call it before touching these members.
        /// </summary>
        private void InitDataMembers()
        {
            Temperature = DataHelper.GetInitializedData(Temperature, "T", EnumDataType.Temperature);
            CoefficientDilatationThermiqueLineique = DataHelper.GetInitializedData(CoefficientDilatationThermiqueLineique, "α", EnumDataType.ParVariationTemperature);

            RigiditeAxiale = DataHelper.GetInitializedData(RigiditeAxiale, "ES", EnumDataType.Effort);
            Precontrainte = DataHelper.GetInitializedData(Precontrainte, "P", EnumDataType.Effort);
            EffortAdmissibleTraction = DataHelper.GetInitializedData(EffortAdmissibleTraction, "Fadm,tr", EnumDataType.Effort);
        }

        /// <summary>
        /// The title key is built from the runtime type name and the activation type. Activer lists
        /// ES, plus P and Fadm,tr depending on the two modify flags. Desactiver prints only the
        /// title. Modifier prints the title and a fixed symbol line rather than values.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            ILocalizer localizer = Project.Localizer;
            List<string> stringToReturn = new List<string>();
            switch (TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    stringToReturn.Add($"{localizer[$"KreaPrintSynthPhas.{GetType().Name}.Activer", LocalizedGroup.Controls]} n°{NumeroAction}");
                    stringToReturn.Add("\tES = " + RigiditeAxiale.DisplayValueAndUnit);
                    if (ModifierPrecontrainte) stringToReturn.Add("\tP = " + Precontrainte.DisplayValueAndUnit);
                    if (ModifierComportementElasto) stringToReturn.Add("\tFadm,tr = " + EffortAdmissibleTraction.DisplayValueAndUnit);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    stringToReturn.Add($"{localizer[$"KreaPrintSynthPhas.{GetType().Name}.Desactiver", LocalizedGroup.Controls]} n°{NumeroAction}");
                    break;
                case EnumActiverDesactiver.Modifier:
                    stringToReturn.Add($"{localizer[$"KreaPrintSynthPhas.{GetType().Name}.Modifier", LocalizedGroup.Controls]} n°{NumeroAction}");
                    stringToReturn.Add("\tΔK / ΔP / ΔFadm,tr");
                    break;
            }
            return stringToReturn;
        }

        /// <summary>
        /// Both node levels get the same transposition, so the shared level set by CheckGeomData
        /// still holds.
        /// </summary>
        public override void Transpose(double refValue)
        {
            Noeud1.LevelPoint.Transpose(refValue);
            Noeud2.LevelPoint.Transpose(refValue);
        }

        public override string GetLocalizedActionName()
        {
            return TypeAction.LocalizedString();
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
        }

        /// <summary>
        /// True only when the project's link anchoring method is EnDeuxTemps and this action
        /// modifies prestress. It reads the parent chain without null checks.
        /// </summary>
        public override bool HasCurrentDoubleActivation => ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrageTirantLiaison == EnumMethodeAncrage.EnDeuxTemps && ModifierPrecontrainte;

        /// <summary>
        /// Returns a new Activer action with the same Identifiant, phase, nodes, side and parameter
        /// values, marked IsFakeActivation. InitDataMembers runs first so the copy's Data members
        /// exist before CopyFrom writes into them.
        /// </summary>
        public override KReaAction GetInitialAction()
        {
            var action = new ActionTirantLiaison3D { ParentPhase = ParentPhase, Identifiant = Identifiant };
            action.InitDataMembers();

            action.Noeud1.CopyFrom(Noeud1);
            action.Noeud2.CopyFrom(Noeud2);
            action.TypeActivation = EnumActiverDesactiver.Activer;
            action.Identifiant = Identifiant;
            action.CoteApplication = CoteApplication;
            action.TypeAction = EnumActions.TirantLiaison3D;


            action.ModifierPrecontrainte = ModifierPrecontrainte;
            action.Precontrainte.CopyFrom(Precontrainte);
            action.ModifierComportementElasto = ModifierComportementElasto;
            action.EffortAdmissibleTraction.CopyFrom(EffortAdmissibleTraction);
            action.Temperature.CopyFrom(Temperature);
            action.CoefficientDilatationThermiqueLineique.CopyFrom(CoefficientDilatationThermiqueLineique);

            // ES is forced to 0 after the other values are copied, whatever this action holds.
            action.RigiditeAxiale.Value = 0;
            action.IsFakeActivation = true;

            return action;
        }

        #endregion
    }
}
