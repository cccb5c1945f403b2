namespace LicenceManager.ViewModels
{
	/// <summary>
	/// One row of the licence listing, with its texts in the current language.
	/// </summary>
	public interface ILicenceViewModel
	{
		void RaiseAllPropertiesChanged();
	}
}
