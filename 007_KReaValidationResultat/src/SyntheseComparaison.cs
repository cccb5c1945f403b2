/*
 * Compares the reference and new-run synthesis files of one project as soon as it is constructed,
 * and exposes the outcome as read-only properties and one CSV line. The double-screen and ELU
 * flags come from the reference file. The error flag and the deviation result are set only when
 * both files exist.
 */
using System.Xml.Serialization;

namespace KReaValidationResultat
{
	public class SyntheseComparaison
	{
		private SyntheseContext context;
		private string fileName;

		private ProjectSyntheseResult reference;
		private ProjectSyntheseResult newCalc;

		public bool ExistReferenceSyntheseFile { get; private set; }
		public bool ExistNewCalculSyntheseFile { get; private set; }
		public bool DoubleRideaux { get; private set; }
		public bool VerifELU { get; private set; }
		public bool ProjetEnErreur { get; private set; }
		public bool Identiques { get; private set; }
		public double EcartsMax { get; private set; }
		public ProjectSyntheseResult Comparaison { get; private set; }

		public SyntheseComparaison(SyntheseContext contextSynth, string fileNameWithoutExt)
		{
			this.context = contextSynth;
			fileName = fileNameWithoutExt;
			Compare();
		}

		private void Compare()
		{
			// Both existence flags are recorded first, so ToCSV can report them even when nothing
			// is compared.
			ExistNewCalculSyntheseFile = context.ExistNewCalculSyntheseFile(fileName);
			ExistReferenceSyntheseFile = context.ExistReferenceSyntheseFile(fileName);
			if (ExistReferenceSyntheseFile)
			{
				reference = ProjectSyntheseResult.LoadFromXML(context.GetReferenceSyntheseFilePath(fileName));
				DoubleRideaux = reference.doublerideaux;
				VerifELU = reference.verificationsELU;
				if (ExistNewCalculSyntheseFile)
				{
					newCalc = ProjectSyntheseResult.LoadFromXML(context.GetNewCalculSyntheseFilePath(fileName));
					ProjetEnErreur = newCalc.enErreur;
					this.Identiques = true;
					// The reference is the base, so deviations are |new/reference - 1|, and
					// EcartsMax is the largest over the blocks the reference flags select; without
					// both files it stays 0.
					Comparaison = reference.GetComparaisonResult(newCalc);
					EcartsMax = Comparaison.GetMaxValue();
				}
			}
		}

		public string ToCSV()
		{
			return fileName + ";" + (ProjetEnErreur ? "oui" : "non") + ";" + (ExistReferenceSyntheseFile ? "oui" : "non") + ";" + (ExistNewCalculSyntheseFile ? "oui" : "non") + ";" + (VerifELU ? "oui" : "non") + ";" + (DoubleRideaux ? "oui" : "non") + ";" + EcartsMax.ToString();
		}
	}
}
