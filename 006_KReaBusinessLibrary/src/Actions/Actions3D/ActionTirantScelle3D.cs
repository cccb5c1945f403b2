/*
 * Defines an anchor placed at one wall node in a 3D project, and a row wrapper used to edit
 * several anchors as a table. ActionTirantScelle3D extends the generic anchor action. It maps the
 * application level to its node, adds the inclination β, validates the node and rejects a second
 * active anchor at the same coordinates. It prints its settings by activation type. For
 * deactivation and modification, it takes its node from the targeted anchor.
 * ActionTirantScelle3DMultipleLine holds one anchor per row, exposes its values as short
 * properties, syncs the row number from the action number, and turns off the elastoplastic option
 * when Fmax is zero.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    public class ActionTirantScelle3D : ActionTirant, ITirantAncrage3D, ISingleCoordinateAction
    {
        /// <summary>
        /// The wall number comes from the node. A value of -1 there means no wall is selected,
        /// which CheckIntegrity reports for activations.
        /// </summary>
        public int NumeroEcran => Noeud.NumeroEcran;
        public Data InclinaisonTirantPlanVertical { get; set; }

        /// <summary>
        /// The inherited level property is backed by the node's LevelPoint, so base-class code
        /// reading or setting it works on the node directly.
        /// </summary>
        public override Data NiveauApplication
        {
            get => Noeud.LevelPoint;
            set => Noeud.LevelPoint = value;
        }

        public ScreenPointCoordinates Noeud { get; set; } = new ScreenPointCoordinates();

        /// <summary>
        /// The side of the anchor as the anchors' table of the print shows it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string CoteApplicationDisplay => Project.Localizer[$"KreaPrintSynthPhas.Action.{CoteApplication}", LocalizedGroup.Controls];

        /// <summary>
        /// Always true for this action type, unlike the link action, where it depends on project
        /// options and the prestress flag.
        /// </summary>
        public override bool HasCurrentDoubleActivation => true;

        #region Constructeurs
        /// <summary>
        /// Sets only the action type. The phase constructor also passes the phase to the base
        /// constructor.
        /// </summary>
        public ActionTirantScelle3D()
        {
            TypeAction = EnumActions.TirantScelle3D;
        }

        public ActionTirantScelle3D(Phase parentPhase)
            : base(parentPhase)
        {
            TypeAction = EnumActions.TirantScelle3D;
        }
        #endregion

        public Assistants.AssistantTirant3d AssistantTirant3d { get; set; }

        #region Méthodes publiques
        /// <summary>
        /// Each label comes from the localizer, keyed on the runtime type name, and falls back to a
        /// literal symbol when the lookup yields null. Activer prints z, X, Y, K, P, α and β, plus
        /// Lu and Ls when the project performs ELU checks, and Fmax under the elastoplastic option.
        /// Modifier prints K, P only when prestress changes, and Fmax under the same option.
        /// Desactiver prints the title alone.
        /// </summary>
        public override List<string> GetStringToPrint(bool forElu)
        {
            ILocalizer localizer = Project.Localizer;
            List<string> stringToReturn = new List<string>();
            bool onDecompte = ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU;

            switch (TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    stringToReturn.Add(
                        $"{localizer[$"KreaPrintSynthPhas.{GetType().Name}.Activer", LocalizedGroup.Controls]} {localizer[$"KreaPrintSynthPhas.Action.{CoteApplication}", LocalizedGroup.Controls]} n°{NumeroAction}");
                    stringToReturn.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Noeud.LevelPoint", LocalizedGroup.Controls] ?? "z") + " = " + Noeud.LevelPoint.DisplayValueAndUnit);
                    stringToReturn.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Noeud.GlobalX", LocalizedGroup.Controls] ?? "X") + " = " + Noeud.GlobalX.DisplayValueAndUnit);
                    stringToReturn.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Noeud.GlobalY", LocalizedGroup.Controls] ?? "Y") + " = " + Noeud.GlobalY.DisplayValueAndUnit);
                    stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Raideur", LocalizedGroup.Controls] ?? "K") + " = " + Raideur.DisplayValueAndUnit);
                    stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Precontrainte", LocalizedGroup.Controls] ?? "P") + " = " + Precontrainte.DisplayValueAndUnit);
                    stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Angle", LocalizedGroup.Controls] ?? "α") + " = " + Angle.DisplayValueAndUnit);
                    stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.InclinaisonTirantPlanVertical", LocalizedGroup.Controls] ?? "β") + " = " + InclinaisonTirantPlanVertical.DisplayValueAndUnit);
                    if (onDecompte)
                    {
                        stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.LongueurUtile", LocalizedGroup.Controls] ?? "Lu") + " = " + LongueurUtile.DisplayValueAndUnit);
                        stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.LongueurScellement", LocalizedGroup.Controls] ?? "Ls") + " = " + LongueurScellement.DisplayValueAndUnit);
                    }
                    if (OptionElastoplastique)
                    {
                        stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.EffortMaximal", LocalizedGroup.Controls] ?? "Fmax") + " = " + EffortMaximal.DisplayValueAndUnit);
                    }
                    break;
                case EnumActiverDesactiver.Desactiver:
                    stringToReturn.Add($"{localizer[$"KreaPrintSynthPhas.{GetType().Name}.Desactiver", LocalizedGroup.Controls]} n°{NumeroAction}");
                    break;
                case EnumActiverDesactiver.Modifier:
                    stringToReturn.Add(
                        $"{localizer[$"KreaPrintSynthPhas.{GetType().Name}.Modifier", LocalizedGroup.Controls]} {localizer[$"KreaPrintSynthPhas.Action.{CoteApplication}", LocalizedGroup.Controls]} n°{NumeroAction}");
                    stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Raideur", LocalizedGroup.Controls] ?? "K") + " = " + Raideur.DisplayValueAndUnit);
                    if (ChangePrecontrainte) stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.Precontrainte", LocalizedGroup.Controls] ?? "P") + " = " + Precontrainte.DisplayValueAndUnit);
                    if (OptionElastoplastique)
                    {
                        stringToReturn.Add("\t" + (localizer[$"KreaPrintSynthPhas.{GetType().Name}.EffortMaximal", LocalizedGroup.Controls] ?? "Fmax") + " = " + EffortMaximal.DisplayValueAndUnit);
                    }
                    break;
            }
            return stringToReturn;
        }
        #endregion

        #region Méthodes privées
        /// <summary>
        /// Raideur is the only member initialized with the extra true argument, and here it is
        /// typed as an effort. β is initialized alongside the inherited anchor values.
        /// </summary>
        protected override void InitDataMembers()
        {
            Raideur = DataHelper.GetInitializedData(Raideur, "K", EnumDataType.Effort, true);
            Precontrainte = DataHelper.GetInitializedData(Precontrainte, "P", EnumDataType.Effort);
            Angle = DataHelper.GetInitializedData(Angle, "α", EnumDataType.Angle);
            LongueurUtile = DataHelper.GetInitializedData(LongueurUtile, "Lu", EnumDataType.DistanceCote);
            LongueurScellement = DataHelper.GetInitializedData(LongueurScellement, "Ls", EnumDataType.DistanceCote);
            EffortMinimal = DataHelper.GetInitializedData(EffortMinimal, "Fmin", EnumDataType.Effort);
            EffortMaximal = DataHelper.GetInitializedData(EffortMaximal, "Fmax", EnumDataType.Effort);
            InclinaisonTirantPlanVertical = DataHelper.GetInitializedData(InclinaisonTirantPlanVertical, "β", EnumDataType.Angle);
        }

        public override bool CheckIntegrity()
        {
            // The base result is discarded; this method returns !HasError after its own checks.
            base.CheckIntegrity();

            if (TypeActivation == EnumActiverDesactiver.Activer)
            {
                if (Noeud.NumeroEcran == -1)
                {
                    AddError(null, "CommonErrors.EcranNonSelectionne");
                }
                // β is replaced by its checked form only when that form is not void.
                var verifiedInclinasion = DataHelper.CheckDataFormat(InclinaisonTirantPlanVertical, ErrorMessages);
                if (!verifiedInclinasion.IsNullOrVoid())
                {
                    InclinaisonTirantPlanVertical.CopyFrom(verifiedInclinasion);
                }
                // Node validation reports into the same ErrorMessages list, using the parent
                // phase.
                Noeud.CheckIntegrity(ErrorMessages, ParentPhase);

                // Vérification que deux ancrages ne sont pas l'un au dessus de l'autre (même coordonnées) ou au même endroit
                var anchors = ActionHelper
                    .GetActionsActivesAtPhase(ParentPhase.ParentPhasage, EnumActions.TirantScelle3D, ParentPhase, true, this)
                    .Cast<ActionTirantScelle3D>()
                    .ToList();

                // Example: if AreSameCoordinates matches the second of three active anchors, the
                // loop stops at index 1 and exactly one duplication error is added, however many
                // other anchors would match.
                if (anchors != null && anchors.Count > 0)
                {
                    int index = 0;
                    var noClash = true;
                    // The loop stops at the first anchor with identical coordinates and the negated
                    // flag then triggers the duplication error.
                    while (noClash == true && index < anchors.Count)
                    {
                        var otherAnchor = anchors[index].Noeud;
                        noClash = !Noeud.AreSameCoordinates(otherAnchor);
                        index++;
                    }
                    if (!noClash)
                    {
                        AddError(null, "CommonErrors.AncrageDuplication");
                    }
                }
            }
            else
            {
                // Deactivate and modify actions take the target anchor's node, so printing and
                // later use see the target's position. No node check is done in this branch.
                if (ActionCible is ActionTirantScelle3D tirantScelle)
                {
                    Noeud.CopyFrom(tirantScelle.Noeud);
                }
            }

            return !HasError;
        }

        /// <summary>
        /// Builds a fake activation: a new anchor with the same identifier, phase, node, side,
        /// working mode, flags and parameter values. Its stiffness is forced to 0 and
        /// IsFakeActivation is set. InitDataMembers runs first so CopyFrom has members to write
        /// into.
        /// </summary>
        public override KReaAction GetInitialAction()
        {
            var action = new ActionTirantScelle3D();
            action.InitDataMembers();

            action.ParentPhase = ParentPhase;
            action.Identifiant = Identifiant;
            action.Noeud.CopyFrom(Noeud);
            action.CoteApplication = CoteApplication;
            action.ModeTravail = ModeTravail;
            action.OptionElastoplastique = OptionElastoplastique;
            action.ChangePrecontrainte = ChangePrecontrainte;
            action.InclinaisonTirantPlanVertical.CopyFrom(InclinaisonTirantPlanVertical);

            action.Precontrainte.CopyFrom(Precontrainte);
            action.Angle.CopyFrom(Angle);
            action.LongueurUtile.CopyFrom(LongueurUtile);
            action.LongueurScellement.CopyFrom(LongueurScellement);
            action.EffortMinimal.CopyFrom(EffortMinimal);
            action.EffortMaximal.CopyFrom(EffortMaximal);
            action.Raideur.Value = 0;
            action.IsFakeActivation = true;

            return action;
        }

        #endregion
    }

    public class ActionTirantScelle3DMultipleLine
    {
        /// <summary>
        /// The row number shown for the line. CheckIntegrity overwrites it with the anchor's action
        /// number.
        /// </summary>
        internal Data _number;

        public ActionTirantScelle3D TirantAction { get; set; }
        public EnumCoteParoi CoteAncrage { get; set; }
        /// <summary>
        /// Initializes only the row number. TirantAction stays null until set, which CheckIntegrity
        /// and GetStringToPrint treat as an empty row.
        /// </summary>
        public ActionTirantScelle3DMultipleLine()
        {
            _number = DataHelper.GetInitializedData(_number, "Number", EnumDataType.Entier);
        }

        /// <summary>
        /// New rows start with prestress change and the elastoplastic option on. CheckIntegrity
        /// turns the latter off again when Fmax is zero.
        /// </summary>
        public ActionTirantScelle3DMultipleLine(Phase parentPhase) : this()
        {
            TirantAction = new ActionTirantScelle3D(parentPhase);

            TirantAction.ChangePrecontrainte = true;
            TirantAction.OptionElastoplastique = true;
        }

        /// <summary>
        /// These properties return the anchor's own Data objects, so edits through them change the
        /// anchor. They need TirantAction to be set.
        /// </summary>
        public Data Number => _number;
        public Data Z => TirantAction.Noeud.LevelPoint;
        public Data X => TirantAction.Noeud.GlobalX;
        public Data Y => TirantAction.Noeud.GlobalY;
        public Data K => TirantAction.Raideur;
        public Data P => TirantAction.Precontrainte;
        public Data Alpha => TirantAction.Angle;
        public Data Beta => TirantAction.InclinaisonTirantPlanVertical;
        public Data Fmax => TirantAction.EffortMaximal;

        public bool CheckIntegrity()
        {
            if (TirantAction == null) return false;

            // The number is synced before validation, so it is updated even when the anchor check
            // fails.
            _number.Value = TirantAction.NumeroAction;

            if (!TirantAction.CheckIntegrity()) return false;

            try
            {
                // Example: an Fmax of 0 or 5e-13 turns the option off and drops Fmax from the
                // print, while 0.001 keeps it. Any exception here makes the row invalid.
                if (TirantAction.EffortMaximal != null && IsZero(TirantAction.EffortMaximal.Value))
                {
                    TirantAction.OptionElastoplastique = false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The 1e-12 tolerance treats tiny rounding residues as zero.
        /// </summary>
        private static bool IsZero(double v) => Math.Abs(v) < 1e-12;

        /// <summary>
        /// Uses a fixed French header and symbol labels instead of the localizer. The Fmax line
        /// appears only under the elastoplastic option.
        /// </summary>
        public List<string> GetStringToPrint()
        {
            if (TirantAction == null) return new List<string>();

            var p = new List<string>();
            p.Add($"\tTirant scellé n°{TirantAction.NumeroAction} :");
            p.Add("\t\tz = " + (Z?.DisplayValueAndUnit ?? TirantAction.Noeud.LevelPoint.DisplayValueAndUnit));
            p.Add("\t\tX = " + TirantAction.Noeud.GlobalX.DisplayValueAndUnit);
            p.Add("\t\tY = " + TirantAction.Noeud.GlobalY.DisplayValueAndUnit);
            p.Add("\t\tK = " + TirantAction.Raideur.DisplayValueAndUnit);
            p.Add("\t\tP = " + TirantAction.Precontrainte.DisplayValueAndUnit);
            p.Add("\t\tα = " + TirantAction.Angle.DisplayValueAndUnit);
            p.Add("\t\tβ = " + TirantAction.InclinaisonTirantPlanVertical.DisplayValueAndUnit);
            if (TirantAction.OptionElastoplastique)
            {
                p.Add("\t\tFmax = " + TirantAction.EffortMaximal.DisplayValueAndUnit);
            }

            return p;
        }
    }
}
