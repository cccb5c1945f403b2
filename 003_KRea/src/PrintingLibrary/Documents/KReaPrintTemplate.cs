/*
 * Lays out and draws the framed page template shared by the program's printed reports: a header
 * band, a title band, a credits band and a footer strip with a file label and page number. Derived
 * classes plug in through three hooks: DoBeginPrint, PrintContent and DoEndPrint. On a printer
 * run, the PrintDocument events call those hooks. For clipboard or PDF export, callers use
 * LaunchBeginPrint, then PrintToClipboard or PrintToPdf once per page, then LaunchEndPrint. Every
 * page path increments PageIndex before PrintContent, so the page number shown starts at 1 when
 * the counter starts at 0. Inside PrintContent, PrintCartouche computes the frame into
 * _correctedCartouche, which GetlblSubCartouche and DrawAeraAdjust read afterwards, and leaves
 * CartoucheDrawAera as the free area under the title band.
 */
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Core;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;
using System.Drawing.Printing;
using System.Reflection;

namespace KRea.PrintingLibrary.Documents
{
    /// <summary>
    /// Derived reports supply the three abstract hooks. The base class owns page numbering, the
    /// page frame, and the watermark on printer output.
    /// </summary>
    internal abstract class KReaPrintTemplate : PrintDocument
    {
        /// <summary>
        /// Chosen once, when the type is first used, from the program variant: the Lite build gets
        /// one image and every other variant gets the other. It is drawn in the left quarter of the
        /// credits band.
        /// </summary>
        private static readonly Bitmap LogoFooterLeft = Configuration.ProgramName == Configuration.EnumProgram.KReaLite ? Properties.Resources.LogoNewSolnerexHigh : Properties.Resources.LogoAM;
        /// <summary>
        /// Header logo, chosen the same way. It is drawn in the first eighth of the header band.
        /// </summary>
        private static readonly Bitmap LogoAppli = Configuration.ProgramName == Configuration.EnumProgram.KReaLite ? Properties.Resources.LogoKReaLite : Properties.Resources.LogoPelviRen;
        /// <summary>
        /// Frame recomputed by each PrintCartouche call. Its height shrinks by the page-number
        /// strip partway through that call. GetlblSubCartouche and DrawAeraAdjust read it, so both
        /// only give sensible results when called from inside PrintCartouche.
        /// </summary>
        private Rectangle _correctedCartouche;
        /// <summary>
        /// Its enum name is spliced into the localization key for the screen suffix of the
        /// project-title row. That suffix is only added for double-screen projects when
        /// PrintCartouche is asked for it.
        /// </summary>
        internal EnumEcran _CurrentEcran;

        /// <summary>
        /// Set by DrawAeraAdjust: the region below the header and title bands and above the credits
        /// band, optionally narrowed by a centring margin.
        /// </summary>
        protected Rectangle CartoucheDrawAera { get; set; }
        /// <summary>
        /// Read by PrintColumns and PrintChartLegend. This class never assigns it, so a derived
        /// class has to set it before calling them.
        /// </summary>
        protected Rectangle DrawArea { get; set; }

        protected DonneesProjet DonneesProjet { get; set; }

        /// <summary>
        /// Only ever incremented here, once per page on each output path before PrintContent runs.
        /// Nothing in this class resets it.
        /// </summary>
        internal int PageIndex { get; set; }

        protected KReaPrintTemplate()
        {
            // This is required to correctly force landscape printing (for e-cartouche if present)
            QueryPageSettings += KReaPrintingTemplate_QueryPageSettings;
            // Printer runs reach the derived hooks only through these handlers; the export paths
            // call the hooks directly instead.
            BeginPrint += KReaPrintTemplate_BeginPrint;
            PrintPage += KReaPrintTemplate_PrintPage;
            EndPrint += KReaPrintTemplate_EndPrint;
            // Default orientation for the whole document. The QueryPageSettings handler reapplies
            // the same value to each page.
            DefaultPageSettings.Landscape = ConfigPrinting.LandscapePrinting;
            // Tab stops are set on shared static formats, so each construction resets them for
            // every user of those formats: first offset 5, then stop distances 10, 15 and 20.
            SformatsConfigPrinting.DefaultStringFormat.SetTabStops(5f, [10f, 15f, 20f]);
            SformatsConfigPrinting.LineUpFormat.SetTabStops(5f, [10f, 15f, 20f]);
        }

