/*
 * Builds the file paths used by the comparison from a reference folder, a new-run folder and their
 * two extensions.
 */
using System.IO;

namespace KReaValidationResultat
{
	public class SyntheseContext
	{
		private string refPath;
		private string newPath;
		private string refExt;
		private string newExt;

		public SyntheseContext(string referencePath, string newCalculPath, string referenceExtension, string newCalculExtension)
        {
			this.refPath = referencePath;
			this.newPath = newCalculPath;
			this.refExt = referenceExtension;
			this.newExt = newCalculExtension;
        }

		internal string GetReferenceSyntheseFilePath(string fileName)
		{
			// Plain concatenation, so refPath must end with a directory separator: "ref/" and "P1"
			// give "ref/P1_SYNTHESE.xml".
			return this.refPath + fileName + "_SYNTHESE.xml";
		}

		internal bool ExistReferenceSyntheseFile(string fileName)
		{
			return File.Exists(GetReferenceSyntheseFilePath(fileName));
		}

		internal string GetNewCalculSyntheseFilePath(string fileName)
		{
			return this.newPath + fileName + "_SYNTHESE.xml";
		}

		internal bool ExistNewCalculSyntheseFile(string fileName)
		{
			return File.Exists(GetNewCalculSyntheseFilePath(fileName));
		}

		internal string[] GetRefProjectFilesList()
		{
			// refExt is given without its dot, since the search pattern adds one.
			return Directory.GetFiles(refPath, "*."+refExt);
		}

		internal string GetNewSyntheseFile(string fileName)
		{
			return newPath + fileName + newExt;
		}

		internal string GetRefSyntheseFile(string fileName)
		{
			return refPath + fileName + refExt;
		}
	}
}
