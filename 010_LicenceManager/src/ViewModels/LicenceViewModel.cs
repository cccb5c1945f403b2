/*
 * A read-only view model over one ILicence. Each property formats a licence field for display, and
 * the type and update status are translated through LocalizationProvider. None of the properties
 * raise notifications themselves, so RaiseAllPropertiesChanged is how the owner refreshes every
 * binding at once.
 */
using System.ComponentModel;
using Providers.Business;
using Providers.Localization;

namespace LicenceManager.ViewModels
{
	public class LicenceViewModel : ILicenceViewModel, INotifyPropertyChanged
	{
		private readonly ILicence _licence;

		public LicenceViewModel(ILicence licence)
		{
			_licence = licence;
		}

		public string KeyId => _licence.KeyId;

		public string CustomerName => _licence.CustomerName;

		/// <summary>
		/// For example, softwares A and B give "A, B". An empty list gives an empty string, which
		/// ToString then leaves out.
		/// </summary>
		public string Softwares => string.Join(", ", _licence.Softwares);

		public string LicenceType =>
			LocalizationProvider.Get(_licence.LicenceType == LicenceTypeEnum.Trial ? "LicenceTrial" : "LicenceFull");

		/// <summary>
		/// A licence without an expiration date gives an empty string. Otherwise the date is shown
		/// in the current culture's short format.
		/// </summary>
		public string ExpirationDate =>
			_licence.HasExpirationDate ? _licence.ExpirationDate.ToShortDateString() : string.Empty;

		/// <summary>
		/// Trial licences are never checked, so they always read "not checked".
		/// </summary>
		public string UpdateStatus =>
			LocalizationProvider.Get(!_licence.IsStatusChecked ? "LicenceUpdateNotChecked"
				: _licence.IsUpToDate ? "LicenceUpToDate" : "LicenceUpdateAvailable");

		public void RaiseAllPropertiesChanged()
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
		}

		/// <summary>
		/// The listing shows each row as this text.
		/// </summary>
		public override string ToString()
		{
			// Empty fields are dropped before joining with three spaces, so a missing expiration
			// date leaves no double gap, e.g. "K1   Full   A, B".
			return string.Join("   ", new[] { KeyId, CustomerName, LicenceType, Softwares, ExpirationDate, UpdateStatus }
				.Where(x => !string.IsNullOrEmpty(x)));
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
