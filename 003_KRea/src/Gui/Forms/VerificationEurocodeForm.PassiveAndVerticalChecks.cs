/*
 * Fills the passive-resistance and vertical-balance sections of the Eurocode verification dialog
 * from a phase's ULS results. Each method first chooses which result to show. That is the envelope
 * from GetResultatEluForCombinaisons when the combinations group is visible and "Combinaisons" is
 * selected, and otherwise the phase's own ResultatsELU. It then branches on the result's runtime
 * type, ResultatsELUMEL or ResultatsELUMISS, and that type decides which panel and which set of
 * labels is filled. The two methods read the same combination selector and write to separate
 * controls, and neither reads what the other writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms.Enums;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms
{
    public partial class VerificationEurocodeForm : DialogForm
    {
        #region Private Methods

        /// <summary>
        /// Refreshes the passive-resistance panel for the given phase. When the phase has no
        /// results, it only blanks four labels and leaves panel visibility and every other label as
        /// last set.
        /// </summary>
        private void UpdateIhmDefautButee(Phase phase)
        {
            // These are cleared first so that a phase without results shows them blank rather than
            // the previous phase's values. The other labels are overwritten only inside the result
            // branches below.
            lblCoteButeeMEL.Text = "";
            lblResultatFbF0.Text = "";
            lblFbF0.Text = "";
            lblCmdCtd.Text = "";

            // Everything after this depends on the phase having results; the meaning of the true
            // argument is defined by Phase.HasResults.
            if (phase.HasResults(true))
            {
                // The MEL and MISS cases are two separate type tests on the same result, not an
                // else chain; each one shows its own panel and hides the other.
                if (phase.ResultatsELU is ResultatsELUMEL)
                {
                    ResultatsELUMEL resultatsELUMEL;
                    // When the combinations group is shown and "Combinaisons" is selected, the
                    // envelope result replaces the phase's own result; a combination result of
                    // another type (the empty one given when ELU checks are off) leaves the phase's
                    // own result.
                    if (gbxCombinaisons.Visible && (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons)
                        resultatsELUMEL = GetResultatEluForCombinaisons() as ResultatsELUMEL ?? (ResultatsELUMEL)phase.ResultatsELU;
                    else
                        resultatsELUMEL = (ResultatsELUMEL)phase.ResultatsELU;

                    string strSens;

                    // Every side other than Droite is shown with the left-side wording.
                    if (resultatsELUMEL.coteButee == EnumCoteParoi.Droite)
                        strSens = Project.Localizer["VerificationEurocodeForm.Control.lblCoteButeeDroite", LocalizedGroup.DialogsForms];
                    else
                        strSens = Project.Localizer["VerificationEurocodeForm.Control.lblCoteButeeGauche", LocalizedGroup.DialogsForms];

                    // Mono Ancrage
                    panelDefButeeMEL.Visible = true;
                    // The MEL panel is shown and the MISS panel hidden here; the MISS branch below
                    // does the opposite.
                    defButeeMISSPanel.Visible = false;

                    // Method D is the default and is kept when the phase has no MEL action. In
                    // that case the figure is not changed and the information message at the end
                    // keeps its previous visibility.
                    ActionCoefficientMEL.EnumCalculMEL calculMEL = ActionCoefficientMEL.EnumCalculMEL.MethodeD;
                    // The MEL action supplies the calculation method the user asked for. The
                    // displayed method may differ from it, as worked out just below.
                    var actionCoefficientMEL = ActionHelper.GetActionMEL(phase);
                    if (actionCoefficientMEL != null)
                    {
                        calculMEL = actionCoefficientMEL.CalculMEL;
                        // If method D was asked for but did not succeed, the display falls back to
                        // method F. For example, an action set to MethodeD with MethodeDReussie
                        // false gives calculMEL = MethodeF, the F figure, no Zn panel and a
                        // visible information message.
                        if (calculMEL.Equals(ActionCoefficientMEL.EnumCalculMEL.MethodeD)
                            && resultatsELUMEL.VerifDefButMEL.MethodeDReussie == false)
                            calculMEL = ActionCoefficientMEL.EnumCalculMEL.MethodeF;
                        // The figure matches the displayed method, so after a fallback it shows
                        // the F case even though D was requested.
                        pbx_CB_MEL.Image = calculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF
                            ? Resources.figure_mel_f_contre_butee
                            : Resources.figure_mel_d_contre_butee;
                    }

                    // Z0 is the zero-pressure point; Zc, F0, Fb and the ratio below all come from
                    // the same VerifDefButMEL object.
                    lblZ0.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.PointPressionNulle.DisplayValueAndUnit}";
                    // A void zero-moment point means no Zc exists. The Zc and F0 lines then use
                    // error style and inequality wording (Zc < Zp, F0 > Fb) in place of values.
                    if (resultatsELUMEL.VerifDefButMEL.PointMomentNul.IsVoid)
                    {
                        lblZc.MessageType = EnumMessageType.ErrorMessage;
                        lblZc.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.DialogsForms]} < {Project.Localizer["VerificationEurocodeForm.Control.lblZp", LocalizedGroup.DialogsForms]}";

                        lblF0.MessageType = EnumMessageType.ErrorMessage;
                        lblF0.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.DialogsForms]} = {Project.Localizer["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.DialogsForms]} - {Project.Localizer["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.DialogsForms]} > {Project.Localizer["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.DialogsForms]}";
                    }
                    else
                    {
                        // Message types are reset on this path too, because the labels keep the
                        // style set by the previous update.
                        lblZc.MessageType = EnumMessageType.SimpleMessage;
                        lblZc.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.PointMomentNul.DisplayValueAndUnit}";

                        lblF0.MessageType = EnumMessageType.SimpleMessage;
                        lblF0.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.DialogsForms]} = {Project.Localizer["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.DialogsForms]} - {Project.Localizer["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.FicheMinimale.DisplayValueAndUnit}";
                    }

                    // Zp is read from the project's initial screen-foot level rather than from the
                    // result object.
                    lblZp.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblZp", LocalizedGroup.DialogsForms]} = {phase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial().DisplayValueAndUnit}";
                    lblFb.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.DialogsForms]} = {Project.Localizer["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.DialogsForms]} - {Project.Localizer["VerificationEurocodeForm.Control.lblZp", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.FicheDisponible.DisplayValueAndUnit}";

                    // This is the embedment-length check. Its threshold of 1.2 is interpolated
                    // with the current culture, so under a comma-decimal culture it reads "1,2".
                    if (!resultatsELUMEL.VerifDefButMEL.EstJustifieHauteurFiche)
                    {
                        // Without Zc no ratio can be computed. The line then states "Fb / F0 <
                        // 1.2", and the equilibrium-point note uses the text meant for a void Zc.
                        if (resultatsELUMEL.VerifDefButMEL.PointMomentNul.IsVoid)
                        {
                            lblFbF0.Text =
                                $@"{Project.Localizer["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.DialogsForms]} / {Project.Localizer["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.DialogsForms]} < {1.2}";
                            lblPointEquilibre.Text = Project.Localizer[
                                "VerificationEurocodeForm.Control.lblPointEquilibre", LocalizedGroup.DialogsForms];
                        }
                        else
                        {
                            // With a Zc the failing ratio value from RapportF0Fb is shown, and the
                            // note switches to the wording for a non-void Zc.
                            lblFbF0.Text =
                                $@"{Project.Localizer["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.DialogsForms]} / {Project.Localizer["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.RapportF0Fb.DisplayValueAndUnit}";
                            lblPointEquilibre.Text =
                                Project.Localizer["VerificationEurocodeForm.Control.lblPointEquilibreZcNonNul", LocalizedGroup.DialogsForms];
                        }

                        // Both ratio labels take the error style whichever of the two failure
                        // texts was chosen above.
                        lblFbF0.MessageType = EnumMessageType.ErrorMessage;

                        lblResultatFbF0.MessageType = EnumMessageType.ErrorMessage;
                        lblResultatFbF0.Text = $@"< {1.2}";
                        pbxResultatFbF0.Image = Resources.ValidationKo;
                        // The equilibrium-point note is visible only when the embedment check
                        // fails.
                        lblPointEquilibre.Visible = true;
                    }
                    else
                    {
                        lblFbF0.MessageType = EnumMessageType.OKMessage;
                        lblFbF0.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.DialogsForms]} / {Project.Localizer["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.RapportF0Fb.DisplayValueAndUnit}";

                        lblResultatFbF0.MessageType = EnumMessageType.OKMessage;
                        // On success the result label states the bound reached (≥ 1.2) rather than
                        // the ratio, which lblFbF0 already shows.
                        lblResultatFbF0.Text = $@"≥ {1.2}";
                        pbxResultatFbF0.Image = Resources.ValidationOk;
                        lblPointEquilibre.Visible = false;
                    }

                    // The Zn panel applies only when method D is the one displayed, so a fallback
                    // to F hides it.
                    znPanel.Visible = calculMEL.Equals(ActionCoefficientMEL.EnumCalculMEL.MethodeD);

                    // Zn is filled even when its panel is hidden, so switching the method later
                    // needs no extra refresh of this text.
                    lblZn.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblZn", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.PointTransition.DisplayValueAndUnit}";

                    // Ctd is the counter-resistance needed for horizontal force balance; Cmd below
                    // is compared against it.
                    lblCtd.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblCtd", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.DisplayValueAndUnit}";

                    // The caption names the level up to which the mobilisable counter-resistance
                    // is counted: Zn for method D and Zc for method F.
                    if (calculMEL.Equals(ActionCoefficientMEL.EnumCalculMEL.MethodeD))
                        lblContreButeeMobilisable.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblContreButeeMobilisable", LocalizedGroup.DialogsForms]} {Project.Localizer["VerificationEurocodeForm.Control.lblZn", LocalizedGroup.DialogsForms]} :";
                    else
                        lblContreButeeMobilisable.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblContreButeeMobilisable", LocalizedGroup.DialogsForms]} {Project.Localizer["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.DialogsForms]} :";

                    // Cmd is read from ContreButeeMobilisableZn whichever method is displayed;
                    // only the caption above changes with the method.
                    lblCmd.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblCmd", LocalizedGroup.DialogsForms]} = {resultatsELUMEL.VerifDefButMEL.ContreButeeMobilisableZn.DisplayValueAndUnit}";

                    // Counter-resistance check: when justified, the label shows "Cmd ≥ Ctd" in OK
                    // style; otherwise it shows "Cmd < Ctd" as an error.
                    if (resultatsELUMEL.VerifDefButMEL.EstJustifieContreButee)
                    {
                        lblCmdCtd.MessageType = EnumMessageType.OKMessage;
                        // The bold font is built from the form's current font.
                        lblCmdCtd.Font = new Font(Font, FontStyle.Bold);
                        lblCmdCtd.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblCmd", LocalizedGroup.DialogsForms]} ≥ {Project.Localizer["VerificationEurocodeForm.Control.lblCtd", LocalizedGroup.DialogsForms]}";
                        pbxResultatCmdCtd.Image = Resources.ValidationOk;
                    }
                    else
                    {
                        lblCmdCtd.MessageType = EnumMessageType.ErrorMessage;
                        lblCmdCtd.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblCmd", LocalizedGroup.DialogsForms]} < {Project.Localizer["VerificationEurocodeForm.Control.lblCtd", LocalizedGroup.DialogsForms]}";
                        pbxResultatCmdCtd.Image = Resources.ValidationKo;
                    }

                    // The mobilisation factor is shown as given by the result, with no check
                    // applied to it here.
                    lblAlpha.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblAlpha", LocalizedGroup.DialogsForms]} {resultatsELUMEL.VerifDefButMEL.FacteurMobilisation.DisplayValueAndUnit}";

                    // 1ere ligne du panel
                    lblCoteButeeMEL.Text = strSens;

                    // Ligne résultat du panel
                    if (resultatsELUMEL.VerifDefButMEL.EstJustifie)
                        lblDefautButee.Text =
                            Project.Localizer["VerificationEurocodeForm.Control.lblDefautButeeJustifie", LocalizedGroup.DialogsForms];
                    else
                        lblDefautButee.Text =
                            Project.Localizer["VerificationEurocodeForm.Control.lblDefautButeeNonJustifie", LocalizedGroup.DialogsForms];


                    // Message d'information
                    if (actionCoefficientMEL != null)
                    {
                        // The information message is visible exactly when the action asked for
                        // method D and the display fell back to F.
                        lblVerificationNonAboutie.Visible = actionCoefficientMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD
                            && calculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF;
                    }
                }
                #region MISS

                // Multi-anchor case: it fills the MISS panel from characteristic and design
                // resultants of mobilised and mobilisable passive pressure.
                if (phase.ResultatsELU is ResultatsELUMISS)
                {
                    ResultatsELUMISS resultatsELUMISS;
                    // Unlike the MEL branch, the combination result is cast straight to
                    // ResultatsELUMISS, with no fallback to the phase's own result.
                    if (gbxCombinaisons.Visible && ((EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons))
                        resultatsELUMISS = (ResultatsELUMISS)GetResultatEluForCombinaisons();
                    else
                        resultatsELUMISS = (ResultatsELUMISS)phase.ResultatsELU;

                    // The characteristic (K) values come from the result itself, while the design
                    // (D) values come from its VerifDefButMISS object.
                    var valeurCaracteristiqueResultanteButeeMobilisee = resultatsELUMISS.ValeurCaracteristiqueResultanteButeeMobilisee.DisplayValueAndUnit;
                    var valeurCaracteristiqueResultanteButeeMobilisable = resultatsELUMISS.ValeurCaracteristiqueResultanteButeeMobilisable.DisplayValueAndUnit;

                    string strSens;
                    // As in the MEL branch, every side other than Droite gets the left-side
                    // wording.
                    if (resultatsELUMISS.coteButee == EnumCoteParoi.Droite)
                        strSens = Project.Localizer["VerificationEurocodeForm.Control.lblCoteButeeDroite", LocalizedGroup.DialogsForms];
                    else
                        strSens = Project.Localizer["VerificationEurocodeForm.Control.lblCoteButeeGauche", LocalizedGroup.DialogsForms];

                    // Multi ancrages
                    defButeeMISSPanel.Visible = true;
                    panelDefButeeMEL.Visible = false;
                    lblBtK.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblBtK", LocalizedGroup.DialogsForms]} {valeurCaracteristiqueResultanteButeeMobilisee}";
                    lblBtD.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblBtD", LocalizedGroup.DialogsForms]} {resultatsELUMISS.VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.DisplayValueAndUnit}";
                    lblBmK.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblBmK", LocalizedGroup.DialogsForms]} {valeurCaracteristiqueResultanteButeeMobilisable}";
                    lblBmD.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblBmD", LocalizedGroup.DialogsForms]} {resultatsELUMISS.VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.DisplayValueAndUnit}";
                    lblCoteButee.Text = strSens;
                    // The check passes when the design mobilised resultant stays below the design
                    // mobilisable one. That case shows "BtD < BmD" in OK style; otherwise the
                    // label shows "BtD ≥ BmD" as an error.
                    if (resultatsELUMISS.VerifDefButMISS.EstJustifie)
                    {
                        lblDefautButeeJustifie.Text =
                            Project.Localizer["VerificationEurocodeForm.Control.lblDefautButeeJustifie", LocalizedGroup.DialogsForms];

                        lblResultat.MessageType = EnumMessageType.OKMessage;
                        lblResultat.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblResultatBtD", LocalizedGroup.DialogsForms]} < {Project.Localizer["VerificationEurocodeForm.Control.lblResultatBmD", LocalizedGroup.DialogsForms]}";

                        pbxResultat.Image = Resources.ValidationOk;
                    }
                    else
                    {
                        lblDefautButeeJustifie.Text =
                            Project.Localizer["VerificationEurocodeForm.Control.lblDefautButeeNonJustifie", LocalizedGroup.DialogsForms];

                        lblResultat.MessageType = EnumMessageType.ErrorMessage;
                        lblResultat.Text =
                            $@"{Project.Localizer["VerificationEurocodeForm.Control.lblResultatBtD", LocalizedGroup.DialogsForms]} ≥ {Project.Localizer["VerificationEurocodeForm.Control.lblResultatBmD", LocalizedGroup.DialogsForms]}";

                        pbxResultat.Image = Resources.ValidationKo;
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Refreshes the vertical-balance section. Values start empty and the resultant starts as
        /// not downward, so a phase without results, or a result without a balance object, still
        /// produces text for the arrow label.
        /// </summary>
        private void UpdateIhmVerifVert(Phase phase)
        {
            string resultanteVerticalPressionTerres = string.Empty;
            string resultanteVerticalEffortsTirants = string.Empty;
            string resultanteVerticalEffortsLineaires = string.Empty;
            string resultanteEffortsVerticaux = string.Empty;
            string poidsEcran = string.Empty;
            string xcb = string.Empty;
            // This flag stays false unless a balance object is found. A phase with no results or
            // no balance therefore gets the upward arrow and the error style below.
            bool estVersLeBasResultante = false;
            if (phase.HasResults(true))
            {
                if (phase.ResultatsELU is ResultatsELUMEL)
                {
                    ResultatsELUMEL resultatsELUMEL;
                    // The result is chosen the same way as in UpdateIhmDefautButee, including the
                    // fallback to the phase's own result when the combination result is not a MEL
                    // result.
                    if (gbxCombinaisons.Visible && (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons)
                        resultatsELUMEL = GetResultatEluForCombinaisons() as ResultatsELUMEL ?? (ResultatsELUMEL)phase.ResultatsELU;
                    else
                        resultatsELUMEL = (ResultatsELUMEL)phase.ResultatsELU;

                    // When the MEL balance is null, the labels below show only their captions with
                    // empty values.
                    if (resultatsELUMEL.VerifBilanVertMEL != null)
                    {
                        resultanteVerticalPressionTerres = resultatsELUMEL.VerifBilanVertMEL.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteVerticalEffortsTirants = resultatsELUMEL.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteVerticalEffortsLineaires = resultatsELUMEL.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        poidsEcran = resultatsELUMEL.VerifBilanVertMEL.PoidsEcran.DisplayValueAndUnit;
                        resultanteEffortsVerticaux = resultatsELUMEL.VerifBilanVertMEL.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        // Only the MEL balance supplies the inclination correction factor, and
                        // whether it is present decides the visibility of the Xcb labels.
                        xcb = resultatsELUMEL.VerifBilanVertMEL.FacteurCorrecteurInclinaison.DisplayValueAndUnit;
                        estVersLeBasResultante = resultatsELUMEL.VerifBilanVertMEL.EstVersLeBasResultante;
                    }
                }

                if (phase.ResultatsELU is ResultatsELUMISS)
                {
                    ResultatsELUMISS resultatsELUMISS;
                    // The combination result is cast directly here as well, with no fallback.
                    if (gbxCombinaisons.Visible && (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons)
                        resultatsELUMISS = (ResultatsELUMISS)GetResultatEluForCombinaisons();
                    else
                        resultatsELUMISS = (ResultatsELUMISS)phase.ResultatsELU;

                    // The MISS balance has no inclination factor, so xcb stays empty and the Xcb
                    // labels are hidden.
                    if (resultatsELUMISS.VerifBilanVertMISS != null)
                    {
                        resultanteVerticalPressionTerres = resultatsELUMISS.VerifBilanVertMISS.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteVerticalEffortsTirants = resultatsELUMISS.VerifBilanVertMISS.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteVerticalEffortsLineaires = resultatsELUMISS.VerifBilanVertMISS.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        poidsEcran = resultatsELUMISS.VerifBilanVertMISS.PoidsEcran.DisplayValueAndUnit;
                        resultanteEffortsVerticaux = resultatsELUMISS.VerifBilanVertMISS.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        estVersLeBasResultante = resultatsELUMISS.VerifBilanVertMISS.EstVersLeBasResultante;
                    }
                }
                // These five labels are written only when the phase has results; otherwise they
                // keep their previous text.
                lblPvd.Text =
                    $@"{Project.Localizer["VerificationEurocodeForm.Control.lblPvd", LocalizedGroup.DialogsForms]} {resultanteVerticalPressionTerres}";
                lblTvd.Text =
                    $@"{Project.Localizer["VerificationEurocodeForm.Control.lblTvd", LocalizedGroup.DialogsForms]} {resultanteVerticalEffortsTirants}";
                lblFvd.Text =
                    $@"{Project.Localizer["VerificationEurocodeForm.Control.lblFvd", LocalizedGroup.DialogsForms]} {resultanteVerticalEffortsLineaires}";
                lblPd.Text =
                    $@"{Project.Localizer["VerificationEurocodeForm.Control.lblPd", LocalizedGroup.DialogsForms]} {poidsEcran}";
                lblRvd.Text =
                    $@"{Project.Localizer["VerificationEurocodeForm.Control.lblRvd", LocalizedGroup.DialogsForms]} {resultanteEffortsVerticaux}";

                // The test is on the display text, so a factor whose display text is empty also
                // hides both labels.
                if (xcb != string.Empty)
                {
                    lblXcb.Text =
                        $@"{Project.Localizer["VerificationEurocodeForm.Control.lblXcb", LocalizedGroup.DialogsForms]} {xcb}";
                    lblXcb.Visible = true;
                    lblFacteurCorrecteurInclinaison.Visible = true;
                }
                else
                {
                    lblXcb.Visible = false;
                    lblFacteurCorrecteurInclinaison.Visible = false;
                }
            }

            // This part runs whether or not the phase has results, so without results it shows the
            // upward case with an empty value.
            if (estVersLeBasResultante)
            {
                pbxChargeVerticale.Image = Resources.VerificationEurocode7_FlecheBas;
                lblChargesVerticale.MessageType = EnumMessageType.SimpleMessage;
                // Replace strips every hyphen so that only the magnitude is shown, with the
                // direction carried by the arrow and the wording; a text such as "-12.5" becomes
                // "12.5".
                lblChargesVerticale.Text =
                    $@"{Project.Localizer["VerificationEurocodeForm.Control.lblChargesVerticaleBas", LocalizedGroup.DialogsForms]} {resultanteEffortsVerticaux.Replace("-", "")} {Project.Localizer["VerificationEurocodeForm.Control.lblChargesVerticaleBasSuite", LocalizedGroup.DialogsForms]}";
            }
            else
            {
                // An upward or absent resultant is shown as an error, together with the upward
                // arrow.
                pbxChargeVerticale.Image = Resources.VerificationEurocode7_FlecheHaut;
                lblChargesVerticale.MessageType = EnumMessageType.ErrorMessage;
                lblChargesVerticale.Text =
                    $@"{Project.Localizer["VerificationEurocodeForm.Control.lblChargesVerticaleHaut", LocalizedGroup.DialogsForms]} {resultanteEffortsVerticaux.Replace("-", "")} {Project.Localizer["VerificationEurocodeForm.Control.lblChargesVerticaleHautSuite", LocalizedGroup.DialogsForms]}";
            }
        }
        #endregion
    }
}
