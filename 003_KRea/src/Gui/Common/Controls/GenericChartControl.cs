using KRea.DrawingLibrary.Drawing3DChart.Common;
using KRea.Protection;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Hasp4KRea.Connectors;
using Plotly.NET;
using Plotly.NET.LayoutObjects;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using KRea.Files.Html;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Shows a Plotly chart in an embedded WebView2 by saving it as an HTML page and navigating to
    /// that file. Every resize redraws the page.
    /// </summary>
    public class GenericChartControl : UserControl
    {
        private const float DPI_DEFAULT = 96f;

        /// <summary>
        /// Obtient ou définit le conteneur de composants pour ce contrôle.
        /// </summary>
        private IContainer components = null;
        private GenericChart _chart;
        private string _name;
        private CoreWebView2Environment _webView2Environment;
        private WebView2 ctlMeshPanel;

        public GenericChartControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as <see cref="DrawChartAsync"/>, under the name some screens call.
        /// </summary>
        public Task DrawChart(GenericChart chart, string name)
        {
            return DrawChartAsync(chart, name);
        }

        public async Task DrawChartAsync(GenericChart chart, string name)
        {
            // Nothing is drawn or stored unless a chart and a non-empty name are given and the
            // active project is of type EC3. An early return leaves any previous chart on screen.
            if (chart == null || string.IsNullOrEmpty(name) || MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D)
            {
                return;
            } 
            _chart = chart;
            _name = name;

            // The environment is created only once and then reused by every later redraw,
            // including the redraws triggered on resize.
            if (_webView2Environment == null)
            {
                try
                {
                    // Create WebView2 environment with system runtime
                    CoreWebView2Environment createdEnvironment = await CoreWebView2Environment.CreateAsync();
                    _webView2Environment = _webView2Environment ?? createdEnvironment;
                }
                catch (BadImageFormatException)
                {
                    // If architecture mismatch, try with specific options
                    try
                    {
                        // This retry runs only after BadImageFormatException. It keeps its user
                        // data in a fixed folder under the temp path. Any failure here becomes an
                        // InvalidOperationException that wraps the cause.
                        var options = new CoreWebView2EnvironmentOptions();
                        string userDataFolder = Path.Combine(Path.GetTempPath(), "KReaWebView2");
                        CoreWebView2Environment retryEnvironment = await CoreWebView2Environment.CreateAsync(null, userDataFolder, options);
                        _webView2Environment = _webView2Environment ?? retryEnvironment;
                    }
                    catch (Exception ex)
                    {
                        throw new InvalidOperationException(
                            "Unable to initialize WebView2. Please ensure WebView2 runtime is installed and matches your application architecture.",
                            ex);
                    }
                }
            }


            // Build the HTML path for the chart
            string htmlfilepathMesh = Tools.GetCalculationFilePathWithoutExtension() + "_" + name + ".html";

            // The layout is sized in 96-DPI units. At 144 DPI the scale is 96/144 ≈ 0.667, so a
            // 600-pixel-wide panel gives a layout 400 wide.
            // The screen's resolution as the control's graphics give it (Control.DeviceDpi exists in .NET 4.7 alone, not under Mono).
            float scaleViewport;
            using (var graphics = CreateGraphics()) scaleViewport = DPI_DEFAULT / graphics.DpiX;

            Layout layout = PlotlyHelper.CreateLayout(
                ctlMeshPanel.Width * scaleViewport, ctlMeshPanel.Height * scaleViewport,
                        false, true, PlotlyHelper.NO_PADDING, PlotlyHelper.FULL_SCREEN_SCENE);

            // Save the chart to the calculated HTML file path
            chart.WithLayout(layout).SaveHtml(htmlfilepathMesh);

            // construire le chemin efficace du fichier CSS

            string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string cssFilePath = Path.Combine(appPath, "kernel3d", "style.css");

            // The styling and watermark edit the file that SaveHtml has just written, so they must
            // come after it and before navigation.
            HtmlCssInjector.CopyCssAndAddLink(
                htmlfilepathMesh,
                cssFilePath);

            // The text is null when the user is neither in demonstration nor in evaluation mode.
            HtmlCssInjector.InjectWatermark(htmlfilepathMesh, GetWatermarkText());

            // Initialize WebView2 with the existing shared environment
            await ctlMeshPanel.EnsureCoreWebView2Async(_webView2Environment);

            // CoreWebView2 is available only after EnsureCoreWebView2Async has completed, so
            // navigation must come after that await.
            ctlMeshPanel.CoreWebView2.Navigate(htmlfilepathMesh);
        }

        /// <summary>
        /// Returns "Demonstration" when not logged in, or in a legacy (KReaLDK) login with no current product.
        /// Returns "Evaluation" for an evaluation product, and null otherwise.
        /// </summary>
        private static string GetWatermarkText()
        {
            if (!ProtectionHelper.Protection.IsLoggedInLT)
                return "Demonstration";

            if (ProtectionHelper.Protection.ModeDeConnexion == ModeConnexion.KReaLDK &&
                ProtectionHelper.Protection?.CurrentProduct == null)
                return "Demonstration";

            if (ProtectionHelper.Protection?.CurrentProduct != null &&
                ProtectionHelper.Protection.CurrentProduct.IsEvaluation)
                return "Evaluation";

            return null; 
        }

        /// <summary>
        /// Runs after each navigation. A failed navigation leaves the page's scrollbars as they
        /// are.
        /// </summary>
        private async void CtlMeshPanel_NavigationCompletedAsync(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                // Hide scrollbars
                await ctlMeshPanel.ExecuteScriptAsync("document.querySelector('body').style.overflow='hidden'");
            }
        }

        /// <summary>
        /// Each size change rebuilds the HTML so the layout matches the new panel size. Nothing
        /// happens until a draw has passed the checks in DrawChartAsync.
        /// </summary>
        private async void CtlMeshPanel_SizeChangedAsync(object sender, EventArgs e)
        {
            if (_chart != null)
            {
                await DrawChartAsync(_chart, _name);
            }
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();                
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The auto-scale base of 96 DPI matches DPI_DEFAULT, which the viewport scaling relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ctlMeshPanel = new WebView2();
            ((ISupportInitialize)ctlMeshPanel).BeginInit();
            SuspendLayout();
            // 
            // ctlMeshPanel
            // 
            ctlMeshPanel.AllowExternalDrop = false;
            ctlMeshPanel.CreationProperties = null;
            ctlMeshPanel.DefaultBackgroundColor = System.Drawing.Color.White;
            ctlMeshPanel.Dock = DockStyle.Fill;
            ctlMeshPanel.Location = new System.Drawing.Point(0, 0);
            ctlMeshPanel.Name = "ctlMeshPanel";
            ctlMeshPanel.Size = new System.Drawing.Size(410, 346);
            ctlMeshPanel.TabIndex = 1;
            ctlMeshPanel.ZoomFactor = 1D;
            ctlMeshPanel.NavigationCompleted += CtlMeshPanel_NavigationCompletedAsync;
            ctlMeshPanel.SizeChanged += CtlMeshPanel_SizeChangedAsync;

            AutoScaleDimensions = new System.Drawing.SizeF(DPI_DEFAULT, DPI_DEFAULT);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(ctlMeshPanel);
            Name = "PlotlyGraphControl";
            Size = new System.Drawing.Size(410, 346);

            ((ISupportInitialize)ctlMeshPanel).EndInit();
            ResumeLayout(false);
        }
    }
}
