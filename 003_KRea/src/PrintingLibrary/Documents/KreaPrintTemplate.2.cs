/*
 * Draws the common frame of every report page and sends each page to a printer, a clipboard image
 * or a PDF. The frame has a title block with logo, version, project number and title, a footer
 * with logos and the customer or evaluation notice, and a strip with file path, dates and page
 * number. Subclasses supply the content through three abstract hooks: DoBeginPrint, PrintContent
 * and DoEndPrint. The PrintDocument events call these hooks for printer output; PrintToClipboard
 * and PrintToPdf call PrintContent directly, and LaunchBeginPrint and LaunchEndPrint expose the
 * other two. printCartouche must run before anything that reads CartoucheDrawAera, because it
 * computes _CorrectedCartouche and derives that area from it.
 */
using KReaBusinessLibrary.DonneesInitiales;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Core;
using KRea.PrintingLibrary.Utils;
using KRea.Protection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using KReaBusinessLibrary;
using static KReaBusinessLibrary.Project;


using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Localization;
using KRea.Gui;
using System.Reflection;
using KRea.Customization;

namespace KRea.PrintingLibrary.Documents
{
    /// <summary>
    /// Base for report documents: every instance forces the landscape setting from ConfigPrinting
    /// on the document and on each page, and counts pages in PageIndex on all three output paths.
    /// </summary>
    internal abstract class KReaPrintTemplate : PrintDocument
    {
        #region Constructeur


        // Attributs privés
        private Rectangle _CorrectedCartouche;
        /// <summary>
        /// Picks which screen's label key is appended to the project title when a double-screen
        /// project is printed with doubleEcran set; only printCartouche reads it.
        /// </summary>
        internal EnumEcran _CurrentEcran;
        // Logos du pied de page
        private static readonly Bitmap LogoFooterLeft = Configuration.ProgramName == Configuration.EnumProgram.KReaLite ? KRea.Properties.Resources.LogoNewSolnerexHigh : KRea.Properties.Resources.LogoAM;
        // Logo du cartouche
        private static readonly Bitmap LogoAppli = Configuration.ProgramName == Configuration.EnumProgram.KReaLite ? KRea.Properties.Resources.LogoKReaLite : KRea.Properties.Resources.LogoPelviRen;
        /// <summary>
        ///     Constructeur de la classe KReaPrintTemplate
        /// </summary>
        protected KReaPrintTemplate()
            : base()
        {
            // Paramétrer ajout au trace à appeler sur tous les printdocument
            QueryPageSettings += KReaPrintingTemplate_QueryPageSettings;
            // BeginPrint and EndPrint forward to the abstract hooks, and PrintPage wraps the page
            // arguments before handing them to PrintContent.
            BeginPrint += KReaPrintTemplate_BeginPrint;
            PrintPage += KReaPrintTemplate_PrintPage;
            EndPrint += KReaPrintTemplate_EndPrint;

            // Set here for the default settings and again in the QueryPageSettings handler, so
            // each page gets it even if its own settings differ.
            DefaultPageSettings.Landscape = ConfigPrinting.LandscapePrinting;

            // The format objects are shared statics, so each new template re-applies the same
            // stops: the first at 5, then steps of 10, 15 and 20 units.
            SformatsConfigPrinting.DefaultStringFormat.SetTabStops(5.0F, new float[] { 10.0F, 15.0F, 20.0F });
            SformatsConfigPrinting.LineUpFormat.SetTabStops(5.0F, new float[] { 10.0F, 15.0F, 20.0F });
        }

