namespace LicenceManager.ViewModels
{
	/// <summary>
	/// One language of the picker: its display name and culture code.
	/// </summary>
	public interface ILanguageViewModel
	{
		string Name { get; set; }
		string Code { get; set; }

		void Refresh();
	}
}
