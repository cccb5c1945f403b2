using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CoolPrintPreview;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.Assistants.Tassement;
using KReaBusinessLibrary.Printing.Configuration;
using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;
using Xunit;

namespace PrintingTests
{
    /// <summary>
    /// The report of a calculated project with the settlement of its two phases, every part of the print dialog
    /// chosen, printed as the program prints it: the main window shown modal as the splash shows it for a project
    /// file, the print dialog shown modal by its Print button, the wait form shown over the dialog while the PDF is
    /// written.
    /// </summary>
    public class PrintFromMainWindowTests
    {
        private static readonly TimeSpan TimeLimit = TimeSpan.FromMinutes(3);

        private static readonly string[] Parts = { "chkDonnees", "chkAssistants", "chkSyntheseGraphique", "chkTassement", "chkSyntheseResultat" };

        /// <summary>
        /// The sections' titles, as the pages' headers print them.
        /// </summary>
        private static readonly string[] Titles =
        {
            "KreaPrintDataGen.LblTitle", "KReaPrintSurchargeAncrageTab.LblTitle", "KReaPrintAssistantsTab.LblTitle", "KreaPrintSynthPhas.LblTitle",
            "KreaPrintResults.LblTitle", "KReaPrintSynthese.Control.lblSynthese", "KreaPrintTassement.LblTitleGen", "KreaPrintTassement.LblTitlePhase"
        };

        private static Project SettledProject()
        {
            Project project = ReportFixture.NewCalculatedProject();
            var settlement = new AssistantTassementParameter { MethodeBowles = true };
            AssistantTassementParameterEcran wall = settlement.GetOrCreateParametresEcran(0);
            wall.B.Value = 10;
            wall.AngleFrottement.Value = 30;
            foreach (Phase phase in project.DonneesProjet1.Phasage.Phases.Skip(1))
            {
                wall.GetOrCreateParametresPhase(phase).He.Value = 3;
                wall.GetOrCreateParametresPhase(phase).Vw.Value = 0.2;
            }
            project.AssistantTassementParameter = settlement;
            return project;
        }

        /// <summary>
        /// The parts of the dialog ticked, with the graph and table of each phase and the settlement of every phase
        /// the list offers.
        /// </summary>
        private static void Choose(ImpressionForm dialog, params string[] parts)
        {
            ReportFixture.Tick(dialog, parts);
            foreach (CheckedListBoxItem item in ProjectFixture.Part<KReaCheckedComboBoxEdit>(dialog, "checkedComboPhasesTassement").Properties.Items)
                item.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// The job on a thread of its own, which must end within the time limit: a printing that hangs fails.
        /// </summary>
        private static void Within(TimeSpan limit, Action job)
        {
            ExceptionDispatchInfo failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    job();
                }
                catch (Exception exception)
                {
                    failure = ExceptionDispatchInfo.Capture(exception);
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(limit), "the printing did not end within " + limit);
            failure?.Throw();
        }

        /// <summary>
        /// True when the picture holds a coloured pixel, one that is no shade of grey.
        /// </summary>
        private static bool HasColour(Image picture)
        {
            using (var bitmap = new Bitmap(picture))
                for (int y = 0; y < bitmap.Height; y += 2)
                    for (int x = 0; x < bitmap.Width; x += 2)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        if (c.A > 0 && Math.Max(c.R, Math.Max(c.G, c.B)) - Math.Min(c.R, Math.Min(c.G, c.B)) > 60)
                            return true;
                    }
            return false;
        }

        /// <summary>
        /// True when a picture drawn on the PDF page (one of its RGB images) holds a coloured pixel.
        /// </summary>
        private static bool HasColouredPicture(PdfPage page)
        {
            PdfDictionary pictures = page.Resources.Elements.GetDictionary("/XObject");
            return pictures != null && pictures.Elements.Keys.Select(name => pictures.Elements.GetDictionary(name))
                .Where(p => p.Elements.GetName("/Filter") == "/FlateDecode" && p.Elements.GetName("/ColorSpace") == "/DeviceRGB")
                .Select(p => p.Stream.UnfilteredValue)
                .Any(rgb => Enumerable.Range(0, rgb.Length / 3).Any(i => Math.Max(rgb[3 * i], Math.Max(rgb[3 * i + 1], rgb[3 * i + 2]))
                                                                        - Math.Min(rgb[3 * i], Math.Min(rgb[3 * i + 1], rgb[3 * i + 2])) > 60));
        }