        /// <summary>
        ///     Methode d'impression du cartouche
        /// </summary>
        /// <param name="e">Argument</param>
        /// <param name="title">Titre</param>
        /// <param name="doubleEcran">Double page</param>
        /// <param name="adjustMargin">adapter les marges</param>
        protected void printCartouche(IPrintPageEventArgs e, string title, bool doubleEcran = false, bool adjustMargin = true)
        {
            // Recupération des dimensions (Bug plotter)
            _CorrectedCartouche = GetCorrectPrintableArea(e);

            // Largeur d'une case
            int caseW = _CorrectedCartouche.Width / 4;

            // Entête version
            Rectangle versionHeader = new Rectangle(
                                                    _CorrectedCartouche.X,
                                                    _CorrectedCartouche.Y + _CorrectedCartouche.Height - ConfigPrinting.HeightFooterPage,
                                                    _CorrectedCartouche.Width - ConfigPrinting.FooterPageNumWitdh,
                                                    ConfigPrinting.HeightFooterPage);

            // Sous Pied de page
            string lblSubCartouche = GetlblSubCartouche(e);
            // The strip spans the bottom HeightFooterPage of the area and leaves
            // FooterPageNumWitdh on the right for the page number. An empty label is drawn when
            // the project has no saved path or when building the label throws.
            ToolsPrinting.DrawString(e, lblSubCartouche, versionHeader, FontsConfigPrinting.FooterPageFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty, null, null);

            // Num page
            Rectangle footerPageRectangle = new Rectangle(
                                                    _CorrectedCartouche.X + _CorrectedCartouche.Width - ConfigPrinting.FooterPageNumWitdh,
                                                    _CorrectedCartouche.Y + _CorrectedCartouche.Height - ConfigPrinting.HeightFooterPage,
                                                    ConfigPrinting.FooterPageNumWitdh,
                                                    ConfigPrinting.HeightFooterPage);
            // Every output path increments PageIndex before calling PrintContent, so the first
            // page shows 1.
            ToolsPrinting.DrawString(e, string.Format("Page : {0}", PageIndex), footerPageRectangle, FontsConfigPrinting.FooterPageFont, SformatsConfigPrinting.LineLowerFormat, Padding.Empty, null, null);

            // Retire la partie du sous page de la hauteur
            _CorrectedCartouche.Height = _CorrectedCartouche.Height - ConfigPrinting.HeightFooterPage;

            // Rectangle principal
            e.Graphics.DrawRectangle(PensConfigPrinting.FinePen, _CorrectedCartouche);

            // Entête version
            Rectangle VersionHeaderLeft = new Rectangle(
                                                        _CorrectedCartouche.X,
                                                        _CorrectedCartouche.Y,
                                                        caseW / 2,
                                                        ConfigPrinting.VersionHeight);
            // Logo de KReaLite
            ToolsPrinting.DrawImage(e, LogoAppli, VersionHeaderLeft, Borders.Bottom | Borders.Top | Borders.Left, null);

            // Version de KReaLite
            Rectangle versionHeaderRight = new Rectangle(
                                                         _CorrectedCartouche.X + caseW / 2,
                                                         _CorrectedCartouche.Y,
                                                         caseW / 2,
                                                         ConfigPrinting.VersionHeight);
            ToolsPrinting.DrawString(e, "v." + Assembly.GetExecutingAssembly().GetName().Version.ToString().Remove(Assembly.GetExecutingAssembly().GetName().Version.ToString().Length - 2), versionHeaderRight, FontsConfigPrinting.VersionFont, SformatsConfigPrinting.LineLowerFormat, Borders.Top, PensConfigPrinting.InvisiblePen);

            // Entête titre
            Rectangle titleHeader = new Rectangle(
                                                _CorrectedCartouche.X + caseW,
                                                _CorrectedCartouche.Y,
                                                _CorrectedCartouche.Width - caseW,
                                                ConfigPrinting.VersionHeight / 2);

            // Numéro affaire pour le in press export
            string lblEntete1 = string.Format("{0} {1}", Project.Localizer["KReaPrintTemplate.LblEntete1", LocalizedGroup.Printing], ActiveProject.ProjectOptions.NumeroAffaire.ToUpperInvariant());
            // The truncation limit for this line subtracts VersionWidth from the full width, while
            // the project title line below subtracts caseW.
            lblEntete1 = ExtensionMethods.addTab(lblEntete1, 1);
            lblEntete1 = ToolsPrinting.TruncateString(e, lblEntete1, _CorrectedCartouche.Width - ConfigPrinting.VersionWidth, FontsConfigPrinting.HeaderFont, 0); //La taille est réduite car pb si le titre est trop long
            ToolsPrinting.DrawString(e, lblEntete1, titleHeader, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.LineLowerFormat, new Padding(ConfigPrinting.TitleLeftPadding, 0, 0, 0), PensConfigPrinting.FinePen, null);

            // Entête sous titre
            Rectangle subTitleHeader = new Rectangle(
                                                     _CorrectedCartouche.X + caseW,
                                                     _CorrectedCartouche.Y + titleHeader.Height,
                                                     _CorrectedCartouche.Width - caseW,
                                                     ConfigPrinting.VersionHeight / 2);

            // Titre du projet
            string lblEntete2 = ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && doubleEcran ?
                                    Project.Localizer[string.Format("KReaPrintTemplate.LblEntete2.{0}", _CurrentEcran), LocalizedGroup.Printing] : string.Empty;
            // lblEntete2 is empty unless the project type is DoubleEcran and the caller passed
            // doubleEcran true; in that case its localization key ends with the value of
            // _CurrentEcran.
            string lblEntete2withAdditionalInfos = ExtensionMethods.addTab(string.Format("{0} {1}", ActiveProject.ProjectOptions.TitreProjet.ToUpperInvariant(), lblEntete2), 1);
            // The length of the screen suffix is passed as the last argument of TruncateString,
            // where the first header line passes zero.
            lblEntete2withAdditionalInfos = ToolsPrinting.TruncateString(e, lblEntete2withAdditionalInfos, _CorrectedCartouche.Width - caseW, FontsConfigPrinting.HeaderFont, lblEntete2.Length); //La taille est réduite car pb si le titre est trop long
            ToolsPrinting.DrawString(e, lblEntete2withAdditionalInfos, subTitleHeader, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.LineLowerFormat, new Padding(ConfigPrinting.TitleLeftPadding, 0, 0, 0), PensConfigPrinting.FinePen, null);

            // Cartouche principal
            Rectangle mainHeader = new Rectangle(
                                                 _CorrectedCartouche.X,
                                                 _CorrectedCartouche.Y + ConfigPrinting.VersionHeight,
                                                 _CorrectedCartouche.Width,
                                                 ConfigPrinting.TitleHeight);
            // The main header band sits directly under the VersionHeight row, is TitleHeight tall,
            // and later receives the report title through SetTitle.
            ToolsPrinting.DrawRectangle(e, mainHeader, Borders.All, null);

            // Pied de page
            Rectangle footerRectangle = new Rectangle(
                                                      _CorrectedCartouche.X,
                                                      _CorrectedCartouche.Y + _CorrectedCartouche.Height - ConfigPrinting.FooterHeight,
                                                      _CorrectedCartouche.Width,
                                                      ConfigPrinting.FooterHeight);
            // The footer boxes are bottom-aligned inside the already shortened area, so they sit
            // just above the page-number strip: a logo in the left quarter, text in the center
            // half, and an optional logo in the right quarter.
            e.Graphics.DrawRectangle(PensConfigPrinting.FinePen, footerRectangle);

            // Boite pied de page gauche
            Rectangle footerLeft = new Rectangle(
                                                 _CorrectedCartouche.X,
                                                 _CorrectedCartouche.Y + _CorrectedCartouche.Height - ConfigPrinting.FooterHeight,
                                                 caseW,
                                                 ConfigPrinting.FooterHeight);
            ToolsPrinting.DrawImage(e, LogoFooterLeft, footerLeft, Borders.All, PensConfigPrinting.InvisiblePen);

            // Boite pied de page centre
            Rectangle footerCenter = new Rectangle(
                                                   _CorrectedCartouche.X + caseW,
                                                   _CorrectedCartouche.Y + _CorrectedCartouche.Height - ConfigPrinting.FooterHeight,
                                                   2 * caseW,
                                                   ConfigPrinting.FooterHeight);

            // Evalusation
            if (ProtectionHelper.Protection.IsEvaluation)
            {
                // In evaluation mode the evaluation notice replaces the customer name in the
                // center box.
                ToolsPrinting.DrawString(e, ExtensionMethods.addTab(Project.Localizer["SplashScreenKReaForm.Evaluation", LocalizedGroup.Printing], 1), footerCenter, FontsConfigPrinting.FooterFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty, PensConfigPrinting.FinePen, null);
            }
            // Nom du client, qui a réalisé le calcul
            else
            {
                ToolsPrinting.DrawString(e, ExtensionMethods.addTab(string.Format("{0} {1}", Project.Localizer["KReaPrintTemplate.CalculRealisePar", LocalizedGroup.Printing], ProtectionHelper.Protection.CustomerName.ToString()), 1), footerCenter, FontsConfigPrinting.FooterFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty, PensConfigPrinting.FinePen, null);
            }

            // Logo si mode Hobby
            if (Configuration.ProgramName == Configuration.EnumProgram.KReaHobby)
            {
                // The right box takes whatever width remains after three quarters, so any rounding
                // loss from Width / 4 ends up here: with a width of 1002, caseW is 250 and this
                // box is 252.
                Rectangle footerRight = new Rectangle(
                                                _CorrectedCartouche.X + 3 * caseW,
                                                _CorrectedCartouche.Y + _CorrectedCartouche.Height - ConfigPrinting.FooterHeight,
                                                _CorrectedCartouche.Width - 3 * caseW,
                                                ConfigPrinting.FooterHeight);
                // Other programs leave this quarter blank, framed only by the footer border drawn
                // above.
                ToolsPrinting.DrawImage(e, KRea.Properties.Resources.LogoNewSolnerexHigh, footerRight, Borders.All, PensConfigPrinting.InvisiblePen);

            }
            // Ajuste la zone de dessin
            DrawAeraAdjust(adjustMargin);

            // Initialise le titre du rapport
            SetTitle(e, title, mainHeader);
        }

