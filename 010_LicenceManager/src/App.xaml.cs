using System.Windows;
using Providers.HaspAPI;

namespace LicenceManager
{
	/// <summary>
	/// Start of the tool as the program launches it: "-i keyId" writes "1" when the key has an
	/// update waiting and "0" otherwise, "-u keyId" applies that update; both end at once, with exit
	/// code 0 on success and 1 on failure. "--manual" opens the main window on the manual procedure,
	/// no argument on the licence listing.
	/// </summary>
	public partial class App : Application
	{
		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);

			if (e.Args.Length == 2 && (e.Args[0] == "-i" || e.Args[0] == "-u"))
			{
				var provider = new HaspProvider();
				string error;
				bool ok;

				if (e.Args[0] == "-i")
				{
					ok = provider.CheckLicenceUpdateStatus(e.Args[1], out error, out bool hasUpdate);
					Console.Write(hasUpdate ? "1" : "0");
				}
				else
				{
					ok = provider.ApplyUpdate(e.Args[1], out error);
				}

				Shutdown(ok ? 0 : 1);
				return;
			}

			var window = new MainWindow();
			if (e.Args.Contains("--manual"))
			{
				window.SelectedTabIndex = 2;
			}

			window.Show();
		}
	}
}
