/*
 * Defines an excavation action in a 3D project that sets an excavation level on one side of the
 * wall for one screen number. The phase constructor picks the side: the right side if a left-side
 * excavation already exists in the phase, otherwise the left. CheckIntegrity parses the level and
 * checks it against two references: the soil top from the previous phase on that side and screen,
 * and the wall bottom. It also rejects another excavation or backfill on the same side whose
 * screens overlap. The remaining overrides print the action, import it from a data line and shift
 * its level.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System.Collections.Generic;
using static KReaBusinessLibrary.ConvertibleData.DataHelper;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    public class ActionExcavation3D : ActionExcavationEau, IChoiceScreen
    {
        public ActionExcavation3D()
        {
        }

        public int NumeroEcran { get; set; }

        public ActionExcavation3D(Phase parentPhase)
        {
            this.ParentPhase = parentPhase;
            this.TypeAction = EnumActions.Excavation3D;
            if (ActionHelper.ExisteAction(parentPhase, EnumActions.Excavation3D, EnumCoteParoi.Gauche, null))
            {
                this.CoteApplication = EnumCoteParoi.Droite;
            }
            else
            {
                this.CoteApplication = EnumCoteParoi.Gauche;
            }
            // The level starts as an empty elevation Data named zh; InitValues then completes
            // initialization.
            this.NiveauExcavation = new Data("zh", EnumDataType.DistanceCote, false);
            this.InitValues();
        }

        public override bool CheckIntegrity()
        {
            this.ErrorMessages.Clear();

            // The level comparisons only run when the level parses to a non-blank value. Otherwise
            // only the format errors remain.
            Data oData = DataHelper.CheckDataFormat(this.NiveauExcavation, this.ErrorMessages, "");

            if (!DataHelper.IsNullOrVoid(oData))
            {
                this.NiveauExcavation.CopyFrom(oData);

                // The soil top is read from the previous phase, so this excavation is checked
                // against the ground before this phase's changes.
                Data niveauSol = this.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(this.CoteApplication, this.ParentPhase.PreviousPhase, true, true, false, this.NumeroEcran);
                if (!DataHelper.IsNullOrVoid(niveauSol))
                {
                    // The excavation must be at or below the soil top. The project's
                    // TypeProjetCotesProfondeurs option is passed so the comparison follows the
                    // project's level convention.
                    if (!KReaBusinessLibrary.Helpers.SoilHelper.Point1EstEnDessousOuMemeNiveauQuePoint2(oData, niveauSol, this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                        this.AddError(this.NiveauExcavation, "ExcavationEauPanel.ZhSupNiveauSol");
                }
                else
                {
                    this.AddError(this.NiveauExcavation, "ExcavationEauPanel.AucunSolDefini");
                }

                Data pWallBottom = ProjectHelper.GetWallBottomAtPhase(this.ParentPhase, null);
                // A missing wall bottom is an error too, and so is an excavation level below the
                // bottom.
                if (DataHelper.IsNullOrVoid(pWallBottom) || KReaBusinessLibrary.Helpers.SoilHelper.Point1EstEnDessousDePoint2(oData, pWallBottom, this.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                {
                    this.AddError(this.NiveauExcavation, "ExcavationEauPanel.ZhInfEcran");
                }
            }

            // Conflit existant avec un remblaiement
            foreach (var action in this.ParentPhase.Actions)
            {
                if (action is ActionRemblaiement3D remblai)
                {
                    if (this.CoteApplication == remblai.CoteApplication)
                    {
                        if ((this.NumeroEcran == 0) || (remblai.NumeroEcran == 0) || (this.NumeroEcran == remblai.NumeroEcran))
                        {
                            this.AddError(null, "CommonErrors.CoteApplicationNonDisponible3d");
                            remblai.AddError(null, "CommonErrors.CoteApplicationNonDisponible3d");
                            break;
                        }
                    }
                }
                else if (action is ActionExcavation3D excav
                         && !ReferenceEquals(action, this)
                         && this.CoteApplication == excav.CoteApplication)
                {
                    // Two excavations on one side conflict when one covers all screens or both share a screen;
                    // distinct numbered screens may coexist.
                    if ((this.NumeroEcran == 0) || (excav.NumeroEcran == 0) || (this.NumeroEcran == excav.NumeroEcran))
                    {
                        this.AddError(null, "CommonErrors.CoteApplicationNonDisponible3d");
                        excav.AddError(null, "CommonErrors.CoteApplicationNonDisponible3d");
                        break;
                    }

                }
            }

            return !this.HasError;
        }

        public override string GetLocalizedActionName()
        {
            return this.TypeAction.LocalizedString();
        }

        public override System.Collections.Generic.List<string> GetStringToPrint(bool forElu)
        {
            List<string> results = new List<string>()
            {
                string.Format("{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}", this.GetType().Name.ToString()), Localization.LocalizedGroup.Controls], Project.Localizer[string.Format("KreaPrintSynthPhas.ActionExcavationEau.{0}", this.CoteApplication.ToString()), Localization.LocalizedGroup.Controls]),
                string.Format("\t{0} {1}", Project.Localizer[string.Format("KreaPrintSynthPhas.{0}.NiveauExcavation", this.GetType().Name.ToString()), Localization.LocalizedGroup.Controls], this.NiveauExcavation.DisplayUnitAndValue)
            };
            return results;
        }

        public override void InitFromDataLineDescriptor(IDataLineDescriptor oLine)
        {
            // Parameter 1 equal to INTERIEUR maps to the left side. Any other value, including a
            // blank one, maps to the right.
            if (oLine.Parametres(1) == "INTERIEUR")
                this.CoteApplication = EnumCoteParoi.Gauche;
            else
                this.CoteApplication = EnumCoteParoi.Droite;

            this.NiveauExcavation.Value = oLine.ParametreValueConverted(2, EnumDataType.DistanceCote);
        }

        public override void Transpose(double refValue)
        {
            // Only the excavation level depends on the reference, so it is the one value shifted.
            this.NiveauExcavation.Transpose(refValue);
        }
    }
}