        /// <summary>
        ///     Methode d'impression des colonnes
        /// </summary>
        /// <param name="e">Argument</param>
        /// <param name="nbCol">Nb de colonnes</param>
        protected void printColumns(IPrintPageEventArgs e, int nbCol)
        {
            // Draws only the nbCol - 1 inner separators, as left borders. For nbCol 0 or 1 the
            // loop body never runs, so no division by nbCol happens.
            Rectangle columnRect;
            // Trace des colonnes
            for (int i = 1; i < nbCol; i++)
            {
                // Uses DrawArea rather than CartoucheDrawAera and stops ChartLegendHeight above
                // the bottom, so lines do not cross the legend. With a width of 900 and nbCol 3,
                // separators fall at X + 300 and X + 600.
                columnRect = new Rectangle(DrawArea.X + i * (DrawArea.Width / nbCol), DrawArea.Y, DrawArea.Width / nbCol, DrawArea.Height - ConfigPrinting.ChartLegendHeight);

                ToolsPrinting.DrawRectangle(e, columnRect, Borders.Left, null);
            }
        }

        /// <summary>
        ///     Methode d'impression de la légende des graphes
        /// </summary>
        /// <param name="e">Argument</param>
        protected void printChartLegend(IPrintPageEventArgs e, bool showAdditionalSSIMResults)
        {
            // Rectangle principal de la légende
            Rectangle chartLegendRectangle = new Rectangle(DrawArea.X, DrawArea.Bottom - ConfigPrinting.ChartLegendHeight, DrawArea.Width, ConfigPrinting.ChartLegendHeight);
            // The legend band takes the bottom ChartLegendHeight of DrawArea, the same space that
            // printColumns leaves free.
            ToolsPrinting.DrawRectangle(e, chartLegendRectangle, Borders.All);

            // Rectangle du titre de la légende
            chartLegendRectangle = new Rectangle(chartLegendRectangle.X, chartLegendRectangle.Y, DrawArea.Width / 4, chartLegendRectangle.Height);
            // Every label rectangle keeps a width of one quarter of DrawArea while its X moves
            // right by one eighth at each step. Neighbouring boxes therefore overlap by half, and
            // each label is centered in its own box.
            ToolsPrinting.DrawString(e, Project.Localizer["KReaPrintTemplate.ChartLegend", LocalizedGroup.Printing], chartLegendRectangle, FontsConfigPrinting.ChartLegendFont, SformatsConfigPrinting.DefaultStringFormat, new Padding(10, 0, 0, 0));

            // Section KReaLite si ELU
            if (Configuration.ProgramName == Configuration.EnumProgram.KReaLite || ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                // The characteristic-values group appears for the KReaLite program or whenever ELU
                // checks are enabled in the project; its first label takes the program's skin
                // color.
                chartLegendRectangle.X = chartLegendRectangle.X + (DrawArea.Width / 8);
                ToolsPrinting.DrawString(e, Project.Localizer["KReaPrintTemplate.ValeursCaracteristiques", LocalizedGroup.Printing], chartLegendRectangle, FontsConfigPrinting.ChartLegendFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty, null, new SolidBrush(Customizer.GetSkinColorFromProgramName()));
                // With additional SSIM results, two labels replace the single calculated-values
                // label, and the second one is orange.
                if (showAdditionalSSIMResults)
                {
                    chartLegendRectangle.X = chartLegendRectangle.X + (DrawArea.Width / 8);
                    ToolsPrinting.DrawString(e, Project.Localizer["KReaPrintTemplate.ValeurCalculMel", LocalizedGroup.Printing], chartLegendRectangle, FontsConfigPrinting.ChartLegendFont, SformatsConfigPrinting.CenterStringFormat);
                    chartLegendRectangle.X = chartLegendRectangle.X + (DrawArea.Width / 8);
                    ToolsPrinting.DrawString(e, Project.Localizer["KReaPrintTemplate.ValeurCalculMiss", LocalizedGroup.Printing], chartLegendRectangle, FontsConfigPrinting.ChartLegendFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty, null, new SolidBrush(Color.Orange));
                }
                else
                {
                    chartLegendRectangle.X = chartLegendRectangle.X + (DrawArea.Width / 8);
                    ToolsPrinting.DrawString(e, Project.Localizer["KReaPrintTemplate.ValeursCalcul", LocalizedGroup.Printing], chartLegendRectangle, FontsConfigPrinting.ChartLegendFont, SformatsConfigPrinting.CenterStringFormat);
                }
            }

            // The water label is always drawn in blue, one eighth after the last label. With a
            // width of 800 it starts at X + 100 without the ELU group, at X + 300 with it, and at
            // X + 400 with the SSIM pair.
            chartLegendRectangle.X = chartLegendRectangle.X + (DrawArea.Width / 8);
            ToolsPrinting.DrawString(e, Project.Localizer["KReaPrintTemplate.ValeursEau", LocalizedGroup.Printing], chartLegendRectangle, FontsConfigPrinting.ChartLegendFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty, null, new SolidBrush(Color.Blue));
        }