        /// <summary>
        /// Runs once before the first page, from BeginPrint or from LaunchBeginPrint.
        /// </summary>
        protected abstract void DoBeginPrint();
        /// <summary>
        /// Draws one page into the given args, which wrap a printer page, a clipboard image or the
        /// current PDF document, so one drawing routine serves every output.
        /// </summary>
        protected abstract void PrintContent(IPrintPageEventArgs e);
        /// <summary>
        /// Runs once after the last page, from EndPrint or from LaunchEndPrint.
        /// </summary>
        protected abstract void DoEndPrint();

        /// <summary>
        /// Draws the frame for one page and prepares CartoucheDrawAera and the title. The frame is
        /// split into quarters. In the header, the logo and version share the first quarter and the
        /// two project rows take the other three. In the credits band, the logo takes one quarter,
        /// the credits take two, and the optional last logo takes the rest. The flags only hide
        /// parts: header rows, credits band, page number, or the centring margin; the title band is
        /// always outlined.
        /// </summary>
        protected void PrintCartouche(IPrintPageEventArgs e,
                                      string title,
                                      bool doubleEcran = false,
                                      bool adjustMargin = true,
                                      bool cartoucheNumPageVisible = true,
                                      bool bPrintFooter = true,
                                      bool bPrintHeader = true)
        {
            // Must run first, because the footer label, all bands and DrawAeraAdjust read this
            // field.
            _correctedCartouche = GetCorrectPrintableArea(e);

            // Integer quarter of the frame width, e.g. 1100 gives 275. The last credits cell uses
            // Width - 3 * width, so it absorbs any remainder.
            int width = _correctedCartouche.Width / 4;

            // Footer
            Rectangle cartoucheFooterRect = new(_correctedCartouche.X,
                                                _correctedCartouche.Y + _correctedCartouche.Height - ConfigPrinting.HeightFooterPage,
                                                _correctedCartouche.Width - ConfigPrinting.FooterPageNumWitdh,
                                                ConfigPrinting.HeightFooterPage);
            // Built while the field holds the full frame; it only reads the width.
            string lblSubCartouche = GetlblSubCartouche(e);
            ToolsPrinting.DrawString(e, lblSubCartouche, cartoucheFooterRect, FontsConfigPrinting.FooterPageFont, SformatsConfigPrinting.DefaultStringFormat);

            // Right-hand cell of the same strip, FooterPageNumWitdh wide, so the label rectangle
            // and the page-number rectangle sit side by side.
            Rectangle cartoucheFooterRight = new(_correctedCartouche.X + _correctedCartouche.Width - ConfigPrinting.FooterPageNumWitdh,
                                                 _correctedCartouche.Y + _correctedCartouche.Height - ConfigPrinting.HeightFooterPage,
                                                 ConfigPrinting.FooterPageNumWitdh,
                                                 ConfigPrinting.HeightFooterPage);
            if (cartoucheNumPageVisible)
                ToolsPrinting.DrawString(e, $"Page : {PageIndex}", cartoucheFooterRight, FontsConfigPrinting.FooterPageFont, SformatsConfigPrinting.LineLowerFormat);

            // From here on the frame excludes the page-number strip, so the outline, the credits
            // band and the draw area all end above it.
            _correctedCartouche.Height -= ConfigPrinting.HeightFooterPage;
            e.Graphics.DrawRectangle(PensConfigPrinting.FinePen, _correctedCartouche);

            // Header band: VersionHeight tall at the top of the frame, holding a logo cell, a
            // version cell and two half-height text rows.
            if (bPrintHeader)
            {
            // Logo KRea
            Rectangle cartoucheLogo = new(_correctedCartouche.X, _correctedCartouche.Y, width / 2, ConfigPrinting.VersionHeight);
            // The logo cell gets borders on three sides; its right side is shared with the version
            // cell.
            ToolsPrinting.DrawImage(e, LogoAppli, cartoucheLogo, Borders.Bottom | Borders.Top | Borders.Left);

            // KRea version
            Rectangle cartoucheVersion = new(_correctedCartouche.X + width / 2, _correctedCartouche.Y, width / 2, ConfigPrinting.VersionHeight);
            ToolsPrinting.DrawString(e,
                                     "v." + Assembly.GetExecutingAssembly().GetName().Version.ToString().Remove(Assembly.GetExecutingAssembly().GetName().Version.ToString().Length - 2),
                                     cartoucheVersion,
                                     FontsConfigPrinting.VersionFont,
                                     SformatsConfigPrinting.LineLowerFormat,
                                     Borders.Top,
                                     PensConfigPrinting.InvisiblePen);

            // Nom programme
            Rectangle cartoucheName = new(_correctedCartouche.X + width,
                                          _correctedCartouche.Y,
                                          _correctedCartouche.Width - width,
                                          ConfigPrinting.VersionHeight / 2);
            // Localized caption followed by the upper-cased job number, in the upper half-row to
            // the right of the first quarter.
            string nomCalcul = $"{Project.Localizer["KReaPrintTemplate.LblEntete1", LocalizedGroup.KReaPrintTemplate]} {MainForm.ActiveProject.ProjectOptions.NumeroAffaire.ToUpperInvariant()}";
            nomCalcul = nomCalcul.AddTab();
            // Fitted to the frame width minus VersionWidth before drawing.
            nomCalcul = ToolsPrinting.TruncateString(e, nomCalcul, _correctedCartouche.Width - ConfigPrinting.VersionWidth, FontsConfigPrinting.HeaderFont);
            ToolsPrinting.DrawString(e,
                                     nomCalcul,
                                     cartoucheName,
                                     FontsConfigPrinting.HeaderFont,
                                     SformatsConfigPrinting.LineLowerFormat,
                                     new Padding(ConfigPrinting.TitleLeftPadding, 0, 0, 0),
                                     PensConfigPrinting.FinePen);

            // Nom projet
            Rectangle cartouchTitle = new(_correctedCartouche.X + width,
                                          _correctedCartouche.Y + cartoucheName.Height,
                                          _correctedCartouche.Width - width,
                                          ConfigPrinting.VersionHeight / 2);
            // The suffix is added only when the project is a double-screen type and the caller
            // passed doubleEcran; both operands of & are evaluated. The key ends with the current
            // screen's enum name.
            string nextScreen = MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran & doubleEcran ? Project.Localizer[$"KReaPrintTemplate.LblEntete2.{_CurrentEcran}", LocalizedGroup.KReaPrintTemplate] : string.Empty;
            string projectTitle = $"{MainForm.ActiveProject.ProjectOptions.TitreProjet.ToUpperInvariant()} {nextScreen}";
            projectTitle = projectTitle.AddTab();
            // Fitted to the three-quarter row width, with the suffix length passed to
            // TruncateString.
            projectTitle = ToolsPrinting.TruncateString(e, projectTitle, _correctedCartouche.Width - width, FontsConfigPrinting.HeaderFont, nextScreen.Length);
            ToolsPrinting.DrawString(e,
                                     projectTitle,
                                     cartouchTitle,
                                     FontsConfigPrinting.HeaderFont,
                                     SformatsConfigPrinting.LineLowerFormat,
                                     new Padding(ConfigPrinting.TitleLeftPadding, 0, 0, 0),
                                     PensConfigPrinting.FinePen);

            }

            // Title of the print
            Rectangle rectTitle = new(_correctedCartouche.X,
                                      _correctedCartouche.Y + ConfigPrinting.VersionHeight,
                                      _correctedCartouche.Width,
                                      ConfigPrinting.TitleHeight);
            // The title band is placed VersionHeight below the top even when the header is
            // skipped, so its position never moves. SetTitle fills it at the end.
            ToolsPrinting.DrawRectangle(e, rectTitle, Borders.All);

            // Credits band, FooterHeight tall, at the bottom of the shortened frame.
            if (bPrintFooter)
            {
            // KRea footer
            Rectangle cartoucheMark = new(_correctedCartouche.X,
                                          _correctedCartouche.Y + _correctedCartouche.Height - ConfigPrinting.FooterHeight,
                                          _correctedCartouche.Width,
                                          ConfigPrinting.FooterHeight);
            // Outline of the whole band; the cells below draw their own borders with the invisible
            // pen.
            e.Graphics.DrawRectangle(PensConfigPrinting.FinePen, cartoucheMark);

            Rectangle rect = new(_correctedCartouche.X,
                                 _correctedCartouche.Y + _correctedCartouche.Height - ConfigPrinting.FooterHeight,
                                 width,
                                 ConfigPrinting.FooterHeight);
            ToolsPrinting.DrawImage(e, LogoFooterLeft, rect, Borders.All, PensConfigPrinting.InvisiblePen);

            // Credits of calculations
            Rectangle rectCalcul = new(_correctedCartouche.X + width,
                                       _correctedCartouche.Y + _correctedCartouche.Height - ConfigPrinting.FooterHeight,
                                       2 * width,
                                       ConfigPrinting.FooterHeight);
            // Evaluation licences show the evaluation notice in the middle two quarters. Otherwise
            // the localized credit caption is shown, followed by the customer name, which becomes
            // empty text when the name is null.
            if (Protection.ProtectionHelper.Protection.IsEvaluation)
            {
                ToolsPrinting.DrawString(e,
                                         Project.Localizer["SplashScreenKReaForm.Evaluation", LocalizedGroup.KReaPrintTemplate].AddTab(),
                                         rectCalcul,
                                         FontsConfigPrinting.FooterFont,
                                         SformatsConfigPrinting.CenterStringFormat,
                                         Padding.Empty,
                                         PensConfigPrinting.FinePen);
            }
            else
            {
                ToolsPrinting.DrawString(e,
                                         $"{Project.Localizer["KReaPrintTemplate.CalculRealisePar", LocalizedGroup.KReaPrintTemplate]} {Protection.ProtectionHelper.Protection.CustomerName?.ToString()}".AddTab(),
                                         rectCalcul,
                                         FontsConfigPrinting.FooterFont,
                                         SformatsConfigPrinting.CenterStringFormat,
                                         Padding.Empty,
                                         PensConfigPrinting.FinePen);
            }

            // Only the Pro variant puts a logo in the last cell; other variants leave it blank
            // inside the band outline.
            if (Configuration.ProgramName == Configuration.EnumProgram.KReaPro)
            {
                Rectangle cartoucheMarkNTS = new(_correctedCartouche.X + 3 * width,
                                                 _correctedCartouche.Y + _correctedCartouche.Height - ConfigPrinting.FooterHeight,
                                                 _correctedCartouche.Width - 3 * width,
                                                 ConfigPrinting.FooterHeight);
                ToolsPrinting.DrawImage(e, Properties.Resources.LogoNewSolnerexHigh, cartoucheMarkNTS, Borders.All, PensConfigPrinting.InvisiblePen);
            }

            }

            // The draw area depends on the shortened frame, so this call must come after the
            // footer cut above.
            DrawAeraAdjust(adjustMargin);
            // The title is drawn last, inside the band outlined earlier.
            SetTitle(e, title, rectTitle);
        }

