/*
 * Holds a project's whole synthesis: header flags, serviceability summaries for two screens and
 * ultimate-limit summaries for two screens, read from and written to XML with XmlSerializer. The
 * doublerideaux flag decides whether the screen 2 blocks are used, and verificationsELU whether
 * the ELU blocks are used. Comparison, max reduction and CSV export apply these flags in the same
 * way. A reference instance compares itself to a new-run instance through GetComparaisonResult,
 * which delegates down to the row classes; GetMaxValue on the result gives the largest deviation.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace KReaValidationResultat
{
	public class ProjectSyntheseResult
	{
		public string version;
		public bool enErreur;
		public bool doublerideaux;
		public bool verificationsELU;

		public ResultatELSSynthese syntheseELSEcran1;
		public ResultatELSSynthese syntheseELSEcran2;

		public ResultatELUSynthese syntheseELUEcran1;
		public ResultatELUSynthese syntheseELUEcran2;

		/// <summary>
		/// The phase count comes from the screen 1 serviceability list only; a null list counts as
		/// 0 phases.
		/// </summary>
		private int getNombrePhases()
		{
			if (syntheseELSEcran1.lignesSyntheseELS == null)
			{
				return 0;
			}
			return syntheseELSEcran1.lignesSyntheseELS.Count;
		}

		public void SaveToCSV(string csvFilePath)
		{
			
			// File layout: a name line, a blank line, the header and flag values, then one titled
			// section per block selected by the flags.
			StreamWriter file = new System.IO.StreamWriter(csvFilePath);
			file.WriteLine(System.IO.Path.GetFileNameWithoutExtension(csvFilePath));
			file.WriteLine("");
			file.WriteLine("Version;En erreur;Double Rideaux;Verifications ELU;Nombre de phases;");
			file.WriteLine(version + ";" + enErreur.ToString() + ";" + doublerideaux.ToString() + ";" + verificationsELU.ToString() + ";" + getNombrePhases() + ";");
			file.WriteLine("");
			file.WriteLine("Ecran 1 - ELS");
			syntheseELSEcran1.SaveToCSV(file);
			if (doublerideaux)
			{
				file.WriteLine("");
				file.WriteLine("Ecran 2 - ELS");
				syntheseELSEcran2.SaveToCSV(file);
			}
			if (verificationsELU)
			{
				file.WriteLine("");
				file.WriteLine("Ecran 1 - ELU");
				syntheseELUEcran1.SaveToCSV(file);
				if (doublerideaux)
				{
					file.WriteLine("");
					file.WriteLine("Ecran 2 - ELU");
					syntheseELUEcran2.SaveToCSV(file);
				}
			}
			file.Close();
		}

		public void SaveToXML(string fileName)
		{
			// XmlSerializer writes the public fields, including the four blocks and their row
			// lists.
			XmlSerializer mySerializer = new XmlSerializer(typeof(ProjectSyntheseResult));
			StreamWriter myWriter = new StreamWriter(fileName);
			mySerializer.Serialize(myWriter, this);
			myWriter.Close();
		}

		public static ProjectSyntheseResult LoadFromXML(string fileName)
		{
			// Deserialization builds the object through the parameterless constructor, so all four
			// blocks exist even when absent from the file.
			XmlSerializer mySerializer = new XmlSerializer(typeof(ProjectSyntheseResult));
			StreamReader myReader = new StreamReader(fileName);
			ProjectSyntheseResult retVal = (ProjectSyntheseResult)mySerializer.Deserialize(myReader);
			myReader.Close();
			return retVal;
		}

		internal double GetMaxValue()
		{
			// ELS screen 1 always counts; the other blocks are compared only when their flags are
			// set, so values in blocks that are not selected never raise the maximum.
			double maxValue = 0d;
			double tempMax = syntheseELSEcran1.GetMaxValue();
			if(maxValue < tempMax)
			{
				maxValue = tempMax;
			}
			if(doublerideaux)
			{
				tempMax = syntheseELSEcran2.GetMaxValue();
			}
			if (maxValue < tempMax)
			{
				maxValue = tempMax;
			}
			if(verificationsELU)
			{
				tempMax = syntheseELUEcran1.GetMaxValue();
				if (maxValue < tempMax)
				{
					maxValue = tempMax;
				}
				if (doublerideaux)
				{
					tempMax = syntheseELUEcran2.GetMaxValue();
					if (maxValue < tempMax)
					{
						maxValue = tempMax;
					}
				}
			}
			return maxValue;
		}

		public ProjectSyntheseResult()
		{
			// All four blocks are created up front so the flag-guarded code can reach them without
			// null checks; their row lists remain null until filled.
			syntheseELSEcran1 = new ResultatELSSynthese();
			syntheseELSEcran2 = new ResultatELSSynthese();
			syntheseELUEcran1 = new ResultatELUSynthese();
			syntheseELUEcran2 = new ResultatELUSynthese();
		}

		/// <summary>
		/// The returned object takes this instance's flags; only the blocks selected by them
		/// receive deviations, and the others keep empty blocks with null lists.
		/// </summary>
		public ProjectSyntheseResult GetComparaisonResult(ProjectSyntheseResult resultToCompare)
		{
			ProjectSyntheseResult comparaisonResult = new ProjectSyntheseResult();
			comparaisonResult.doublerideaux = doublerideaux;
			comparaisonResult.verificationsELU = verificationsELU;
			comparaisonResult.syntheseELSEcran1 = syntheseELSEcran1.GetComparaisonResult(resultToCompare.syntheseELSEcran1);
			if (doublerideaux)
			{
				comparaisonResult.syntheseELSEcran2 = syntheseELSEcran2.GetComparaisonResult(resultToCompare.syntheseELSEcran2);
			}
			if (verificationsELU)
			{
				comparaisonResult.syntheseELUEcran1 = syntheseELUEcran1.GetComparaisonResult(resultToCompare.syntheseELUEcran1);
				if (doublerideaux)
				{
					comparaisonResult.syntheseELUEcran2 = syntheseELUEcran2.GetComparaisonResult(resultToCompare.syntheseELUEcran2);
				}
			}
			return comparaisonResult;
		}
	}
}