        #endregion Constructeur

        #region Propriétés

        //Attribut privé
        private Rectangle _drawArea;
        //Propriété
        protected Rectangle CartoucheDrawAera { get; set; }

        /// <summary>
        /// Read by printColumns and printChartLegend; no code in this class assigns it, so it stays
        /// empty unless a subclass sets it.
        /// </summary>
        protected Rectangle DrawArea { get => _drawArea; set => _drawArea = value; }

        protected DonneesProjet _DonneesProjet { get; set; }

        /// <summary>
        ///     Récupere le nb de page imprimmées
        /// </summary>
        internal int PageIndex { get; set; } = 0;

        #endregion Propriétés

        #region Méthodes

        #region protèges

        /// <summary>
        /// Called once before printing, from the BeginPrint handler or from LaunchBeginPrint.
        /// </summary>
        protected abstract void DoBeginPrint();

        /// <summary>
        /// Draws one page. The clipboard and PDF paths return the HasMorePages value left after
        /// this call to their caller.
        /// </summary>
        protected abstract void PrintContent(IPrintPageEventArgs e);

        /// <summary>
        /// Called once after printing, from the EndPrint handler or from LaunchEndPrint.
        /// </summary>
        protected abstract void DoEndPrint();

        #endregion protèges

        #region privées