        /// <summary>
        /// Draws nbCol - 1 vertical separators that split DrawArea into equal columns, stopping
        /// above the chart legend. For example, with X 0, Width 900 and nbCol 3, the lines fall at
        /// 300 and 600. With nbCol 0 or 1 the loop never runs, so the division is never reached.
        /// </summary>
        protected void PrintColumns(IPrintPageEventArgs e, int nbCol)
        {
            Rectangle rect;
            for (int indexCol = 1; indexCol < nbCol; indexCol++)
            {
                rect = new Rectangle(DrawArea.X + indexCol * (DrawArea.Width / nbCol),
                                     DrawArea.Y,
                                     DrawArea.Width / nbCol,
                                     DrawArea.Height - ConfigPrinting.ChartLegendHeight);
                ToolsPrinting.DrawRectangle(e, rect, Borders.Left);
            }
        }

        /// <summary>
        /// Legend strip, ChartLegendHeight tall, at the bottom of DrawArea; this is the same height
        /// PrintColumns leaves free.
        /// </summary>
        protected void PrintChartLegend(IPrintPageEventArgs e, bool showAdditionalSSIMResults)
        {
            Rectangle rect = new Rectangle(DrawArea.X,
                                           DrawArea.Bottom - ConfigPrinting.ChartLegendHeight,
                                           DrawArea.Width,
                                           ConfigPrinting.ChartLegendHeight);
            ToolsPrinting.DrawRectangle(e, rect, Borders.All);

            // Each cell is a quarter of DrawArea wide, but each next one moves right by only an
            // eighth and uses centred text, so entries sit an eighth apart. With Width 800, the
            // caption is in the 0–200 cell and the entries are centred at 200, 300, 400 and so on.
            rect = new Rectangle(rect.X,
                                 rect.Y,
                                 DrawArea.Width / 4,
                                 rect.Height);
            // The caption is left-aligned with a 10-unit inset, unlike the centred entries.
            ToolsPrinting.DrawString(e,
                                     Project.Localizer["KReaPrintTemplate.ChartLegend", LocalizedGroup.KReaPrintTemplate],
                                     rect,
                                     FontsConfigPrinting.ChartLegendFont,
                                     SformatsConfigPrinting.DefaultStringFormat,
                                     new Padding(10, 0, 0, 0));
            // The characteristic-values entry, in the skin colour, appears for the Lite variant or
            // when ELU checks are enabled. Only in that case do the calculated-value entries
            // appear as well.
            if (Configuration.ProgramName == Configuration.EnumProgram.KReaLite || MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                rect.X += DrawArea.Width / 8;
                ToolsPrinting.DrawString(e,
                                         Project.Localizer["KReaPrintTemplate.ValeursCaracteristiques", LocalizedGroup.KReaPrintTemplate],
                                         rect,
                                         FontsConfigPrinting.ChartLegendFont,
                                         SformatsConfigPrinting.CenterStringFormat,
                                         Padding.Empty,
                                         brush: new SolidBrush(Customization.Customizer.GetSkinColorFromProgramName()));
                // Additional results split the calculated values into two entries, the second in
                // orange; otherwise a single entry is drawn.
                if (showAdditionalSSIMResults)
                {
                    rect.X += DrawArea.Width / 8;
                    ToolsPrinting.DrawString(e,
                                             Project.Localizer["KReaPrintTemplate.ValeurCalculMel", LocalizedGroup.KReaPrintTemplate],
                                             rect,
                                             FontsConfigPrinting.ChartLegendFont,
                                             SformatsConfigPrinting.CenterStringFormat);

                    rect.X += DrawArea.Width / 8;
                    ToolsPrinting.DrawString(e,
                                             Project.Localizer["KReaPrintTemplate.ValeurCalculMiss", LocalizedGroup.KReaPrintTemplate],
                                             rect,
                                             FontsConfigPrinting.ChartLegendFont,
                                             SformatsConfigPrinting.CenterStringFormat,
                                             brush: new SolidBrush(Color.Orange));
                }
                else
                {
                    rect.X += DrawArea.Width / 8;
                    ToolsPrinting.DrawString(e,
                                             Project.Localizer["KReaPrintTemplate.ValeursCalcul", LocalizedGroup.KReaPrintTemplate],
                                             rect,
                                             FontsConfigPrinting.ChartLegendFont,
                                             SformatsConfigPrinting.CenterStringFormat);
                }
            }
            // The water entry, in blue, is always drawn one eighth further right. In the example
            // above it is centred at 200 when the block is skipped, and at 400 or 500 otherwise.
            rect.X += DrawArea.Width / 8;
            ToolsPrinting.DrawString(e,
                            Project.Localizer["KReaPrintTemplate.ValeursEau", LocalizedGroup.KReaPrintTemplate],
                            rect,
                            FontsConfigPrinting.ChartLegendFont,
                            SformatsConfigPrinting.CenterStringFormat,
                            Padding.Empty,
                            brush: new SolidBrush(Color.Blue));
        }

