/*
 * Splits one line of the old file format into a keyword and its parameters, and gives access to
 * them as text or as converted numbers. The constructor breaks the line on spaces; the first word
 * becomes MotCle, and all words stay in words, so parameter index 1 is the first value after the
 * keyword. Parametres, ParametreValueConverted and ParametresConcat all read that array, and the
 * static unitSystemOrigin sets the unit system numeric parameters are converted back from.
 */
using System;
using System.Globalization;
using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary
{
    public class OldFileDataLine : IDataLineDescriptor
    {
        public string MotCle;
        private string[] words;

        public string Parametres(int index)
        {
            // Index 0 is the keyword itself. An index past the end yields "0", so missing trailing
            // parameters read as zero.
            if (index < words.Count())
            {
                return words[index];
            }
            else
            {
                return "0";
            }
        }

        public int ParametersCount()
        {
            // The count excludes the keyword.
            return words.Count() - 1;
        }

        /// <summary>Converts a value in meter kn unit system into its original unit system and type</summary>
        /// <remarks>
        /// This is used to read value from Old File Format
        /// </remarks>
        public double ParametreValueConverted(int numParam, EnumDataType dataType)
        {
            if (numParam < words.Count())
            {        
                double result;
                //variables correspondant aux caractères du séparateur de decimal
                const NumberStyles styles = NumberStyles.Number;

                // Parsed with en-US rules, so a point is the decimal separator whatever the
                // machine culture; unparsable text gives 0 before conversion.
                CultureInfo provider = CultureInfo.CreateSpecificCulture("en-US");
                result = double.TryParse(Parametres(numParam), styles, provider, out result) ? result : 0;
                               
                // The conversion uses the static unitSystemOrigin, which every instance shares.
                return UnitConverter.Instance.ConvertBack( result, dataType, unitSystemOrigin);
            }
            else
            {
                return 0;
            }
        }

        public string ParametresConcat()
        {
            string parametres = "";

            // Words from index 1 on are rejoined with single spaces, so extra spacing in the
            // source line is not kept.
            if (words.Count() > 1)
            {
                parametres = words[1];
                for (int i = 2; i < words.Count(); i++)
                {
                    parametres = parametres + " " + words[i];
                }
            }
            return parametres;
        }

        public OldFileDataLine(string dataline)
        {
            char[] separateur = { ' ' };
            // The line must contain at least one non-space word, since words[0] is read right
            // away.
            words = dataline.Split(separateur, StringSplitOptions.RemoveEmptyEntries);
            MotCle = words[0];
        }
        
        public override string ToString()
        {
            return MotCle + " " + ParametresConcat();
        }

        /// <summary>
        /// Defines the unit system in which the values read are originally written
        /// </summary>
        public static EnumUnitSystem unitSystemOrigin = EnumUnitSystem.MetricSystem1_KN;
    }
}