        /// <summary>
        ///     Recupere le sous pied du cartouche
        /// </summary>
        /// <param name="e">Argument</param>
        private string GetlblSubCartouche(IPrintPageEventArgs e)
        {
            // Stays empty unless the project has a saved path and the label is built without an
            // exception, so unsaved projects get a blank strip.
            string result = string.Empty;

            int counter;

            string lblCartouche = string.Empty;
            string lblDateDernierCalcul, lblDatePrint;
            string lblCal = string.Empty;

            // Date dernier calcul
            lblDateDernierCalcul = string.Format(Project.Localizer["KReaPrintTemplate.LblSubCartoucheCalc", LocalizedGroup.Printing], ActiveProject.DateDernierCalcul.ToShortDateString(), ActiveProject.DateDernierCalcul.ToShortTimeString());

            // Date au moment de l'impression
            lblDatePrint = string.Format("{0} {1} {2} {3}", Project.Localizer["KReaPrintTemplate.LblSubCartouchePrint", LocalizedGroup.Printing], DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(), lblDateDernierCalcul);

            lblDatePrint = ExtensionMethods.addTab(lblDatePrint, 1); // On l'insère au centre
            // Si on a deja calculé
            if (ActiveProject.DateDernierCalcul != DateTime.MinValue)
            {
                // Added only once a calculation date exists; DateTime.MinValue marks a project
                // that was never calculated.
                lblCal = string.Format("{0} {1} {2}", Project.Localizer["KReaPrintTemplate.LblSubCartoucheCompute", LocalizedGroup.Printing], ActiveProject.DateDernierCalcul.ToShortDateString(), ActiveProject.DateDernierCalcul.ToShortTimeString());
                lblCal = ExtensionMethods.addTab(lblCal, 1);
            }

            string lblFile = string.Format("{0} ", Project.Localizer["KReaPrintTemplate.LblSubCartoucheFile", LocalizedGroup.Printing]);
            // This first version, with the file name but no directory, is used only for measuring;
            // it is replaced below by the text with the shortened directory.
            lblCartouche = lblFile + Path.GetFileName(ActiveProject.ProjectFilePath) + "\\" + lblDatePrint + lblCal;

            // counter is the width left for the directory: the area width minus the page-number
            // box minus the measured label. With an area of 1000, a number box of 100 and a label
            // 700 wide, 200 units remain for the path.
            counter = _CorrectedCartouche.Width - ConfigPrinting.FooterPageNumWitdh - (int)e.Graphics.MeasureString(lblCartouche, FontsConfigPrinting.FooterPageFont).Width;

            // Si le projet est enregistré
            if (ActiveProject.ProjectFilePath != string.Empty)
            {
                // Any exception from path handling or truncation is swallowed and leaves result
                // empty.
                try
                {
                    // On met le path
                    lblCartouche = ToolsPrinting.TruncateString(e, Path.GetDirectoryName(ActiveProject.ProjectFilePath), counter, FontsConfigPrinting.FooterPageFont, 0);
                    // Final text: the file label, the directory truncated to counter, a separator,
                    // the file name, then the print and calculation date texts.
                    result = lblFile + lblCartouche + "\\" + Path.GetFileName(ActiveProject.ProjectFilePath) + lblDatePrint + lblCal;
                }
                catch
                {
                }
            }
            return result;
        }