        private static bool WaitFormShown()
        {
            return Application.OpenForms.OfType<CalculationWaitForm>().Any(form => form.Visible);
        }

        /// <summary>
        /// The PDF button (its handler: the dialog's designer hides the button) pressed first on a machine with no
        /// printer, where the printing fails on its first page: the wait form goes and the dialog stays usable; then
        /// with the printer: the wait form, then the save dialog, and a PDF holding each section, as many pages as
        /// the preview of the same choice shows.
        /// </summary>
        [Fact]
        public void The_PDF_asked_in_the_dialog_of_the_main_window_holds_every_section_of_the_preview()
        {
            Project project = SettledProject();
            project.Save();
            string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.pdf");
            bool waitFormAfterFailure = true, waitFormAfterPdf = true;
            int previewPages = 0;
            List<string> met = null;
            Within(TimeLimit, () =>
            {
                // As the splash leaves them: the splash itself (shown again when the main window closes), the soil library.
                MainForm.CurrentSplashScreen = new Form();
                ExternalDataSoils.Instance = new ExternalDataSoils();
                var answers = new Dictionary<string, Action<Form>>
                {
                    ["MainForm"] = form =>
                    {
                        typeof(MainForm).GetMethod("IPrintButton_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                        form.Close();
                    },
                    ["ImpressionForm"] = form =>
                    {
                        Choose((ImpressionForm)form, Parts);
                        TestPrinter.Unplugged(() => User.Press(form, "pdfButton"));
                        waitFormAfterFailure = WaitFormShown();
                        User.Press(form, "pdfButton");
                        waitFormAfterPdf = WaitFormShown();
                        User.Press(form, "btnImprimer");
                    },
                    ["DialogForm"] = User.ChooseFile(path),
                    ["CoolPrintPreviewDialog"] = form =>
                    {
                        previewPages = ReportFixture.Preview(((CoolPrintPreviewDialog)form).Document).Length;
                        form.Close();
                    },
                    ["MessageBoxForm"] = User.Answer(DialogResult.No)
                };
                using (var user = new User(answers))
                using (var main = new MainForm(project.ProjectFilePath))
                {
                    MainForm.Instance = main;
                    main.ShowDialog();
                    met = user.Met;
                }
                MainForm.Instance = null;
                MainForm.CurrentSplashScreen.Dispose();
            });

            Assert.False(waitFormAfterFailure);
            Assert.False(waitFormAfterPdf);
            Assert.Equal(new[] { "MainForm", "ImpressionForm", "DialogForm", "CoolPrintPreviewDialog" }, met.Take(4));
            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
            {
                Assert.Equal(previewPages, pdf.PageCount);
                string text = string.Join("\n", pdf.Pages.Cast<PdfPage>().Select(PdfText.Of));
                Assert.All(Titles, title => Assert.Contains(Project.Localizer[title], text));
            }
        }

        /// <summary>
        /// The pictures of the graphic synthesis (each phase drawn) and of the settlement sheet of each phase (its
        /// chart), in the PDF and in the preview: coloured, as the drawn soils and the settlement curves are.
        /// </summary>
        [Fact]
        public void The_phases_drawings_and_the_settlement_charts_are_printed()
        {
            SettledProject();
            string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.pdf");
            ImpressionForm Open()
            {
                ImpressionForm dialog = ReportFixture.OpenDialog();
                Choose(dialog, "chkSyntheseGraphique", "chkTassement");
                return dialog;
            }
            ReportFixture.Click(Open(), "PdfButton_Click", path);
            PreviewPageInfo[] preview = ReportFixture.Preview(ReportFixture.Click(Open(), "BtnImprimer_Click"));

            using (PdfDocument pdf = PdfReader.Open(path, PdfDocumentOpenMode.ReadOnly))
            {
                Assert.Equal(preview.Length, pdf.PageCount);
                int pictured = 0;
                for (int i = 0; i < pdf.PageCount; i++)
                {
                    string text = PdfText.Of(pdf.Pages[i]);
                    if (!text.Contains(Project.Localizer["KreaPrintSynthPhas.LblTitle"]) && !text.Contains(Project.Localizer["KreaPrintTassement.LblTitlePhase"]))
                        continue;
                    pictured++;
                    Assert.True(HasColouredPicture(pdf.Pages[i]), "no picture in the PDF's page " + (i + 1));
                    Assert.True(HasColour(preview[i].Image), "no picture in the preview's page " + (i + 1));
                }
                Assert.Equal(1 + 2, pictured);
            }
        }
    }
}
