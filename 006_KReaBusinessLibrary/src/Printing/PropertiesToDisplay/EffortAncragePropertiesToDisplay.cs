/*
 * Column descriptor that ties a KReaAction to three header labels for result tables.
 */
using KReaBusinessLibrary.Actions;

namespace KReaBusinessLibrary.Printing.PropertiesToDisplay
{
	public class EffortAncragePropertiesToDisplay : CustomPropertiesToDisplay
	{
		public KReaAction ActionAncrage;

		public EffortAncragePropertiesToDisplay(KReaAction actionAncrage, string libelleUp, string libelleMiddle, string libelleBottom, TypCell typCell = TypCell.unique) : base(libelleUp, libelleMiddle, libelleBottom, typCell)
		{
			ActionAncrage = actionAncrage;
			// Size is always the SyntheseRes cell, 69 by 18, whatever the labels.
			Width = ConfigPrinting.SyntheseResColWidth; Height = ConfigPrinting.SyntheseResRowHeight;
		}
	}
}