        /// <summary>
        ///     Positionne le titre dans le cartouche
        /// </summary>
        /// <param name="e">Argument</param>
        /// <param name="title">Titre</param>
        /// <param name="rect">Rectangle</param>
        private static void SetTitle(IPrintPageEventArgs e, string title, Rectangle rect)
        {
            // Moves the title 20 units in from the left edge of the main header band and reduces
            // the width by the same amount.
            int titlePadding = 20;
            Rectangle titleRectangle = new Rectangle(rect.X + titlePadding, rect.Y, rect.Width - titlePadding, rect.Height);

            // Titre du rapport
            ToolsPrinting.DrawString(e, title, titleRectangle, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.DefaultStringFormat);
            // When the last calculation did not converge, an error text is drawn right-aligned in
            // the same rectangle, so it shares the line with the title.
            if (!ActiveProject.Converge)
            {
                ToolsPrinting.DrawString(e, Project.Localizer["KReaPrintTemplate.ErrorConvergence", LocalizedGroup.Printing], titleRectangle, FontsConfigPrinting.HeaderFontAssistants, SformatsConfigPrinting.RightMiddleStringFormat, Padding.Empty, null, PensConfigPrinting.ErrorBrush);
            }
        }

        /// <summary>
        ///     Ajuste la zone de dessin
        /// </summary>
        /// <param name="adjustMargin">adapter les marges</param>
        private void DrawAeraAdjust(bool adjustMargin)
        {
            // Recupere les marges
            int widtMargin = 0;

            // On centre
            if (adjustMargin)
            {
                // Half of the width above MinWidthCartouche, rounded away from zero. Width 1101
                // and minimum 1000 give 50.5, rounded to 51; the area then starts at X + 51 and is
                // 1101 - 50 = 1051 wide. printCartouche shortens the height before calling this,
                // so the area also excludes the page-number strip, besides the version row, title
                // band and footer.
                widtMargin = (int)Math.Round(Convert.ToDecimal((_CorrectedCartouche.Width - ConfigPrinting.MinWidthCartouche)) / 2, 0, MidpointRounding.AwayFromZero);
            }

            // _CorrectedCartouche = Rectangle correspondant au rectangle principal
            CartoucheDrawAera = new Rectangle(
                                              _CorrectedCartouche.X + widtMargin,
                                              _CorrectedCartouche.Y + ConfigPrinting.VersionHeight + ConfigPrinting.TitleHeight,
                                              _CorrectedCartouche.Width - (widtMargin == 0 ? 0 : widtMargin - 1),
                                              _CorrectedCartouche.Height - ConfigPrinting.VersionHeight - ConfigPrinting.TitleHeight - ConfigPrinting.FooterHeight);
        }