        /// <summary>
        /// Builds the footer label from these parts: caption, directory truncated to fit, file
        /// name, print time with the last calculation, and the calculation time when one exists.
        /// Returns an empty string when the project path is empty or when path handling throws.
        /// </summary>
        private string GetlblSubCartouche(IPrintPageEventArgs e)
        {
            string lblSubCartouche = string.Empty;

            string directory = string.Empty;
            string name = string.Empty;

            // Filled in even when no calculation was ever run; in that case it formats
            // DateTime.MinValue.
            string calcul = string.Format(Project.Localizer["KReaPrintTemplate.LblSubCartoucheCalc", LocalizedGroup.KReaPrintTemplate], MainForm.ActiveProject.DateDernierCalcul.ToShortDateString(), MainForm.ActiveProject.DateDernierCalcul.ToShortTimeString());
            string printing = $"{Project.Localizer["KReaPrintTemplate.LblSubCartouchePrint", LocalizedGroup.KReaPrintTemplate]} {DateTime.Now.ToShortDateString()} {DateTime.Now.ToShortTimeString()} {calcul}";
            printing = printing.AddTab();

            string compute = string.Empty;
            // DateTime.MinValue marks a project that was never calculated, so this extra part is
            // dropped.
            if (MainForm.ActiveProject.DateDernierCalcul != DateTime.MinValue)
            {
                compute = $"{Project.Localizer["KReaPrintTemplate.LblSubCartoucheCompute", LocalizedGroup.KReaPrintTemplate]} {MainForm.ActiveProject.DateDernierCalcul.ToShortDateString()} {MainForm.ActiveProject.DateDernierCalcul.ToShortTimeString()}";
                compute = compute.AddTab();
            }

            string label = $"{Project.Localizer["KReaPrintTemplate.LblSubCartoucheFile", LocalizedGroup.KReaPrintTemplate]} ";
            // The full label without the directory, measured only to find how much width the
            // directory may take.
            name = label + Path.GetFileName(MainForm.ActiveProject.ProjectFilePath) + "\\" + printing + compute;

            // Width left for the directory: frame width minus the page-number cell minus the rest
            // of the label, e.g. 1100 - 150 - 700 = 250.
            int width = _correctedCartouche.Width - ConfigPrinting.FooterPageNumWitdh - (int)e.Graphics.MeasureString(name, FontsConfigPrinting.FooterPageFont).Width;

            // An empty path leaves the label empty.
            if (MainForm.ActiveProject.ProjectFilePath != string.Empty)
            {
                // Any exception from path handling or truncation is swallowed, and the label stays
                // empty.
                try
                {
                    directory = ToolsPrinting.TruncateString(e,
                                                             Path.GetDirectoryName(MainForm.ActiveProject.ProjectFilePath),
                                                             width,
                                                             FontsConfigPrinting.FooterPageFont);
                    // Same pieces as the measured string, with the truncated directory placed in
                    // front of the file name.
                    lblSubCartouche = label + directory + "\\" + Path.GetFileName(MainForm.ActiveProject.ProjectFilePath) + printing + compute;
                }
                catch
                {
                    // Directory may not exist anymore, so do nothing...
                }
            }
            return lblSubCartouche;
        }

