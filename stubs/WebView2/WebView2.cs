// Stand-in for Microsoft.Web.WebView2 (the WinForms WebView2 control and the core objects the 3D result views
// call). The Edge runtime it wraps does not exist under Mono, so no HTML is rendered: the control shows the page
// it was sent to as a link that opens it in the system's browser, raises NavigationCompleted as the real one does,
// and runs no script.

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Options of an environment (no option is used here).
    /// </summary>
    public class CoreWebView2EnvironmentOptions
    {
    }

    /// <summary>
    /// The browser environment: its user data folder.
    /// </summary>
    public class CoreWebView2Environment
    {
        private CoreWebView2Environment(string userDataFolder)
        {
            UserDataFolder = userDataFolder;
        }

        public string UserDataFolder { get; }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null,
            CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment(userDataFolder));
        }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; }
    }

    /// <summary>
    /// The browser of a WebView2 control: it navigates by handing the page to its control.
    /// </summary>
    public class CoreWebView2
    {
        private readonly Action<string> _navigate;

        internal CoreWebView2(Action<string> navigate)
        {
            _navigate = navigate;
        }

        public void Navigate(string uri)
        {
            _navigate(uri);
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>
    /// Properties used when the browser is created (none is used here).
    /// </summary>
    public class CoreWebView2CreationProperties
    {
    }

    /// <summary>
    /// The web view control: shows the address of the page it was sent to as a link.
    /// </summary>
    public class WebView2 : Control, ISupportInitialize
    {
        private readonly LinkLabel _link;
        private string _source;

        public WebView2()
        {
            _link = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            _link.LinkClicked += (sender, e) => OpenInBrowser();
            Controls.Add(_link);
        }

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public bool AllowExternalDrop { get; set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public Color DefaultBackgroundColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public double ZoomFactor { get; set; } = 1D;

        /// <summary>
        /// Null until EnsureCoreWebView2Async has run, as with the real control.
        /// </summary>
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            CoreWebView2 ??= new CoreWebView2(Show);
            return Task.CompletedTask;
        }

        /// <summary>
        /// No script engine: the script is not run and the result is the JSON of nothing.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string script)
        {
            return Task.FromResult("null");
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Show(string uri)
        {
            _source = uri;
            _link.Text = uri;
            // A local page succeeds when its file exists; a web address always does.
            var isSuccess = File.Exists(uri) || Uri.TryCreate(uri, UriKind.Absolute, out var address) && !address.IsFile;
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(isSuccess));
        }

        private void OpenInBrowser()
        {
            if (string.IsNullOrEmpty(_source)) return;
            try
            {
                Process.Start(new ProcessStartInfo(_source) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // No browser to open the page with: the link stays as the only display.
            }
        }
    }
}