        /// <summary>
        ///     Recupere les dimensions du rectangle
        /// </summary>
        /// <param name="e">Argument</param>
        /// <returns>Rectangle corrigé (.Y et .X sont inversés)</returns>
        protected Rectangle GetCorrectPrintableArea(IPrintPageEventArgs e)
        {
            // Recupere le rectangle
            Rectangle rect;

            // PrintableArea is used when page settings exist and its width is a number; otherwise
            // the margin bounds are taken as they are.
            if ((e.PageSettings != null) && !double.IsNaN(e.PageSettings.PrintableArea.Width))
            {
                RectangleF sourceRect = e.PageSettings.PrintableArea;
                // In this branch X and Y, and Width and Height, are swapped; the margin-bounds
                // branch keeps them unchanged.
                rect = new Rectangle(Convert.ToInt32(sourceRect.Y), Convert.ToInt32(sourceRect.X), Convert.ToInt32(sourceRect.Height), Convert.ToInt32(sourceRect.Width));
            }
            else
            {
                RectangleF sourceRect = e.MarginBounds;
                rect = new Rectangle(Convert.ToInt32(sourceRect.X), Convert.ToInt32(sourceRect.Y), Convert.ToInt32(sourceRect.Width), Convert.ToInt32(sourceRect.Height));
            }

            // Message si le rectangle est trop petit
            if ((rect.Height < ConfigPrinting.MinHeightCartouche) || (rect.Width < ConfigPrinting.MinWidthCartouche))
            {
                // A too-small area shows a message, sets Cancel on the arguments and returns the
                // area without capping or centering; printCartouche does not test Cancel and keeps
                // drawing with that rectangle.
                Customizer.ShowMessageBox(Project.Localizer["KReaPrintTemplate.PrintableAreaTooSmall", LocalizedGroup.Printing], MessageBoxButtons.OK, MessageBoxIcon.None);
                e.Cancel = true;
                return rect;
            }
            else
            {
                // Taille du cartouche
                int width = rect.Width < ConfigPrinting.DefaultWidthCartouche ? rect.Width : ConfigPrinting.DefaultWidthCartouche;
                // Width and height are capped at the default cartouche size, so larger pages get a
                // frame of fixed size.
                int height = rect.Height < ConfigPrinting.DefaultHeightCartouche ? rect.Height : ConfigPrinting.DefaultHeightCartouche;
                // The frame is centered horizontally using PaperSize.Height as the horizontal
                // extent: with a paper height of 1100 and a frame width of 1000, x is 50.
                int x = (DefaultPageSettings.PaperSize.Height - width) / 2;
                // If centering would push the frame past the right edge of the area, it is moved
                // left to end exactly there. An area at X 20 that is 1000 wide turns x 50 into 20.
                if (x + width > rect.X + rect.Width)
                {
                    x = rect.X + rect.Width - width;
                }

                // The same rule applies vertically, with PaperSize.Width as the vertical extent.
                int y = (DefaultPageSettings.PaperSize.Width - height) / 2;
                if (y + height > rect.Y + rect.Height)
                {
                    y = rect.Y + rect.Height - height;
                }

                // Dessine le cartouche
                return new Rectangle(x, y, width, height);
            }
        }