        /// <summary>
        /// Writes the page title left-aligned, inset 20 units from the band's left edge. When the
        /// active project did not converge, a localized error is drawn right-aligned in the same
        /// rectangle with the error brush, so a long title and the error can overlap.
        /// </summary>
        private static void SetTitle(IPrintPageEventArgs e,
                                     string title,
                                     Rectangle rect)
        {
            int margin = 20;

            Rectangle rectTitle = new Rectangle(rect.X + margin,
                                                rect.Y,
                                                rect.Width - margin,
                                                rect.Height);

            ToolsPrinting.DrawString(e,
                                     title,
                                     rectTitle,
                                     FontsConfigPrinting.HeaderFont,
                                     SformatsConfigPrinting.DefaultStringFormat);

            if (!MainForm.ActiveProject.Converge)
            {
                ToolsPrinting.DrawString(e,
                                         Project.Localizer["KReaPrintTemplate.ErrorConvergence", LocalizedGroup.KReaPrintTemplate],
                                         rectTitle,
                                         FontsConfigPrinting.HeaderFontAssistants,
                                         SformatsConfigPrinting.RightMiddleStringFormat,
                                         Padding.Empty,
                                         brush: PensConfigPrinting.ErrorBrush);
            }
        }

        /// <summary>
        /// Computes CartoucheDrawAera below the header and title bands and above the credits band.
        /// With adjustMargin, the left edge moves in by half the surplus over MinWidthCartouche,
        /// rounded away from zero: width 1101 with minimum 1000 gives 50.5, which rounds to 51.
        /// </summary>
        private void DrawAeraAdjust(bool adjustMargin)
        {
            int margin = 0;
            if (adjustMargin)
            {
                margin = (int)Math.Round(Convert.ToDecimal(_correctedCartouche.Width - ConfigPrinting.MinWidthCartouche) / 2, 0, MidpointRounding.AwayFromZero);
            }
            // The width drops by margin - 1 when a margin is applied, e.g. 1100 with margin 50
            // gives 1051. The height subtracts the two top bands and the credits band from the
            // already shortened frame.
            CartoucheDrawAera = new Rectangle(_correctedCartouche.X + margin,
                                              _correctedCartouche.Y + ConfigPrinting.VersionHeight + ConfigPrinting.TitleHeight,
                                              _correctedCartouche.Width - (margin == 0 ? 0 : margin - 1),
                                              _correctedCartouche.Height - ConfigPrinting.VersionHeight - ConfigPrinting.TitleHeight - ConfigPrinting.FooterHeight);
        }

