using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Tassement;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Resultats;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using Xunit;

namespace PrintingTests
{
    /// <summary>
    /// The report of a calculated project as the print dialog builds it (the project's data, the graphs and the
    /// table of each phase, the synthesis of the results), sent to the preview, the clipboard or a PDF file.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The data sheet, the loads and anchors table, the two graph pages and the table of each of the two phases,
        /// the synthesis: one page each for this small project (the results are shown in ELS, the dialog's first
        /// choice, though the project checks ELU too: the first phase, a cantilever, lists its MEL coefficients).
        /// </summary>
        private const int ReportPages = 9;

        private static ImpressionForm OpenDialog()
        {
            ReportFixture.NewCalculatedProject();
            return ReportFixture.OpenDialog("chkDonnees", "chkSyntheseResultat");
        }

        [Fact]
        public void The_report_is_previewed_page_after_page()
        {
            PrintDocument report = ReportFixture.Click(OpenDialog(), "BtnImprimer_Click");

            PreviewPageInfo[] pages = ReportFixture.Preview(report);
            Assert.Equal(ReportPages, pages.Length);
            Assert.All(pages, page => Assert.True(ReportFixture.HasInk(page.Image)));
        }

        /// <summary>
        /// The copy to the clipboard, behind the licence check (the dialog enables it for a licensed session only):
        /// page after page, as long as the user asks for the next one.
        /// </summary>
        [Fact]
        public void The_report_is_copied_to_the_clipboard_page_after_page()
        {
            Clipboard.Clear();
            ReportFixture.Click(OpenDialog(), "BtnPressePapier_Click");

            Assert.Equal(ReportPages, ReportFixture.CopiedPages);
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void The_report_is_written_to_a_PDF_file()
        {
            string path = Path.Combine(Path.GetTempPath(), "printingtests-" + Path.GetRandomFileName() + ".pdf");
            try
            {
                ReportFixture.Click(OpenDialog(), "PdfButton_Click", path);

                using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
                {
                    Assert.Equal(ReportPages, pdf.PageCount);
                    // Every page's header names the project (its title in capitals) and numbers the page.
                    for (int i = 0; i < pdf.PageCount; i++)
                    {
                        string text = PdfText.Of(pdf.Pages[i]);
                        Assert.Contains("QUAI NORD", text);
                        Assert.Contains("Page : " + (i + 1), text);
                    }
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The ULS choice of the dialog: each phase's graphs and table in ULS, then the sheet of the checks the
        /// user ticked (which the ELS report never prints).
        /// </summary>
        [Fact]
        public void The_ULS_report_ends_with_the_checks_sheet()
        {
            ReportFixture.NewCalculatedProject();
            ImpressionForm dialog = ReportFixture.OpenDialog("chkVerifications");
            ProjectFixture.Part<KReaRadioButton>(dialog, "ctlResultatRadio").SelectedItem = EnumTypeVerification.ELU;

            PrintDocument report = ReportFixture.Click(dialog, "BtnImprimer_Click");

            Assert.Equal(2 * 3 + 1, ReportFixture.Preview(report).Length);
        }

        /// <summary>
        /// The settlement sheets of the phases chosen in the dialog's list: the general sheet (methods and walls'
        /// parameters), then one sheet per chosen phase and wall whose settlement the chosen methods can compute.
        /// </summary>
        [Fact]
        public void The_settlement_sheets_of_the_chosen_phases_are_printed()
        {
            Project project = ReportFixture.NewCalculatedProject();
            Phase first = project.DonneesProjet1.Phasage.Phases[1];
            var settlement = new AssistantTassementParameter { MethodeBowles = true };
            // The first wall's parameters, under its zero-based key as the printing numbers the walls.
            AssistantTassementParameterEcran wall = settlement.GetOrCreateParametresEcran(0);
            wall.B.Value = 10;
            wall.AngleFrottement.Value = 30;
            AssistantTassementParameterEcranPhase phase = wall.GetOrCreateParametresPhase(first);
            phase.He.Value = 3;
            phase.Vw.Value = 0.2;
            project.AssistantTassementParameter = settlement;

            ImpressionForm dialog = ReportFixture.OpenDialog();
            foreach (PrintOptions.LigneParametrageImpressionParPhase row in (System.Collections.IEnumerable)ProjectFixture.Part<KReaGridControl>(dialog, "ctlGridPhaseControl").DataSource)
                row.IsGraphiqueSelectionne = row.IsTableauSelectionne = false;
            ProjectFixture.Part<KReaCheckBox>(dialog, "chkTassement").Checked = true;
            KReaCheckedComboBoxEdit phases = ProjectFixture.Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboPhasesTassement");
            Assert.Single(phases.Properties.Items);
            phases.Properties.Items[0].CheckState = CheckState.Checked;

            PrintDocument report = ReportFixture.Click(dialog, "BtnImprimer_Click");

            Assert.Equal(2, ReportFixture.Preview(report).Length);
        }

        /// <summary>
        /// A phase whose actions fill more than a page (120 anchors, each in two lines as the preview breaks it): its
        /// table lists them once each, in order, going on with the next anchor on the following page.
        /// </summary>
        [Fact]
        public void A_phase_table_longer_than_a_page_goes_on_where_the_page_stopped()
        {
            ReportFixture.NewCalculatedProject(anchors: 120);
            string path = Path.Combine(Path.GetTempPath(), "printingtests-" + Path.GetRandomFileName() + ".pdf");
            try
            {
                ReportFixture.Click(ReportFixture.OpenDialog(), "PdfButton_Click", path);

                var listed = new List<int>();
                int pagesListing = 0;
                using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
                    for (int i = 0; i < pdf.PageCount; i++)
                    {
                        // Each anchor's line names it by its number.
                        MatchCollection anchors = Regex.Matches(PdfText.Of(pdf.Pages[i]), @"n°(\d+)");
                        pagesListing += anchors.Count > 0 ? 1 : 0;
                        listed.AddRange(anchors.Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)));
                    }
                Assert.Equal(Enumerable.Range(1, 120), listed);
                Assert.Equal(5, pagesListing);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The loads and anchors sheets of a project whose anchors' table goes on over several pages: the struts' table
        /// printed after it, on its last page, starts at its own first strut.
        /// </summary>
        [Fact]
        public void The_table_after_one_longer_than_a_page_lists_all_its_rows()
        {
            Project project = ReportFixture.NewCalculatedProject(anchors: 120);
            Phase second = project.DonneesProjet1.Phasage.Phases[2];
            foreach (double level in new[] { -0.35, -0.45 })
            {
                var strut = new ActionButon(second);
                strut.NiveauApplication.Value = level;
                second.Actions.Add(strut);
            }
            ImpressionForm dialog = ReportFixture.OpenDialog("chkDonnees");
            foreach (PrintOptions.LigneParametrageImpressionParPhase row in (System.Collections.IEnumerable)ProjectFixture.Part<KReaGridControl>(dialog, "ctlGridPhaseControl").DataSource)
                row.IsGraphiqueSelectionne = row.IsTableauSelectionne = false;
            string path = Path.Combine(Path.GetTempPath(), "printingtests-" + Path.GetRandomFileName() + ".pdf");
            try
            {
                ReportFixture.Click(dialog, "PdfButton_Click", path);

                var lines = new List<string>();
                using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
                    for (int i = 0; i < pdf.PageCount; i++)
                        lines.AddRange(PdfText.Of(pdf.Pages[i]).Split('\n'));
                // Each strut's line gives its level.
                Assert.Contains("-0.35", lines);
                Assert.Contains("-0.45", lines);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// The table of a load combination of the phase with 120 anchors, printed a second time from the same report (as
        /// the preview, then the printing, do): it lists its actions again from the first one, on as many pages.
        /// </summary>
        [Fact]
        public void A_combination_table_printed_again_starts_again_from_its_first_action()
        {
            Project project = ReportFixture.NewCalculatedProject(anchors: 120);
            TableauCombinaisons combinaisons = project.ProjectOptions.CombinaisonsDeCharges;
            combinaisons.IsEnabled = true;
            CrudTableauCombinaisons.InitTableauCombinaisonsFromPhasage(combinaisons, project.DonneesProjet1.Phasage);
            combinaisons.PhasageCombinaisons[1].Cellules[0].IsEnabled = true;
            // The kernel's stand-in computes no combination: the second phase's results stand for its combination, which
            // the kernel numbers phase 4 (after the two rows of the combination table), in the archive of the results.
            string calcul = Tools.GetCalculationFilePathWithoutExtension(project.ProjectFilePath);
            foreach (string file in new[] { calcul + ".ok011", calcul + ".ok013" })
                File.AppendAllLines(file, File.ReadAllLines(file).Where(line => line.StartsWith("2 ")).Select(line => "4" + line.Substring(1)).ToList());
            File.AppendAllLines(calcul + ".info", new[] { "1 4 1" });
            typeof(Project).GetMethod("SaveTmpResultsToZip", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(project, null);
            ImpressionForm dialog = ReportFixture.OpenDialog();
            foreach (PrintOptions.LigneParametrageImpressionParPhase row in (System.Collections.IEnumerable)ProjectFixture.Part<KReaGridControl>(dialog, "ctlGridPhaseControl").DataSource)
            {
                row.IsGraphiqueSelectionne = false;
                row.IsTableauSelectionne = row.IsCombinaison;
            }
            PrintDocument report = ReportFixture.Click(dialog, "BtnImprimer_Click");

            int pages = ReportFixture.Preview(report).Length;
            Assert.True(pages > 4, pages + " pages");
            Assert.Equal(pages, ReportFixture.Preview(report).Length);
        }

        /// <summary>
        /// The 3D report (File > Print of a 3D project): the general data, then the sectional pages of each phase
        /// with results (a graph and a table) for the walls and the results chosen in the dialog's lists.
        /// </summary>
        [Fact]
        public void The_3D_report_prints_the_sections_of_the_chosen_walls_and_results()
        {
            ReportFixture.NewProject3DWithResults();
            var dialog = new Impression3DForm();
            dialog.Show();
            Application.DoEvents();
            ProjectFixture.Part<KReaCheckBox>(dialog, "chkDonnees").Checked = true;
            ProjectFixture.Part<KReaCheckBox>(dialog, "chkCoupesResultats").Checked = true;
            // The second wall, and the displacements.
            ProjectFixture.Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboEcransCoupes").Properties.Items[1].CheckState = CheckState.Checked;
            ProjectFixture.Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboResultatsCoupes").Properties.Items[0].CheckState = CheckState.Checked;
            PrintDocument report = ReportFixture.Click(dialog, "btnImprimer_Click");

            Assert.Equal(1 + 2, ReportFixture.Preview(report).Length);
        }

        /// <summary>
        /// The sectional graph page of the 3D report, for a section whose results hold no earth pressure: the footer under
        /// the pressure chart gives 0 for the least and the greatest pressure.
        /// </summary>
        [Fact]
        public void The_pressure_extremes_of_a_section_without_pressures_are_zero()
        {
            ReportFixture.NewProject3DWithResults();
            var dialog = new Impression3DForm();
            dialog.Show();
            Application.DoEvents();
            ProjectFixture.Part<KReaCheckBox>(dialog, "chkCoupesResultats").Checked = true;
            ProjectFixture.Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboEcransCoupes").Properties.Items[1].CheckState = CheckState.Checked;
            ProjectFixture.Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboResultatsCoupes").Properties.Items[0].CheckState = CheckState.Checked;
            PrintDocument report = ReportFixture.Click(dialog, "btnImprimer_Click");
            ReportFixture.Preview(report);

            PrintDocument graphPage = ((System.Collections.IEnumerable)report.GetType().GetField("_documents", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(report))
                .Cast<PrintDocument>().First(page => page.GetType().Name == "SectionalGraph3dResultPage");
            // The footer's last column, under the pressure chart.
            object pressures = ((System.Collections.IList)graphPage.GetType().GetField("_extremas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(graphPage)).Cast<object>().Last();
            Assert.Equal(0, ((Data)pressures.GetType().GetProperty("Min").GetValue(pressures)).Value);
            Assert.Equal(0, ((Data)pressures.GetType().GetProperty("Max").GetValue(pressures)).Value);
        }

        /// <summary>
        /// The wizards' sheet of a project whose anchor was sized with the tie-rod wizard: it lists that wizard's table.
        /// </summary>
        [Fact]
        public void The_wizards_sheet_lists_the_tie_rod_wizard_of_an_anchor()
        {
            Project project = ReportFixture.NewCalculatedProject();
            var wizard = new AssistantTirant();
            wizard.ModuleYoung.Value = 2e8;
            wizard.AireSection.Value = 1000;
            wizard.LongueurUtile.Value = 10;
            wizard.EspacementPieux.Value = 2;
            project.DonneesProjet1.Phasage.Phases[2].Actions.OfType<ActionTirant>().Single().AssistantTirant = wizard;
            ImpressionForm dialog = ReportFixture.OpenDialog();
            foreach (PrintOptions.LigneParametrageImpressionParPhase row in (System.Collections.IEnumerable)ProjectFixture.Part<KReaGridControl>(dialog, "ctlGridPhaseControl").DataSource)
                row.IsGraphiqueSelectionne = row.IsTableauSelectionne = false;
            ProjectFixture.Part<KReaCheckBox>(dialog, "chkAssistants").Checked = true;
            string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.pdf");

            ReportFixture.Click(dialog, "PdfButton_Click", path);

            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
                Assert.Contains(Project.Localizer["KReaPrintAssistantsTab.LblTitleLineToPrintWizardTirant", LocalizedGroup.Printings],
                                string.Join("\n", pdf.Pages.Cast<PdfPage>().Select(PdfText.Of)));
        }

        /// <summary>
        /// The 3D general data of a project with a section and more soils than a page holds (some 35 a page): the soils'
        /// table goes on over the next pages, then their 3D parameters, each page going on where the last one stopped,
        /// and only then the sections.
        /// </summary>
        [Fact]
        public void The_3D_data_sheet_lists_soils_longer_than_a_page_before_the_sections()
        {
            Project project = ReportFixture.NewProject3DWithResults();
            for (int i = 1; i <= 90; i++)
                project.DonneesProjet1.CouchesSol.Add(new Soil(-0.1 * i, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "C" + i });
            var section = new Section3D();
            section.BaseSection.Value = -1;
            project.Structure3D.Sections.Add(section);
            var dialog = new Impression3DForm();
            dialog.Show();
            Application.DoEvents();
            ProjectFixture.Part<KReaCheckBox>(dialog, "chkDonnees").Checked = true;

            PrintDocument report = ReportFixture.Click(dialog, "btnImprimer_Click");

            Assert.Equal(6, ReportFixture.Preview(report).Length);
        }

        /// <summary>
        /// The text of the data sheets (the dialog's data choice, without the phases' pages) of the calculated project
        /// with the given number of soils added under its two, in the given report.
        /// </summary>
        private static string DataSheets(int soils, EnumTypeVerification report)
        {
            Project project = ReportFixture.NewCalculatedProject();
            for (int i = 1; i <= soils; i++)
                project.DonneesProjet1.CouchesSol.Add(new Soil(-6 - 0.1 * i, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "C" + i });
            ImpressionForm dialog = ReportFixture.OpenDialog("chkDonnees");
            ProjectFixture.Part<KReaRadioButton>(dialog, "ctlResultatRadio").SelectedItem = report;
            foreach (PrintOptions.LigneParametrageImpressionParPhase row in (System.Collections.IEnumerable)ProjectFixture.Part<KReaGridControl>(dialog, "ctlGridPhaseControl").DataSource)
                row.IsGraphiqueSelectionne = row.IsTableauSelectionne = false;
            string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.pdf");
            ReportFixture.Click(dialog, "PdfButton_Click", path);
            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
                return string.Join("\n", pdf.Pages.Cast<PdfPage>().Select(PdfText.Of));
        }

        /// <summary>
        /// The ULS data sheet (some 24 soils a page) of a project whose soils' table ends too near the page's bottom
        /// for the next table (19 soils added), or runs over it (40): the soils' design values follow on the next page,
        /// and both tables list every soil.
        /// </summary>
        [Theory]
        [InlineData(19)]
        [InlineData(40)]
        public void The_ULS_data_sheet_lists_every_soil_and_their_design_values(int soils)
        {
            string text = DataSheets(soils, EnumTypeVerification.ELU);

            Assert.Contains(Project.Localizer["Resultats2DForm.Control.ctlRowGroupValeursCalculCouches"], text);
            Assert.Equal(2 * soils, Regex.Matches(text, @"\bC\d+\b").Count);
        }

        /// <summary>
        /// The data sheet of a project whose table before the wall's sections ends too near the page's bottom for them:
        /// the soils' table in the SLS report (19 soils added), their design values in the ULS one (5 soils added). The
        /// sections follow on the next page.
        /// </summary>
        [Theory]
        [InlineData(19, EnumTypeVerification.ELS)]
        [InlineData(5, EnumTypeVerification.ELU)]
        public void The_wall_sections_follow_a_table_ending_near_the_page_bottom(int soils, EnumTypeVerification report)
        {
            Assert.Contains(Project.Localizer["KreaPrintDataGen.LblTitleScreen", LocalizedGroup.Gui], DataSheets(soils, report));
        }

        /// <summary>
        /// A cylindrical wall raised in the second phase with a radius of 8.37 m: the wall sections' table lists the
        /// raising with that radius.
        /// </summary>
        [Fact]
        public void The_wall_sections_list_a_raising_with_its_own_radius()
        {
            Project project = ReportFixture.NewCalculatedProject();
            project.DonneesProjet1.ProprietesEcran.EnceinteCylindrique = true;
            Phase second = project.DonneesProjet1.Phasage.Phases[2];
            ActionRehausseEcran raising = new ActionRehausseEcran(second) { TypeModif = ActionRehausseEcran.EnumTypeModifGeometrieEcran.Rehausse };
            raising.NiveauTeteSection.Value = 2;
            raising.ProduitInertieSection.Value = 50000;
            raising.Rayon.Value = 8.37;
            second.Actions.Add(raising);
            ImpressionForm dialog = ReportFixture.OpenDialog("chkDonnees");
            foreach (PrintOptions.LigneParametrageImpressionParPhase row in (System.Collections.IEnumerable)ProjectFixture.Part<KReaGridControl>(dialog, "ctlGridPhaseControl").DataSource)
                row.IsGraphiqueSelectionne = row.IsTableauSelectionne = false;
            string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.pdf");

            ReportFixture.Click(dialog, "PdfButton_Click", path);

            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
                Assert.Contains(raising.Rayon.DisplayValue, string.Join("\n", pdf.Pages.Cast<PdfPage>().Select(PdfText.Of)));
        }
    }
}
