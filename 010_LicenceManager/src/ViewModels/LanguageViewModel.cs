/*
 * A language entry with a name and a code. Refresh raises PropertyChanged with an empty name,
 * which WPF treats as "every property changed".
 */
using System.ComponentModel;

namespace LicenceManager.ViewModels
{
	public class LanguageViewModel : ILanguageViewModel, INotifyPropertyChanged
	{
		public string Name { get; set; }
		public string Code { get; set; }

		public void Refresh()
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
		}

		public event PropertyChangedEventHandler PropertyChanged;
	}
}
