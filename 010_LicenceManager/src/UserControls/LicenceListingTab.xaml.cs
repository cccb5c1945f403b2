/*
 * Lists the locally installed licences through HaspProvider and, on request, checks them for
 * updates, wrapping each licence in a view model for binding. Both actions run their blocking part
 * on a BackgroundWorker and publish the results on completion through PropertyChanged, with
 * MainWindow.IsLoading set around the work when a window is attached. Once an update check has
 * been asked for, every later Reload repeats it after listing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using LicenceManager.ViewModels;
using Providers.Business;
using Providers.HaspAPI;
using Providers.Localization;

namespace LicenceManager.UserControls
{
	/// <summary>
	/// Logique d'interaction pour LicenceListingTab.xaml
	/// </summary>
	public partial class LicenceListingTab : UserControl, INotifyPropertyChanged
	{
		#region Properties

		public MainWindow MainWindow { get; set; }

		private List<ILicence> _licences { get; set; }

		public ObservableCollection<ILicenceViewModel> Licences { get; private set; }

		private bool _hasAskedUpdate;

		public bool IsAnyLicence
		{
			// IsAnyLicence and IsNoLicence are both false while IsAnyError is set, so at most one
			// of the three is true.
			get { return Licences != null && Licences.Count > 0 && IsAnyError == false; }
		}

		public bool IsNoLicence
		{
			get { return (Licences == null || Licences.Count == 0) && IsAnyError == false; }
		}

		public bool IsAnyError { get; private set; }

		public string Error { get; private set; }

		public bool IsAnyUpdateError { get; private set; }

		public string UpdateError { get; private set; }

		#endregion

		#region Constructeur

		public LicenceListingTab()
		{
			InitializeComponent();

			DataContext = this;

            // The first listing runs synchronously on the calling thread. MainWindow is not yet
            // assigned here, so no loading flag is touched.
            ReloadSync();
            EndReloadSync();
		}

		#endregion

		#region Load

		public void Reload()
		{
            if (this.MainWindow != null)
            {
                this.MainWindow.IsLoading = true;
            }

		    var bw = new BackgroundWorker();

		    // The blocking provider calls run in DoWork. The completed handler then raises the
		    // notifications and clears IsLoading.
		    bw.DoWork += (a, b) =>
		        {
                    this.ReloadSync();

                    if (this._hasAskedUpdate)
                    {
                        this.CheckForUpdateSync();
                    }
                };

		    bw.RunWorkerCompleted += (a, b) =>
		        {
                    // The update results are rebuilt before EndReloadSync raises the listing
                    // notifications.
                    if (this._hasAskedUpdate)
                    {
                        this.EndCheckForUpdateSync();
                    }

                    this.EndReloadSync();

                    if (this.MainWindow != null)
                    {
                        this.MainWindow.IsLoading = false;
                    }
                };

            bw.RunWorkerAsync();
        }

        private void EndReloadSync()
        {
            this.NotifyPropertyChanged("Licences");
            this.NotifyPropertyChanged("IsAnyLicence");
            this.NotifyPropertyChanged("IsNoLicence");
            this.NotifyPropertyChanged("IsAnyError");
            this.NotifyPropertyChanged("Error");
            this.NotifyPropertyChanged("IsAnyUpdateError");
            this.NotifyPropertyChanged("UpdateError");
        }

        private void ReloadSync()
        {
            var provider = new HaspProvider();
            string error;
            this._licences = provider.GetLocalLicences(out error);
            // A fresh collection replaces the old one on every reload. When the provider returns
            // null, it stays empty and the error text carries the provider's message.
            this.Licences = new ObservableCollection<ILicenceViewModel>();
            if (this._licences == null)
            {
                this.IsAnyError = true;
                this.Error = LocalizationProvider.Get("ErrorOccured") + " : " + Environment.NewLine + error;
            }
            else
            {
                this.IsAnyError = false;
                this.Error = string.Empty;

                this._licences.ForEach(x => { this.Licences.Add(new LicenceViewModel(x)); });
            }

            // Each reload clears the update error. Reload sets it again only if it repeats the
            // check afterwards.
            this.IsAnyUpdateError = false;
            this.UpdateError = string.Empty;
        }

        private void CheckForUpdate()
        {
            // Without licences the method returns before _hasAskedUpdate is set, so later reloads
            // do not start checking.
            if (this._licences == null || this._licences.Count == 0) return;

            if (this.MainWindow != null)
            {
                this.MainWindow.IsLoading = true;
            }

            this._hasAskedUpdate = true;

            var bw = new BackgroundWorker();

            bw.DoWork += (x, y) =>
            {
                this.CheckForUpdateSync();
            };

            bw.RunWorkerCompleted += (a, b) =>
                {
                    this.EndCheckForUpdateSync();

                    if (this.MainWindow != null)
                    {
                        this.MainWindow.IsLoading = false;
                    }
                };

            bw.RunWorkerAsync();
        }

        private void CheckForUpdateSync()
        {
            var provider = new HaspProvider();
            string error;
            var imOk = provider.CheckLicencesUpdateStatus(this._licences, out error);
            if (!imOk)
            {
                this.IsAnyUpdateError = true;
                this.UpdateError = LocalizationProvider.Get("ErrorOccuredDuringUpdateInformationRevoery") + " : " +
                                   Environment.NewLine + error + Environment.NewLine +
                                   LocalizationProvider.Get("ContactSupport");
            }
            else
            {
                this.IsAnyUpdateError = false;
                this.UpdateError = string.Empty;
            }
        }

        private void EndCheckForUpdateSync()
        {
            // The view models are rebuilt from _licences as it stands after the update check, so
            // the rows reflect whatever the check left in the list.
            this.Licences = new ObservableCollection<ILicenceViewModel>();
            if (this._licences != null)
            {
                this._licences.ForEach(x => { this.Licences.Add(new LicenceViewModel(x)); });
            }

            this.NotifyPropertyChanged("Licences");
            this.NotifyPropertyChanged("IsAnyLicence");
            this.NotifyPropertyChanged("IsNoLicence");
            this.NotifyPropertyChanged("IsAnyUpdateError");
            this.NotifyPropertyChanged("UpdateError");
        }

		#endregion

		#region Event

		private void UpdateButton_Click(object sender, RoutedEventArgs e)
		{
			CheckForUpdate();
		}

		private void ReloadButton_Click(object sender, RoutedEventArgs e)
		{
			Reload();
		}

		#endregion


		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