        /// <summary>
        /// Returns the frame rectangle: the printable area, capped at the default cartouche size
        /// and centred using the paper height for x and the paper width for y. When the area is
        /// below the minimum size, it shows a message, sets e.Cancel and returns the uncapped area.
        /// </summary>
        protected Rectangle GetCorrectPrintableArea(IPrintPageEventArgs e)
        {
            RectangleF printableArea;
            Rectangle cartoucheDrawArea;
            // A NaN width is handled the same way as missing PageSettings.
            if (e.PageSettings != null && !double.IsNaN(e.PageSettings.PrintableArea.Width))
            {
                // Mono leaves PrintableArea empty (no hard margins known): the whole sheet is printable.
                printableArea = e.PageSettings!.PrintableArea.IsEmpty ? new RectangleF(0, 0, e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height) : e.PageSettings!.PrintableArea;
                // X trades places with Y, and Width with Height, so a printable area given for the
                // upright sheet is used in the landscape frame.
                cartoucheDrawArea = new Rectangle(Convert.ToInt32(printableArea.Y),
                                                  Convert.ToInt32(printableArea.X),
                                                  Convert.ToInt32(printableArea.Height),
                                                  Convert.ToInt32(printableArea.Width));
            }
            else
            {
                // When called from pdf export, pageSettings is null
                printableArea = (RectangleF)e.MarginBounds;
                // Margin bounds are used as they are, without swapping.
                cartoucheDrawArea = new Rectangle(Convert.ToInt32(printableArea.X),
                                                  Convert.ToInt32(printableArea.Y),
                                                  Convert.ToInt32(printableArea.Width),
                                                  Convert.ToInt32(printableArea.Height));
            }

            // If either dimension is below the minimum, the page is cancelled after the user is
            // told.
            if (cartoucheDrawArea.Height < ConfigPrinting.MinHeightCartouche || cartoucheDrawArea.Width < ConfigPrinting.MinWidthCartouche)
            {
                Customization.Customizer.ShowMessageBox(Project.Localizer["KReaPrintTemplate.PrintableAreaTooSmall", LocalizedGroup.KReaPrintTemplate], MessageBoxButtons.OK, MessageBoxIcon.None);
                e.Cancel = true;
                return cartoucheDrawArea;
            }

            // The size is capped at the default cartouche size, so a large sheet still gets the
            // default frame.
            int width = cartoucheDrawArea.Width < ConfigPrinting.DefaultWidthCartouche ? cartoucheDrawArea.Width : ConfigPrinting.DefaultWidthCartouche;
            int height = cartoucheDrawArea.Height < ConfigPrinting.DefaultHeightCartouche ? cartoucheDrawArea.Height : ConfigPrinting.DefaultHeightCartouche;

            // Centred across the paper height, then pulled left if it would run past the printable
            // right edge. For example, with paper height 1169 and width 1100, x is 34; if the area
            // ends at 1120, x becomes 20.
            int x = (DefaultPageSettings.PaperSize.Height - width) / 2;
            if (x + width > cartoucheDrawArea.X + cartoucheDrawArea.Width)
            {
                x = cartoucheDrawArea.X + cartoucheDrawArea.Width - width;
            }

            // Same rule for y using the paper width, pulled up if it would pass the printable
            // bottom edge. Only the far edges are checked.
            int y = (DefaultPageSettings.PaperSize.Width - height) / 2;
            if (y + height > cartoucheDrawArea.Y + cartoucheDrawArea.Height)
            {
                y = cartoucheDrawArea.Y + cartoucheDrawArea.Height - height;
            }

            return new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Each page is forced to the configured orientation; the constructor only sets the
        /// default.
        /// </summary>
        private void KReaPrintingTemplate_QueryPageSettings(object? sender, QueryPageSettingsEventArgs e)
        {
            // This is required to correctly force landscape printing (for e-cartouche if present)
            e.PageSettings!.Landscape = ConfigPrinting.LandscapePrinting;
        }

        private void KReaPrintTemplate_BeginPrint(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            DoBeginPrint();
        }

        /// <summary>
        /// Printer path for one page: count it, turn the drawing surface when the sheet is
        /// portrait, let the derived class draw, then overlay the watermark.
        /// </summary>
        private void KReaPrintTemplate_PrintPage(object? sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            PageIndex++;
            // Mono hands a landscape page a portrait sheet (its page bounds and preview ignore Landscape): the page
            // is turned onto the sheet, as a printer does.
            if (e.PageSettings.Landscape && e.PageBounds.Width < e.PageBounds.Height)
            {
                // Translating and then rotating by -90 maps a drawing point (x, y) to the sheet
                // point (y, H - x). For example, with H 1169, (100, 50) lands at (50, 1069), so
                // the drawing's x axis runs up the sheet.
                e.Graphics.TranslateTransform(0, e.PageBounds.Height);
                e.Graphics.RotateTransform(-90);
            }
            IPrintPageEventArgs args = new PrinterPrintPageEventArgs(e);
            PrintContent(args);
            // The watermark is drawn after the content, so it lies over it, and under the same
            // rotation. The clipboard and PDF paths don't draw it.
            Gui.GraphicsExtensions.DrawFilligrane(e.Graphics, e.PageBounds.Width, e.PageBounds.Height);
            e.Graphics.Dispose();
        }

        private void KReaPrintTemplate_EndPrint(object? sender, PrintEventArgs e)
        {
            DoEndPrint();
        }

        /// <summary>
        /// Paste the PrintPage content to a clipboard.
        /// </summary>
        internal bool PrintToClipboard(PrintingManager printingManager)
        {
            // Same per-page counting as the printer path, but with no rotation and no watermark.
            PageIndex++;
            // Each call draws into a fresh image from the manager, which is then copied to the
            // clipboard.
            PrintPageEventArgs printPageEventArgs = printingManager.GetPrintArgsFromNewImage();
            IPrintPageEventArgs args = new PrinterPrintPageEventArgs(printPageEventArgs);
            PrintContent(args);
            printingManager.SendImageToClipBoard();
            printPageEventArgs.Graphics.Dispose();
            // Returned so the caller can repeat this call, producing one clipboard image per page.
            return printPageEventArgs.HasMorePages;
        }

        /// <summary>
        /// The export paths don't raise BeginPrint or EndPrint, so callers run the hooks through
        /// these methods around the page calls.
        /// </summary>
        internal void LaunchBeginPrint()
        {
            DoBeginPrint();
        }

        internal void LaunchEndPrint()
        {
            DoEndPrint();
        }

        /// <summary>
        /// Paste the print content to a pdf path.
        /// </summary>
        internal bool PrintToPdf(PrintingManager printingManager)
        {
            PageIndex++;
            // Pages are drawn into the manager's current PDF document; the result is read back
            // from the same args passed to PrintContent.
            IPrintPageEventArgs args = new PdfPrintPageEventsArgs(printingManager.CurrentPdfDocument);
            PrintContent(args);
            return args.HasMorePages;
        }
    }
}
