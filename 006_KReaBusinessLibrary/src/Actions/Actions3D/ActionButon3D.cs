/*
 * Models a buton action in a 3D project, placed between two screen points at one shared level. A
 * phase can activate it, deactivate it, or modify an earlier buton. CheckIntegrity first validates
 * geometry and mechanical values for activations and modifications. It then confirms the target
 * action for deactivations and modifications. A modification next inherits from its target every
 * value it was not asked to change, and finally the thermal values are pinned to fixed defaults
 * when 3D thermal effects are off. GetStringToPrint renders the action as localized report lines,
 * and GetInitialAction rebuilds an activation from a modification. ActionButon3DMultipleLine wraps
 * one action as a table row whose properties alias the action's own Data objects.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using static KReaBusinessLibrary.ConvertibleData.DataHelper;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    public sealed class ActionButon3D : ActionDesactivable, IDoubleCoordinateAction
    {
        public Data Temperature { get; set; }

        public Data CoefficientDilatationThermiqueLineique { get; set; }

        public bool ModifierPrecontrainte { get; set; }

        public Data Precontrainte { get; set; }

        public bool TravailEnTraction { get; set; }

        public bool ModifierComportementElasto { get; set; }

        public Data EffortAdmissibleCompression { get; set; }

        public Data EffortAdmissibleTraction { get; set; }

        public Data RigiditeAxiale { get; set; }

        /// <summary>
        /// Both nodes are created here, so they exist even after the parameterless constructor. The
        /// validation and CopyFrom calls below dereference them without null checks.
        /// </summary>
        public ScreenPointCoordinates Noeud1 { get; set; } = new ScreenPointCoordinates();

        public ScreenPointCoordinates Noeud2 { get; set; } = new ScreenPointCoordinates();


        /// <summary>
        /// Only Noeud1 and Noeud2 exist after this constructor; every Data property stays null
        /// until InitDataMembers runs, which is why GetInitialAction calls it right after
        /// construction.
        /// </summary>
        public ActionButon3D()
            : base()
        {
        }

        /// <summary>
        /// Sets the type to Buton3D, starts as an activation, and creates all Data members, so an
        /// action built here is ready for CheckIntegrity.
        /// </summary>
        public ActionButon3D(Phase parentPhase)
        {
            this.ParentPhase = parentPhase;
            this.InitInfos();
        }

        /// <summary>
        /// Errors are cleared and rebuilt on each call. Steps run in a fixed order: field checks,
        /// then target validation, then inheritance from the target, then the thermal override.
        /// Because ValidateTargetAction can null ActionCible, the inheritance step only runs once
        /// the target has been confirmed.
        /// </summary>
        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();

            // Activations and modifications both carry their own geometry and mechanical values,
            // so both are checked; a deactivation carries none.
            switch (this.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                case EnumActiverDesactiver.Modifier:
                    {
                        this.CheckGeomData();
                        this.CheckMechData();
                    }
                    break;
                default:
                    break;
            }

            // Deactivating or modifying needs an existing buton to act on; an activation has no
            // target.
            switch (this.TypeActivation)
            {
                case EnumActiverDesactiver.Desactiver:
                case EnumActiverDesactiver.Modifier:
                    {
                        this.ValidateTargetAction();
                    }
                    break;
                default:
                    break;
            }

            // A modification takes its nodes from the target, so the geometry checked earlier is
            // replaced here. Value groups whose Modifier flag is off come from the target too.
            if (this.TypeActivation == EnumActiverDesactiver.Modifier)
            {
                ActionButon3D actionButon = this.ActionCible as ActionButon3D;
                if (actionButon != null)
                {
                    Noeud1.CopyFrom(actionButon.Noeud1);
                    Noeud2.CopyFrom(actionButon.Noeud2);

                    // With ModifierPrecontrainte off, the target's prestress is kept rather than
                    // the blank or stale value on this action.
                    if (!ModifierPrecontrainte)
                        Precontrainte.CopyFrom(actionButon.Precontrainte);

                    // The two admissible forces and the traction flag move together as one
                    // elasto-plastic group.
                    if (!ModifierComportementElasto)
                    {
                        EffortAdmissibleCompression.CopyFrom(actionButon.EffortAdmissibleCompression);
                        EffortAdmissibleTraction.CopyFrom(actionButon.EffortAdmissibleTraction);
                        TravailEnTraction = actionButon.TravailEnTraction;
                    }

                    // The coefficient is always inherited, which is why CheckMechData skips
                    // checking it for modifications.
                    CoefficientDilatationThermiqueLineique.CopyFrom(actionButon.CoefficientDilatationThermiqueLineique);

                    // A temperature typed on the modification wins; only a blank one falls back to
                    // the target's.
                    if (DataHelper.IsNullOrVoid(Temperature))
                        Temperature.CopyFrom(actionButon.Temperature);
                }
            }

            // Unless thermal effects are enabled and the project type is Projet3D,
            // non-modification actions get T = 20 and α = 1e-05, overwriting any input. A missing
            // project or options counts as thermal effects off. Modifications keep the values
            // inherited above.
            if (!((Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D ?? false) && Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D) && TypeActivation != EnumActiverDesactiver.Modifier)
            {
                Temperature.Value = 20d;
                CoefficientDilatationThermiqueLineique.Value = 1e-05;
            }

            // Success depends only on HasError, so any error added by the helpers or by other
            // actions makes this false.
            return !this.HasError;
        }

        private void CheckGeomData()
        {
            this.Noeud1.CheckIntegrity(this.ErrorMessages, this.ParentPhase, "");
            // Noeud2 is given Noeud1's level before its own check, so the two nodes always share
            // one level and Noeud2's level input is ignored.
            this.Noeud2.LevelPoint.CopyFrom(this.Noeud1.LevelPoint);
            this.Noeud2.CheckIntegrity(this.ErrorMessages, this.ParentPhase, "");

            // The duplicate search only applies to new activations; a modification reuses its
            // target's nodes and would always match it.
            if (this.TypeActivation == EnumActiverDesactiver.Activer)
            {
                IEnumerable<ActionButon3D> actions = ActionHelper.GetActionsActivesAtPhase(
                        this.ParentPhase.ParentPhasage, EnumActions.Buton3D, this.ParentPhase, true, this)
                    .Cast<ActionButon3D>();

                var oButons = actions.ToList();
                if (oButons != null && oButons.Count > 0)
                {
                    int i = 0;
                    bool aucunDoublon = true;
                    // The loop stops at the first match. Node order is ignored: an existing buton
                    // from A to B and a new one from B to A count as duplicates.
                    while (aucunDoublon && i < oButons.Count)
                    {
                        ScreenPointCoordinates oNoeud1Buton = oButons[i].Noeud1;
                        ScreenPointCoordinates oNoeud2Buton = oButons[i].Noeud2;
                        aucunDoublon = !(oNoeud1Buton.AreSameCoordinates(this.Noeud1) && oNoeud2Buton.AreSameCoordinates(this.Noeud2)
                                || oNoeud1Buton.AreSameCoordinates(this.Noeud2) && oNoeud2Buton.AreSameCoordinates(this.Noeud1));
                        i++;
                    }

                    if (!aucunDoublon)
                    {
                        this.AddError(null, "CommonErrors.AncrageDuplication");
                    }
                }
            }

            // Both ends on the same screen number are rejected, whatever their coordinates.
            if (this.Noeud1.NumeroEcran == this.Noeud2.NumeroEcran)
            {
                this.AddError(null, "CommonErrors.EcransIdentiques");
            }

        }

        /// <summary>
        /// Each field goes through CheckDataFormat, which appends format errors to ErrorMessages. A
        /// non-blank result is copied back into the field, so later steps see the parsed value.
        /// </summary>
        private void CheckMechData()
        {
            // Température
            Data oData = DataHelper.CheckDataFormat(this.Temperature, this.ErrorMessages, "");
            if (!DataHelper.IsNullOrVoid(oData))
            {
                this.Temperature.CopyFrom(oData);
            }

            // Coefficient de dilatation thermique linéique
            // modification du buton 3d en cours de calcul INTERDITE
            if (this.TypeActivation != EnumActiverDesactiver.Modifier)
            {
                oData = DataHelper.CheckDataFormat(this.CoefficientDilatationThermiqueLineique, this.ErrorMessages, "");
                if (!DataHelper.IsNullOrVoid(oData))
                {
                    this.CoefficientDilatationThermiqueLineique.CopyFrom(oData);
                }
            }

            // Rigidité Axiale
            oData = DataHelper.CheckDataFormat(this.RigiditeAxiale, this.ErrorMessages, "");
            // A blank axial stiffness on a modification falls back to the target's. This runs
            // before ValidateTargetAction, so the type pattern also covers a null target.
            if (!DataHelper.IsNullOrVoid(oData))
            {
                this.RigiditeAxiale.CopyFrom(oData);
            }
            else if (this.TypeActivation == EnumActiverDesactiver.Modifier && this.ActionCible is ActionButon3D actionButon3dCible)
            {
                this.RigiditeAxiale.CopyFrom(actionButon3dCible.RigiditeAxiale);
            }

            // Précontrainte
            if (this.ModifierPrecontrainte)
            {
                oData = DataHelper.CheckDataFormat(this.Precontrainte, this.ErrorMessages, "");
                if (!DataHelper.IsNullOrVoid(oData))
                {
                    this.Precontrainte.CopyFrom(oData);
                }
            }

            // Comportement élasto-plastique
            if (this.ModifierComportementElasto)
            {
                // Both admissible forces are checked whenever the elasto-plastic group is enabled,
                // even if TravailEnTraction is false.
                oData = DataHelper.CheckDataFormat(this.EffortAdmissibleCompression, this.ErrorMessages, "");
                if (!DataHelper.IsNullOrVoid(oData))
                {
                    this.EffortAdmissibleCompression.CopyFrom(oData);
                }

                oData = DataHelper.CheckDataFormat(this.EffortAdmissibleTraction, this.ErrorMessages, "");
                if (!DataHelper.IsNullOrVoid(oData))
                {
                    this.EffortAdmissibleTraction.CopyFrom(oData);
                }
            }

        }

        /// <summary>
        /// The target passes only if its Identifiant matches one of the Buton3D actions that
        /// GetActionsActivesAtPhase returns for this phase.
        /// </summary>
        private void ValidateTargetAction()
        {
            // Collecte de toutes les actions éventuellement désactivables
            List<KReaAction> allActions = ActionHelper.GetActionsActivesAtPhase(
                    this.ParentPhase.ParentPhasage, EnumActions.Buton3D, this.ParentPhase, true, this)
                .OfType<KReaAction>()
                .ToList();

            // Vérification de l'action cible
            if (this.ActionCible == null || !KReaAction.SearchActionInListDesactivableByGuid(allActions, this.ActionCible.Identifiant))
            {
                // Clearing the target makes the inheritance block in CheckIntegrity skip, so no
                // values are copied from an invalid target.
                this.ActionCible = null;
                this.AddError(null, "ButonSimplifiePanel.AucuneSelection");
            }
        }

        private void InitInfos()
        {
            this.TypeAction = EnumActions.Buton3D;
            this.TypeActivation = EnumActiverDesactiver.Activer;
            this.InitDataMembers();
        }

        private void InitDataMembers()
        {
            // Each Data member gets its display symbol and unit type. Temperature is the only one
            // given an initial value, 0.
            this.CoefficientDilatationThermiqueLineique = DataHelper.GetInitializedData(this.CoefficientDilatationThermiqueLineique, "α", EnumDataType.ParVariationTemperature, false);
            this.Temperature = DataHelper.GetInitializedData(this.Temperature, "T", 0d, EnumDataType.Temperature, false);
            this.Precontrainte = DataHelper.GetInitializedData(this.Precontrainte, "P", EnumDataType.Effort, false);
            this.EffortAdmissibleCompression = DataHelper.GetInitializedData(this.EffortAdmissibleCompression, "Fadm,cp", EnumDataType.Effort, false);
            this.EffortAdmissibleTraction = DataHelper.GetInitializedData(this.EffortAdmissibleTraction, "Fadm,tr", EnumDataType.Effort, false);
            this.RigiditeAxiale = DataHelper.GetInitializedData(this.RigiditeAxiale, "ES", EnumDataType.Effort, false);
        }

        /// <summary>
        /// Each label is looked up under KreaPrintSynthPhas.&lt;type name&gt;.&lt;key&gt;, falling
        /// back to a plain symbol when the localizer returns null. Tabs give the indent level. An
        /// activation prints full geometry; a deactivation prints only its header line; a
        /// modification prints ES, the enabled optional groups and T, but not α, since α is always
        /// inherited.
        /// </summary>
        public override System.Collections.Generic.List<string> GetStringToPrint(bool forElu)
        {
            Localization.ILocalizer localizer = Project.Localizer;

            List<string> results = new List<string>();

            switch (this.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    {
                        results.Add($"{localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Activer", LocalizedGroup.Controls]} n°{this.NumeroAction}");

                        // Géométrie
                        results.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud.LevelPoint", LocalizedGroup.Controls] ?? "z") + " = " + this.Noeud1.LevelPoint.DisplayValueAndUnit);
                        results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud1", LocalizedGroup.Controls] ?? "Nœud 1") + ":");
                        results.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud1.GlobalX", LocalizedGroup.Controls] ?? "xA") + " = " + this.Noeud1.GlobalX.DisplayUnitAndValue);
                        results.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud1.GlobalY", LocalizedGroup.Controls] ?? "yA") + " = " + this.Noeud1.GlobalY.DisplayUnitAndValue);
                        results.Add("\t\t" + $"{localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud.NumeroEcran", LocalizedGroup.Controls] ?? "Écran"} = {this.Noeud1.NumeroEcran}");
                        results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud2", LocalizedGroup.Controls] ?? "Nœud 2") + ":");
                        results.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud2.GlobalX", LocalizedGroup.Controls] ?? "xB") + " = " + this.Noeud2.GlobalX.DisplayValueAndUnit);
                        results.Add("\t\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud2.GlobalY", LocalizedGroup.Controls] ?? "yB") + " = " + this.Noeud2.GlobalY.DisplayValueAndUnit);
                        results.Add("\t\t" + $"{localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Noeud.NumeroEcran", LocalizedGroup.Controls] ?? "Écran"} = {this.Noeud2.NumeroEcran}");

                        results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.RigiditeAxiale", LocalizedGroup.Controls] ?? "ES") + " = " + this.RigiditeAxiale.DisplayValueAndUnit);

                        if (this.ModifierPrecontrainte)
                        {
                            results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Precontrainte", LocalizedGroup.Controls] ?? "P") + " = " + this.Precontrainte.DisplayValueAndUnit);
                        }
                        if (this.ModifierComportementElasto)
                        {
                            results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.EffortAdmissibleCompression", LocalizedGroup.Controls] ?? "Fadm,cp") + " = " + this.EffortAdmissibleCompression.DisplayValueAndUnit);
                            // The traction limit only appears when the buton works in traction,
                            // even though it is validated regardless.
                            if (this.TravailEnTraction)
                            {
                                results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.EffortAdmissibleTraction", LocalizedGroup.Controls] ?? "Fadm,tr") + " = " + this.EffortAdmissibleTraction.DisplayValueAndUnit);
                            }
                        }

                        // Thermal values are only shown when they are actually used. Otherwise
                        // CheckIntegrity has replaced them with fixed defaults that would mislead
                        // the reader.
                        if ((Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D ?? false) && (Project.ActiveProject?.ProjectOptions?.TypeProjet ?? default(EnumTypeProjet)) == EnumTypeProjet.Projet3D)
                        {
                            results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Temperature", LocalizedGroup.Controls] ?? "T") + " = " + this.Temperature.DisplayValueAndUnit);
                            results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.CoefficientDilatationThermiqueLineique", LocalizedGroup.Controls] ?? "α") + " = " + this.CoefficientDilatationThermiqueLineique.DisplayValueAndUnit);
                        }
                    }
                    break;
                case EnumActiverDesactiver.Desactiver:
                    {
                        results.Add($"{localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Desactiver", LocalizedGroup.Controls]} n°{this.NumeroAction}");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    {
                        results.Add($"{localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Modifier", LocalizedGroup.Controls]} n°{this.NumeroAction}");

                        results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.RigiditeAxiale", LocalizedGroup.Controls] ?? "ES") + " = " + this.RigiditeAxiale.DisplayValueAndUnit);

                        if (this.ModifierPrecontrainte)
                        {
                            results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Precontrainte", LocalizedGroup.Controls] ?? "P") + " = " + this.Precontrainte.DisplayValueAndUnit);
                        }
                        if (this.ModifierComportementElasto)
                        {
                            results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.EffortAdmissibleCompression", LocalizedGroup.Controls] ?? "Fadm,cp") + " = " + this.EffortAdmissibleCompression.DisplayValueAndUnit);
                            if (this.TravailEnTraction)
                            {
                                results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.EffortAdmissibleTraction", LocalizedGroup.Controls] ?? "Fadm,tr") + " = " + this.EffortAdmissibleTraction.DisplayValueAndUnit);
                            }
                        }

                        if ((Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D ?? false) && (Project.ActiveProject?.ProjectOptions?.TypeProjet ?? default(EnumTypeProjet)) == EnumTypeProjet.Projet3D)
                        {
                            results.Add("\t" + (localizer[$"KreaPrintSynthPhas.{this.GetType().Name}.Temperature", LocalizedGroup.Controls] ?? "T") + " = " + this.Temperature.DisplayValueAndUnit);
                        }

                        break;
                    }
                default:
                    break;
            }

            return results;
        }

        /// <summary>
        /// Only the shared level is shifted; horizontal coordinates do not depend on the reference
        /// value.
        /// </summary>
        public override void Transpose(double refValue)
        {
            this.Noeud1.LevelPoint.Transpose(refValue);
            this.Noeud2.LevelPoint.Transpose(refValue);
        }

        public override string GetLocalizedActionName()
        {
            return this.TypeAction.LocalizedString();
        }

        // Si on a pas coché la précontrainte, on fait directement 1 seul phasage
        // Si la méthode de calcul est "en 2 temps", il faut 2 actions apparaîtrons dans ce cas
        public override bool HasCurrentDoubleActivation => this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrageButonSimplifie == EnumMethodeAncrage.EnDeuxTemps
                                                            && this.ModifierPrecontrainte && !DataHelper.IsNullOrVoid(this.Precontrainte);

        /// <summary>
        /// Builds an activation standing in for this action, sharing its Identifiant. It copies the
        /// nodes, prestress, elasto-plastic group and thermal values, and is flagged
        /// IsFakeActivation. InitDataMembers must run first, because the parameterless constructor
        /// leaves the Data members null and CopyFrom would fail on them.
        /// </summary>
        public override KReaAction GetInitialAction()
        {
            var action = new ActionButon3D();
            action.InitDataMembers();

            action.ParentPhase = this.ParentPhase;
            action.Identifiant = this.Identifiant;
            action.TypeActivation = EnumActiverDesactiver.Activer;
            action.TypeAction = this.TypeAction;

            action.Noeud1.CopyFrom(this.Noeud1);
            action.Noeud2.CopyFrom(this.Noeud2);

            action.ModifierPrecontrainte = this.ModifierPrecontrainte;
            action.Precontrainte.CopyFrom(this.Precontrainte);

            action.ModifierComportementElasto = this.ModifierComportementElasto;
            action.EffortAdmissibleCompression.CopyFrom(this.EffortAdmissibleCompression);
            action.EffortAdmissibleTraction.CopyFrom(this.EffortAdmissibleTraction);
            action.TravailEnTraction = this.TravailEnTraction;

            action.CoefficientDilatationThermiqueLineique.CopyFrom(this.CoefficientDilatationThermiqueLineique);
            action.Temperature.CopyFrom(this.Temperature);

            action.IsFakeActivation = true;

            return action;
        }
    }

    /// <summary>
    /// A table row wrapper: the row's Data properties return the wrapped action's own objects, so
    /// editing a cell edits the action directly.
    /// </summary>
    public class ActionButon3DMultipleLine
    {
        public ActionButon3D ButonAction { get; set; }

        internal Data _number;

        public ActionButon3DMultipleLine()
        {
            // Number is an integer Data owned by the row, not by the action, and is refreshed from
            // NumeroAction on each check.
            this._number = DataHelper.GetInitializedData(this._number, "Number", EnumDataType.Entier, false);
        }

        public ActionButon3DMultipleLine(Phase parentPhase)
            : this()
        {
            // Rows always have prestress, traction and elasto-plastic limits enabled, so every
            // column is meaningful.
            this.ButonAction = new ActionButon3D(parentPhase)
            {
                ModifierPrecontrainte = true,
                TravailEnTraction = true,
                ModifierComportementElasto = true
            };
        }

        public Data Number => this._number;

        /// <summary>
        /// The row edits only Noeud1's level; CheckGeomData later copies it onto Noeud2.
        /// </summary>
        public Data Z => this.ButonAction.Noeud1.LevelPoint;

        public Data X1 => this.ButonAction.Noeud1.GlobalX;
        public Data Y1 => this.ButonAction.Noeud1.GlobalY;

        public Data X2 => this.ButonAction.Noeud2.GlobalX;
        public Data Y2 => this.ButonAction.Noeud2.GlobalY;

        public Data ES => this.ButonAction.RigiditeAxiale;

        public Data P => this.ButonAction.Precontrainte;

        public bool TravailTraction { get => this.ButonAction.TravailEnTraction; set => this.ButonAction.TravailEnTraction = value; }
        public Data FadmCp => this.ButonAction.EffortAdmissibleCompression;

        public Data FadmTr => this.ButonAction.EffortAdmissibleTraction;

        public Data Temperature => this.ButonAction.Temperature;

        public Data Alpha => this.ButonAction.CoefficientDilatationThermiqueLineique;

        /// <summary>
        /// Returns false when there is no action. The two Modifier flags are set back to true on
        /// every check, so prestress and admissible forces are always validated for a row even if
        /// the flags were changed on the action.
        /// </summary>
        public bool CheckIntegrity()
        {
            if (this.ButonAction == null) return false;

            this._number.Value = this.ButonAction.NumeroAction;

            this.ButonAction.ModifierPrecontrainte = true;
            this.ButonAction.ModifierComportementElasto = true;

            if (!this.ButonAction.CheckIntegrity()) return false;


            return true;
        }

        public System.Collections.Generic.List<string> GetStringToPrint()
        {
            if (this.ButonAction == null)
                return new System.Collections.Generic.List<string>();

            var results = new System.Collections.Generic.List<string>();

            // Labels here are fixed symbols, not localized. Unlike the action's own printout, P is
            // printed unconditionally.
            results.Add($"\tButon n°{this.ButonAction.NumeroAction} :");

            results.Add("\t\tz = " + (this.Z?.DisplayValueAndUnit ?? this.ButonAction.Noeud1.LevelPoint.DisplayValueAndUnit));
            // This printout uses the GlobalX and GlobalY that the grid edits for x and y.
            results.Add("\t\tx1 = " + this.ButonAction.Noeud1.GlobalX.DisplayValueAndUnit);
            results.Add("\t\ty1 = " + this.ButonAction.Noeud1.GlobalY.DisplayValueAndUnit);
            results.Add("\t\tx2 = " + this.ButonAction.Noeud2.GlobalX.DisplayValueAndUnit);
            results.Add("\t\ty2 = " + this.ButonAction.Noeud2.GlobalY.DisplayValueAndUnit);

            results.Add("\t\tES = " + this.ButonAction.RigiditeAxiale.DisplayValueAndUnit);
            results.Add("\t\tP = " + this.ButonAction.Precontrainte.DisplayValueAndUnit);

            if (this.ButonAction.ModifierComportementElasto)
            {
                results.Add("\t\tFadm,cp = " + this.ButonAction.EffortAdmissibleCompression.DisplayValueAndUnit);

                if (this.ButonAction.TravailEnTraction)
                    results.Add("\t\tFadm,tr = " + this.ButonAction.EffortAdmissibleTraction.DisplayValueAndUnit);
            }

            // A missing project type defaults to SimpleEcran, so thermal lines are omitted when
            // options are absent.
            if ((Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D ?? false)
                && (Project.ActiveProject?.ProjectOptions?.TypeProjet ?? EnumTypeProjet.SimpleEcran)
                        == EnumTypeProjet.Projet3D)
            {
                results.Add("\t\tT = " + this.ButonAction.Temperature.DisplayValueAndUnit);
                results.Add("\t\tα = " + this.ButonAction.CoefficientDilatationThermiqueLineique.DisplayValueAndUnit);
            }

            return results;
        }
    }
}
