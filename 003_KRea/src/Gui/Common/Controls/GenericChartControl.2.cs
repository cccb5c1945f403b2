using KRea.DrawingLibrary.Drawing3DChart.Common;
using KReaBusinessLibrary;
using Microsoft.Web.WebView2.Core;
using Plotly.NET;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    public partial class GenericChartControl : UserControl
    {
        private const float DPI_DEFAULT = 96;

        private GenericChart _chart;
        private string _name;
        private CoreWebView2Environment _webView2Environment;
        public GenericChartControl()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Draws only for the 3D one-plane project type; a null chart or empty name returns
        /// silently. Chart and name are kept so a resize can redraw the same chart.
        /// </summary>
        public async Task DrawChart(GenericChart chart, string name)
        {
            // Vérification que le mode de calcul est bien 3D à 1 plan
            if (chart == null || string.IsNullOrEmpty(name) || Project.ActiveProject.ProjectOptions.TypeProjet != KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.Projet3D)
                return;

            _chart = chart;
            _name = name;

            // The environment is created once and reused by every later redraw and resize.
            if (_webView2Environment == null)
            {
                try
                {
                    // First try: standard initialization
                    CoreWebView2Environment createdEnvironment = await CoreWebView2Environment.CreateAsync();
                    _webView2Environment = _webView2Environment ?? createdEnvironment;
                }
                catch (BadImageFormatException)
                {
                    // Used only after a BadImageFormatException: the retry passes an explicit user
                    // data folder under the temp directory.
                    try
                    {
                        // Second try: with default options and an explicit user data folder
                        var options = new CoreWebView2EnvironmentOptions();

                        // Try with an explicit user data folder that's not in protected locations
                        string userDataFolder = Path.Combine(Path.GetTempPath(), "KReaWebView2");

                        CoreWebView2Environment retryEnvironment = await CoreWebView2Environment.CreateAsync(null, userDataFolder, options);
                        _webView2Environment = _webView2Environment ?? retryEnvironment;
                    }
                    catch (Exception ex)
                    {
                        // Final fallback: can't create environment with current app architecture
                        throw new InvalidOperationException("Unable to initialize WebView2. Please ensure WebView2 runtime is installed and matches your application architecture.", ex);
                    }
                }
            }

            // For a calculation path "C:\p\calc" and name "mesh" this gives "C:\p\calc_mesh.html".
            // Each redraw overwrites the same file.
            string htmlfilepathMesh = Tools.GetCalculationFilePathWithoutExtension() + "_" + name + ".html";

            // Converts control pixels to 96-DPI page units. At 144 DPI the scale is 96/144 ≈
            // 0.667, so a 600 px wide control gives a 400-unit layout.
            var scaleViewport = DPI_DEFAULT / DeviceDpi;
            var layout = PlotlyHelper.CreateLayout(webView2.Width * scaleViewport, webView2.Height * scaleViewport, false, resizable: true, padding: PlotlyHelper.NO_PADDING, sceneDomain: PlotlyHelper.FULL_SCREEN_SCENE);
            chart = chart.WithLayout(layout);

            // The HTML must be saved before the CSS step, because the injector edits this saved
            // file.
            chart.SaveHtml(htmlfilepathMesh);
            string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string cssFilePath = Path.Combine(appPath, "kernel3d", "style.css");

            Files.Html.HtmlCssInjector.CopyCssAndAddLink(htmlfilepathMesh, cssFilePath, null);

            // Initialisation du composant WebView2
            await webView2.EnsureCoreWebView2Async(_webView2Environment);

            // Completing this navigation raises NavigationCompleted, which hides the page
            // scrollbars.
            webView2.CoreWebView2.Navigate(htmlfilepathMesh);
        }

        /// <summary>
        /// Async void event handler. The script runs only when navigation succeeded.
        /// </summary>
        private async void CtlMeshPanel_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                // Un script qui enlève les scrollbar dans le cas où la page chargée est plus grande que le WebView2
                await webView2.ExecuteScriptAsync("document.querySelector('body').style.overflow='hidden'");
            }

        }

        /// <summary>
        /// Every resize rebuilds the layout, rewrites the HTML file and reloads it. Nothing happens
        /// before the first DrawChart.
        /// </summary>
        private async void CtlMeshPanel_SizeChanged(object sender, EventArgs e)
        {
            if (_chart != null)
                await DrawChart(_chart, _name);
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    partial class GenericChartControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView2;


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            webView2 = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((ISupportInitialize)webView2).BeginInit();
            SuspendLayout();
            // 
            // webView2
            // 
            webView2.AllowExternalDrop = false;
            webView2.CreationProperties = null;
            webView2.DefaultBackgroundColor = Color.White;
            webView2.Dock = DockStyle.Fill;
            webView2.Location = new Point(0, 0);
            webView2.Name = "ctlMeshPanel";
            webView2.Size = new Size(410, 346);
            webView2.TabIndex = 1;
            webView2.ZoomFactor = 1D;
            webView2.NavigationCompleted += CtlMeshPanel_NavigationCompleted;
            webView2.SizeChanged += CtlMeshPanel_SizeChanged;
            // 
            // PlotlyGraphControl
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(webView2);
            Name = "PlotlyGraphControl";
            Size = new Size(410, 346);
            ((ISupportInitialize)webView2).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
