using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoolPrintPreview;
using KRea.Customization;
using KRea.Files;
using KRea.Files.Project3DCodec;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing.Configuration;

namespace PrintingTests
{
    /// <summary>
    /// The calculated project the reports are printed from, and the print dialog as File > Print opens it.
    /// </summary>
    internal static class ReportFixture
    {
        /// <summary>
        /// The pages the last printing copied to the clipboard.
        /// </summary>
        internal static int CopiedPages;

        static ReportFixture()
        {
            TestPrinter.Install();
        }

        /// <summary>
        /// The fixture's single wall, a cantilever in its first phase, excavated to -5 and anchored from -1.5 down
        /// (every 0.05 m) in a second one, with the ULS checks asked for, calculated behind the licence check as
        /// Project.Calcule does it: encoded, the kernel (its stand-in, beside KRea) run, the results read back into
        /// the phases and their envelopes built.
        /// </summary>
        internal static Project NewCalculatedProject(int anchors = 1)
        {
            Project project = ProjectFixture.NewProject("Quai.kbv");
            project.ProjectOptions.TitreProjet = "Quai Nord";
            project.ProjectOptions.EffectuerVerificationsELU = true;
            // The user's choice of a cantilever wall for the first phase: its MEL coefficients are asked for.
            project.DonneesProjet1.Phasage.Phases[1].EcranConsole = true;
            Phase second = project.AddNewPhase();
            ActionExcavationEau excavation = new ActionExcavationEau(second);
            excavation.NiveauExcavation.Value = -5;
            second.Actions.Add(excavation);
            for (int i = 0; i < anchors; i++)
            {
                ActionTirant tirant = new ActionTirant(second) { CoteApplication = EnumCoteParoi.Droite };
                tirant.NiveauApplication.Value = -1.5 - 0.05 * i;
                tirant.Raideur.Value = 20000;
                tirant.Precontrainte.Value = 100;
                tirant.Angle.Value = 20;
                tirant.LongueurUtile.Value = 8;
                tirant.LongueurScellement.Value = 6;
                second.Actions.Add(tirant);
            }
            ProjectFixture.Calculate(project);
            project.DateDernierCalcul = DateTime.Now;
            StartInDemonstration();
            return project;
        }

        /// <summary>
        /// A 3D project of one phase, its mesh a single wall plate, and that phase's results read from the 3D kernel's
        /// files by the program's decoder.
        /// </summary>
        internal static Project NewProject3DWithResults()
        {
            Project project = ProjectFixture.New3DProjectOfOnePlate("Fouille3D.kbv");
            project.ProjectOptions.TitreProjet = "Fouille";
            string calcul = Tools.GetCalculationDirectoryPath(project.ProjectFilePath);
            File.WriteAllLines(Path.Combine(calcul, "RES01.txt"), new[] { "1 1 1 1 0 0 0 0 0 0 0.004 0 0 0 0", "1 1 2 1 1 0 -1 0 0 0 0.006 0 0 0 0" });
            File.WriteAllLines(Path.Combine(calcul, "RES03.txt"), new[] { "1 1 1 1 0 0 0 10 20 0 1 2 30 40 0" });
            if (!new Res3DDecoder().ChargeResultatsProjet(project))
                throw new InvalidOperationException("the results were not read");
            StartInDemonstration();
            return project;
        }

        /// <summary>
        /// The program in its demonstration mode: the splash's licence search finds no licence (the dongle refuses)
        /// and leaves the connector logged out.
        /// </summary>
        private static void StartInDemonstration()
        {
            ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
            new KreaSplashScreenLicenseManager(ProgramOptions.CurrentProgramOptions, ProtectionHelper.Protection, Customizer.Instance, Logger.Instance).AutoSearchLicense();
        }

        /// <summary>
        /// The print dialog as File > Print opens it for the active project, shown, with the given check boxes ticked
        /// and the graph and table of every phase row ticked in its grid.
        /// </summary>
        internal static ImpressionForm OpenDialog(params string[] checkBoxes)
        {
            var options = (PrintOptions)Activator.CreateInstance(typeof(PrintOptions), true);
            options.GetType().GetMethod("InitFromProject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(options, new object[] { Project.ActiveProject });
            var dialog = new ImpressionForm(options);
            dialog.Show();
            Application.DoEvents();
            Tick(dialog, checkBoxes);
            return dialog;
        }

        /// <summary>
        /// The given check boxes of the print dialog ticked, and the graph and table of every phase row of its grid.
        /// </summary>
        internal static void Tick(ImpressionForm dialog, params string[] checkBoxes)
        {
            foreach (string name in checkBoxes)
                ProjectFixture.Part<KReaCheckBox>(dialog, name).Checked = true;
            foreach (PrintOptions.LigneParametrageImpressionParPhase row in (IEnumerable)ProjectFixture.Part<KReaGridControl>(dialog, "ctlGridPhaseControl").DataSource)
                if (row.NumeroPhase != 0)
                {
                    row.IsGraphiqueSelectionne = true;
                    row.IsTableauSelectionne = true;
                }
        }

        /// <summary>
        /// Clicks the dialog's button (by its handler's name, for the clipboard's, which the licence check leaves
        /// disabled: as the program calls it once the check is passed) and answers the windows the printing opens:
        /// the preview, whose document is returned (the preview is closed at once); the PDF save dialog, which is
        /// given pdfPath; the question after each page copied to the clipboard, answered Yes (counted in CopiedPages).
        /// </summary>
        internal static PrintDocument Click(Form dialog, string handler, string pdfPath = null)
        {
            CopiedPages = 0;
            PrintDocument report = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is CoolPrintPreviewDialog preview)
                    {
                        report = preview.Document;
                        preview.Close();
                        return;
                    }
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible && form.AcceptButton != null)
                    {
                        CopiedPages++;
                        form.AcceptButton.PerformClick();
                        return;
                    }
                    // Mono's save dialog: the file name typed in its box, then its Save button.
                    ComboBox fileName = FindFileNameBox(form);
                    if (fileName != null && form.AcceptButton != null)
                    {
                        fileName.Text = pdfPath;
                        form.AcceptButton.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                dialog.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
            }
            finally
            {
                timer.Dispose();
                dialog.Close();
            }
            return report;
        }

        /// <summary>
        /// What the preview window does with the document: every page drawn on a picture.
        /// </summary>
        internal static PreviewPageInfo[] Preview(PrintDocument report)
        {
            var preview = new PreviewPrintController();
            report.PrintController = preview;
            report.Print();
            return preview.GetPreviewPageInfo();
        }

        private static ComboBox FindFileNameBox(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    return (ComboBox)control;
                ComboBox inner = FindFileNameBox(control);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// True when some pixel of the picture is darker than a light grey.
        /// </summary>
        internal static bool HasInk(Image page)
        {
            using (var bitmap = new Bitmap(page))
                for (int y = 0; y < bitmap.Height; y += 2)
                    for (int x = 0; x < bitmap.Width; x += 2)
                    {
                        Color c = bitmap.GetPixel(x, y);
                        if (c.A > 0 && c.R + c.G + c.B < 3 * 160)
                            return true;
                    }
            return false;
        }
    }
}