        private void KReaPrintingTemplate_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Runs before each page, so every page gets the configured orientation.
            e.PageSettings.Landscape = ConfigPrinting.LandscapePrinting;
        }

        private void KReaPrintTemplate_BeginPrint(object sender, CancelEventArgs e)
        {
            DoBeginPrint();
        }

        private void KReaPrintTemplate_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Incremented before the content is drawn, so printCartouche shows 1 on the first
            // page.
            PageIndex++;

            // Création d'un argument
            IPrintPageEventArgs args = new PrinterPrintPageEventArgs(e);
            PrintContent(args);
            // The watermark is drawn after the content, so it lies on top of it across the full
            // page bounds.
            e.Graphics.DrawFilligrane(e.PageBounds.Width, e.PageBounds.Height);
            // The page Graphics is disposed here, after the watermark, so PrintContent cannot use
            // it beyond this page.
            e.Graphics.Dispose();
        }

        private void KReaPrintTemplate_EndPrint(object sender, PrintEventArgs e)
        {
            DoEndPrint();
        }

        /// <summary>
        ///     Ajoute une page a imprimer dans le PrintManager
        /// </summary>
        /// <param name="printingManager">Manager d'impression</param>
        internal bool PrintToClipboard(PrintingManager printingManager)
        {
            bool hasMorePages;

            // Counts the page the same way as the printer path; no code here resets PageIndex
            // between runs.
            PageIndex++;

            // Each call draws into a new image from the manager, and that image goes to the
            // clipboard after the content is drawn.
            PrintPageEventArgs e = printingManager.GetPrintArgsFromNewImage();
            IPrintPageEventArgs args = new PrinterPrintPageEventArgs(e);

            PrintContent(args);
            printingManager.SendImageToClipBoard();
            e.Graphics.Dispose();

            // HasMorePages is read from the underlying PrintPageEventArgs, not from the wrapper;
            // this path draws no watermark.
            hasMorePages = e.HasMorePages;

            return hasMorePages;
        }

        /// <summary>
        ///     Lancer le DoBegin d'un print
        /// </summary>
        internal void LaunchBeginPrint()
        {
            // Lets the clipboard and PDF paths, which never raise BeginPrint, run the same start
            // hook.
            DoBeginPrint();
        }

        /// <summary>
        ///     Lancer le DoEnd d'un print
        /// </summary>
        internal void LaunchEndPrint()
        {
            // The counterpart of LaunchBeginPrint for the end hook, since those paths never raise
            // EndPrint.
            DoEndPrint();
        }

        /// <summary>
        ///     Ajoute une page a imprimer dans l'exporteur PDF
        /// </summary>
        /// <param name="printingManager">Manager d'impression</param>
        internal bool PrintToPdf(PrintingManager printingManager)
        {
            bool hasMorePages;

            PageIndex++;

            // The PDF arguments wrap the manager's current PDF document instead of a page
            // Graphics, so nothing is disposed and no watermark is drawn here.
            IPrintPageEventArgs args = new PdfPrintPageEventsArgs(printingManager.CurrentPdfDocument);
            PrintContent(args);

            // Unlike the clipboard path, the flag is read from the wrapper arguments.
            hasMorePages = args.HasMorePages;
            return hasMorePages;
        }

        #endregion privées

        #endregion Méthodes
    }
}
