/*
 * Describes one printable table column by three stacked header labels and a cell type; the generic
 * subclass adds a delegate that reads the column's value from a row object of type T. Width and
 * Height live in the PropertiesToDisplay base and are assigned only by the overloads that take
 * them.
 */
using KReaBusinessLibrary.Actions;
using System;

namespace KReaBusinessLibrary.Printing.PropertiesToDisplay
{
	public class CustomPropertiesToDisplay : PropertiesToDisplay
	{
		public string _LibelleUp;
		public string _LibelleMiddle;
		public string _LibelleBottom;

		public CustomPropertiesToDisplay(string libelleUp, string libelleMiddle, string libelleBottom, TypCell typCell = TypCell.unique)
		{
			_LibelleUp = libelleUp;
			_LibelleMiddle = libelleMiddle;
			_LibelleBottom = libelleBottom;
			TypCell = typCell;
		}
	}

	// Surcharge pour tableaux 3 lignes auto
	public class CustomAutoPropertiesToDisplay<T> : CustomPropertiesToDisplay
	{
		private readonly Func<T, object> _propertyGetter;

		public CustomAutoPropertiesToDisplay(string libelleUp, string libelleMiddle, string libelleBottom, Func<T, object> propertyGetter, TypCell typCell = TypCell.unique) : base(libelleUp, libelleMiddle, libelleBottom, typCell)
		{
			_propertyGetter = propertyGetter;
		}
		public CustomAutoPropertiesToDisplay(string libelleUp, string libelleMiddle, string libelleBottom, Func<T, object> propertyGetter, int width, TypCell typCell = TypCell.unique) : base(libelleUp, libelleMiddle, libelleBottom, typCell)
		{
			_propertyGetter = propertyGetter;
			Width = width;
		}
		/// <summary>
		/// Unlike the previous overload, width and height come before the getter here.
		/// </summary>
		public CustomAutoPropertiesToDisplay(string libelleUp, string libelleMiddle, string libelleBottom, int width, int height, Func<T, object> propertyGetter, TypCell typCell = TypCell.unique) : base(libelleUp, libelleMiddle, libelleBottom, typCell)
		{
			_propertyGetter = propertyGetter;
			Width = width;
			Height = height;
		}

		/// <summary>
		/// Runs the stored delegate on every call; the getter is stored without a check, so a null
		/// getter fails here rather than in the constructor.
		/// </summary>
		public object GetPropertyValue(T obj)
		{
			return _propertyGetter(obj);
		}
	}
}
