/*
 * Reads tables of coefficients from text files and interpolates one value for four input
 * parameters. GetData places each parameter between two neighbouring values of its default table
 * using DoubleBorne. GetValeurInterpolee then interpolates bilinearly across the four pages around
 * the first two parameters. For each page, GetValeurInterpoleeDansPage interpolates bilinearly
 * across the four cells around the last two parameters. Each cell comes from GetValeurDansPage,
 * which loads a whole page through GetPage; the page file is found either from a computed number
 * or from an index file read by GetFileNumber, and it is parsed by GetValues.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;
using static KReaBusinessLibrary.Configuration;

namespace KRea.Files
{
    public sealed class KeriselAbsiReader : IKeriselAbsiReader
    {
        /// <summary>
        /// This single shared instance holds the typeMilieu field that GetData writes, so every
        /// caller shares that field.
        /// </summary>
        private static readonly KeriselAbsiReader m_Instance = new KeriselAbsiReader();
        public static KeriselAbsiReader Instance { get { return m_Instance; } }

        /// <summary>
        /// A distance between a min and a max values
        /// </summary>
        private class DoubleBorne
        {
            /// <summary>
            /// Max value
            /// </summary>
            public double borneSup;

            /// <summary>
            /// Min value
            /// </summary>
            public double borneInf;

            /// <summary>
            /// Value
            /// </summary>
            public double valeur;

            /// <summary>
            /// If the values are valid
            /// </summary>
            public bool estValid;

            /// <summary>
            /// If the value is equal to one of the bounds
            /// </summary>
            public bool estEgalAUneBorne;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="valeurBornee">Value</param>
            /// <param name="bornes">Distance where the value have</param>
            public DoubleBorne(double valeurBornee, double[] bornes)
            {
                // Scans consecutive pairs of bounds for the first interval that holds the value,
                // so the table may be ascending or descending; for bounds {0, 5, 10} and value 7
                // the interval found is 5..10.
                bool bFound = false;
                int i = 0;

                this.valeur = valeurBornee;
                while ((false == bFound) && (i < bornes.Length - 1))
                {
                    // Both orderings of the pair are tested, so an interval matches whichever end
                    // is larger; a value equal to an inner bound, such as 5 above, matches the
                    // earlier pair (0, 5) first.
                    if ((valeurBornee >= bornes[i] && valeurBornee <= bornes[i + 1])
                        ||
                        (valeurBornee >= bornes[i + 1] && valeurBornee <= bornes[i]))
                    {
                        this.estEgalAUneBorne = false;
                        this.borneInf = bornes[i];
                        this.borneSup = bornes[i + 1];
                        // When the value sits on a bound, both bounds collapse onto it, so the
                        // later interpolation reads a single row or column and its ratio becomes
                        // zero.
                        if (this.borneInf == valeurBornee)
                        {
                            this.borneSup = this.borneInf;
                            this.estEgalAUneBorne = true;
                        }
                        if (this.borneSup == valeurBornee)
                        {
                            this.borneInf = this.borneSup;
                            this.estEgalAUneBorne = true;
                        }

                        bFound = true;
                    }
                    i++;
                }
                // A value outside the table's range, or a table with fewer than two entries,
                // leaves the object invalid, with both bounds at zero and estEgalAUneBorne false.
                this.estValid = bFound;
            }
        }

        /// <summary>
        /// A class that a represent a coordinate in a Kerisel abs page
        /// </summary>
        private class KeriselAbsiCoord
        {
            /// <summary>
            /// X axis
            /// </summary>
            public double x;

            /// <summary>
            /// Y axis
            /// </summary>
            public double y;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="x">X axis</param>
            /// <param name="y">Y axis</param>
            public KeriselAbsiCoord(double x, double y)
            {
                this.x = x;
                this.y = y;
            }

            public KeriselAbsiCoord()
            {
            }
        }

        /// <summary>
        /// A class that represent a value from a Kerisel abs page
        /// </summary>
        private class KeriselAbsiValue
        {
            /// <summary>
            /// The value
            /// </summary>
            public Data value;

            /// <summary>
            /// The coordinate of the value
            /// </summary>
            public KeriselAbsiCoord coord;

            public KeriselAbsiValue()
            {
                this.value = new Data();
                this.coord = new KeriselAbsiCoord();
            }
        }

        /// <summary>
        /// A class that represent four values from a Kerisel abs page
        /// </summary>
        private class CarreDeValeur
        {
            /// <summary>
            /// Top left
            /// </summary>
            public KeriselAbsiValue pointHautGauche;

            /// <summary>
            /// Top right
            /// </summary>
            public KeriselAbsiValue pointHautDroit;

            /// <summary>
            /// Bottom left
            /// </summary>
            public KeriselAbsiValue pointBasGauche;

            /// <summary>
            /// Right botoom
            /// </summary>
            public KeriselAbsiValue pointBasDroit;

            /// <summary>
            /// A ration beetween to values from the Kerisel abs page
            /// </summary>
            /// <param name="valHaute">The top value</param>
            /// <param name="valBasse">the bottom value</param>
            /// <param name="valCible">the ratio to found</param>
            /// <returns></returns>
            private static double ratio(double valHaute, double valBasse, double valCible)
            {
                // A zero span returns 0, which happens when both bounds were collapsed onto the
                // value; interpolation then returns the lower-argument value unchanged.
                double ratio = 0;
                double difference = valHaute - valBasse;
                if (0 != difference)
                {
                    // Example: top 10, bottom 0 and target 2.5 give 0.25.
                    ratio = (valCible - valBasse) / difference;
                }

                return ratio;
            }

            /// <summary>
            /// Interpole a value
            /// </summary>
            /// <param name="valHaute">Up value</param>
            /// <param name="valBasse">Down value</param>
            /// <param name="ratio">Ratio</param>
            /// <returns></returns>
            private static double interpoleValeur(double valHaute, double valBasse, double ratio)
            {
                // Linear blend that returns valBasse at ratio 0 and valHaute at ratio 1; ratio
                // 0.25 between 4 and 8 gives 5.
                return (valBasse + (valHaute - valBasse) * ratio);
            }

            public CarreDeValeur()
            {
                this.pointBasDroit = new KeriselAbsiValue();
                this.pointBasGauche = new KeriselAbsiValue();
                this.pointHautDroit = new KeriselAbsiValue();
                this.pointHautGauche = new KeriselAbsiValue();
            }

            /// <summary>
            /// Get a value at a certain coordinate
            /// </summary>
            /// <param name="target">The coordinate target</param>
            /// <returns>A value</returns>
            public Data getValueAtTarget(KeriselAbsiCoord target)
            {
                // The y ratio runs from the bottom row towards the top row and is read from the
                // right-hand corners; the left corners have the same y bounds, so one ratio serves
                // both columns.
                double ratioIntermediare = ratio(this.pointHautDroit.coord.y, this.pointBasDroit.coord.y, target.y);
                // The x ratio runs from the left column (bottom-left x) towards the right column
                // (top-right x); the corners in one column share the same x.
                double ratioFinal = ratio(this.pointHautDroit.coord.x, this.pointBasGauche.coord.x, target.x);

                // Interpolates vertically in the right column, then in the left column, then
                // blends the two horizontally, which is bilinear interpolation. Example: left
                // corners 2 (bottom) and 4 (top), right corners 6 and 8, with both ratios 0.5,
                // give 3 and 7, then 5.
                double valeurIntermediare = interpoleValeur(this.pointHautDroit.value.Value, this.pointBasDroit.value.Value, ratioIntermediare);
                double valeurBasIntermediare = interpoleValeur(this.pointHautGauche.value.Value, this.pointBasGauche.value.Value, ratioIntermediare);

                double valeurFinale = interpoleValeur(valeurIntermediare, valeurBasIntermediare, ratioFinal);

                // The result carries an empty name and only the computed value.
                return new Data("", valeurFinale);
            }

            /// <summary>
            /// If the four values are valid
            /// </summary>
            /// <returns>a boolean</returns>
            public bool estValid()
            {
                // One void corner makes the whole square invalid, so callers return an empty Data
                // instead of interpolating over a missing cell.
                return (false == this.pointHautGauche.value.IsVoid
                    && false == this.pointHautDroit.value.IsVoid
                    && false == this.pointBasDroit.value.IsVoid
                    && false == this.pointBasGauche.value.IsVoid
                    );
            }
        }

        /// <summary>
        /// The Kerisel abs type page.
        /// </summary>
        private AssistantKeriselAbsi.EnumTypeMilieu typeMilieu;

        /// <summary>
        /// Get a Kerisel abs page
        /// </summary>
        /// <param name="typeMilieu">The type of page</param>
        /// <param name="value1">A value to get a specific page</param>
        /// <param name="value2">A value to get a specific page</param>
        /// <returns></returns>
        public List<List<Data>> GetPage(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu, double value1, double value2)
        {
            List<List<Data>> result = new List<List<Data>>();

            // The page folder type and the index file name depend on the medium; any other medium
            // keeps these defaults and an empty index name.
            EnumFileType occurrenceType = EnumFileType.SpousselAs;
            string fileNameIndex = string.Empty;

            if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant)
            {
                fileNameIndex = "Butee1.txt";
                occurrenceType = EnumFileType.SbutelAsY;
            }
            else if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant)
            {
                fileNameIndex = "Poussee1.txt";
                occurrenceType = EnumFileType.SpousselAs;
            }
            else if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                fileNameIndex = "Mnp1.txt";
                occurrenceType = EnumFileType.MaterielNP;
            }

            // The index file is always looked up under the same folder type, whatever the medium.
            string indexFilePath = Configuration.GetKaKpFilePath(fileNameIndex, EnumFileType.SomElasNP);

            int filenumber = -1;
            // For the non-weighted medium the page number is computed rather than looked up.
            // Example: value1 10 and value2 15 give 1 + 35 + 2 = 38; value1 20 and value2 10 give
            // 3 + 105 + 0 = 108.
            if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                if (value1 < 20)
                    filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5));
                // From value1 20 on, each listed value takes a larger offset off the value2 term;
                // a value1 of 20 or more that is not one of these exact values leaves the number
                // at -1.
                if (value1 == 20)
                    filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + (((value2 - 5) / 5) - 1));
                if (value1 == 25)
                    filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + (((value2 - 5) / 5) - 2));
                if (value1 == 30)
                    filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + (((value2 - 5) / 5) - 3));
                // From 35 on, the sum is doubled and 213 is taken off. For value1 35 and value2 10
                // the sum is 6 + 210 - 3 = 213, which gives 2 × 213 - 213 = 213.
                if (value1 == 35)
                    filenumber = Convert.ToInt32(2 * (((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + (((value2 - 5) / 5) - 4)) - 213);
                if (value1 == 40)
                    filenumber = Convert.ToInt32(2 * (((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + (((value2 - 5) / 5) - 5)) - 213);
                if (value1 == 45)
                    filenumber = Convert.ToInt32(2 * (((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + (((value2 - 5) / 5) - 6)) - 213);
            }
            else
            {
                // The other media match the two values exactly against the lines of the index
                // file; only the number is used, and it stays -1 when nothing matches or the read
                // fails.
                GetFileNumber(indexFilePath, value1, value2, out filenumber);
            }

            // With no page number, the caller receives an empty list.
            if (-1 != filenumber)
            {
                string filename = Configuration.GetKaKpFilePath(filenumber.ToString() + ".txt", occurrenceType);

                result = GetValues(filename);
            }

            return result;
        }

        /// <summary>
        /// Get value at certain coordinate in a Kerisel specific Kerisel abs page
        /// </summary>
        /// <param name="typeMilieu">Type of Kerisel abs page</param>
        /// <param name="value1">values for choosing a papge</param>
        /// <param name="value2">values for choosing a papge</param>
        /// <param name="value3">Coordinate</param>
        /// <param name="value4">Coordinate</param>
        /// <param name="resultat">The value for the coordinate</param>
        /// <returns></returns>
        public EnumTypeResultatKerisel GetData(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu, double value1, double value2, double value3, double value4, out Data resultat)
        {
            // Stored first because GetValeurDansPage, which the interpolation below reaches, reads
            // this field.
            this.typeMilieu = typeMilieu;
            DoubleBorne borne1;
            DoubleBorne borne2;
            DoubleBorne borne3;
            DoubleBorne borne4;

            // For the non-weighted medium, a first value of zero returns an exact result of 1
            // without reading any file.
            if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant && value1 == 0)
            {
                resultat = new Data("");
                resultat.Value = 1;
                return EnumTypeResultatKerisel.Exact;
            }

            // Each input is bracketed within its own table of default values; the default branch
            // uses the same tables as ButeeMilieuPesant.
            switch (typeMilieu)
            {
                case AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant:
                    borne1 = new DoubleBorne(value1, AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesButee);
                    borne2 = new DoubleBorne(value2, AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesButee);
                    borne3 = new DoubleBorne(value3, AssistantKeriselAbsiButeePoussee.GetLambdaDefaultValuesButee());
                    borne4 = new DoubleBorne(value4, AssistantKeriselAbsiButeePoussee.GetPhiDefaultValues());
                    break;

                case AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant:
                    borne1 = new DoubleBorne(value1, AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesPoussee);
                    borne2 = new DoubleBorne(value2, AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesPoussee);
                    borne3 = new DoubleBorne(value3, AssistantKeriselAbsiButeePoussee.GetLambdaDefaultValuesPoussee());
                    borne4 = new DoubleBorne(value4, AssistantKeriselAbsiButeePoussee.GetPhiDefaultValues());
                    break;

                case AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant:
                    borne1 = new DoubleBorne(value1, AssistantKeriselAbsiNonPesant.GetPhiPrimeDefaultValues());
                    borne2 = new DoubleBorne(value2, AssistantKeriselAbsiNonPesant.GetOmegaDefaultValues());
                    borne3 = new DoubleBorne(value3, AssistantKeriselAbsiNonPesant.GetAlphaDefaultValues());
                    borne4 = new DoubleBorne(value4, AssistantKeriselAbsiNonPesant.GetDeltaDefaultValues());
                    break;

                default:
                    borne1 = new DoubleBorne(value1, AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesButee);
                    borne2 = new DoubleBorne(value2, AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesButee);
                    borne3 = new DoubleBorne(value3, AssistantKeriselAbsiButeePoussee.GetLambdaDefaultValuesButee());
                    borne4 = new DoubleBorne(value4, AssistantKeriselAbsiButeePoussee.GetPhiDefaultValues());
                    break;
            }

            // If any input lies outside its table, the result is an empty Data, but the mode below
            // is still computed.
            if (borne1.estValid && borne2.estValid && borne3.estValid && borne4.estValid)
            {
                resultat = GetValeurInterpolee(borne1, borne2, borne3, borne4);
            }
            else
            {
                resultat = new Data("");
            }

            EnumTypeResultatKerisel mode;
            // Exact needs all four inputs on table values, and Interpole needs only the first two
            // (the page choice) on table values. Anything else gives DoubleInterpole, including an
            // invalid input, whose flag stays false.
            if (borne1.estEgalAUneBorne && borne2.estEgalAUneBorne)
            {
                if (borne3.estEgalAUneBorne && borne4.estEgalAUneBorne)
                {
                    mode = EnumTypeResultatKerisel.Exact;
                }
                else
                {
                    mode = EnumTypeResultatKerisel.Interpole;
                }
            }
            else
            {
                mode = EnumTypeResultatKerisel.DoubleInterpole;
            }

            return mode;
        }

        /// <summary>
        /// Get value at specific coordinate
        /// </summary>
        /// <param name="value1">Choose the page</param>
        /// <param name="value2">Choose the page</param>
        /// <param name="value3">A value for the coordinate</param>
        /// <param name="value4">A value for the coordinate</param>
        /// <returns></returns>
        private Data GetValeurInterpolee(DoubleBorne value1, DoubleBorne value2, DoubleBorne value3, DoubleBorne value4)
        {
            // The first input is the vertical axis and the second the horizontal one, matching how
            // the corners below are filled.
            KeriselAbsiCoord keriselAbsiCoord = new KeriselAbsiCoord(value2.valeur, value1.valeur);

            // Each corner is a page chosen by one combination of the bounds of the first two
            // inputs, and its value is itself interpolated inside that page; one call therefore
            // reads sixteen cells, each through its own GetPage call.
            CarreDeValeur carreDeValeur = new CarreDeValeur();
            carreDeValeur.pointHautGauche.coord.y = value1.borneInf;
            carreDeValeur.pointHautGauche.coord.x = value2.borneInf;
            carreDeValeur.pointHautGauche.value = GetValeurInterpoleeDansPage(value1.borneInf, value2.borneInf, value3, value4);

            carreDeValeur.pointHautDroit.coord.y = value1.borneInf;
            carreDeValeur.pointHautDroit.coord.x = value2.borneSup;
            carreDeValeur.pointHautDroit.value = GetValeurInterpoleeDansPage(value1.borneInf, value2.borneSup, value3, value4);

            carreDeValeur.pointBasGauche.coord.y = value1.borneSup;
            carreDeValeur.pointBasGauche.coord.x = value2.borneInf;
            carreDeValeur.pointBasGauche.value = GetValeurInterpoleeDansPage(value1.borneSup, value2.borneInf, value3, value4);

            carreDeValeur.pointBasDroit.coord.y = value1.borneSup;
            carreDeValeur.pointBasDroit.coord.x = value2.borneSup;
            carreDeValeur.pointBasDroit.value = GetValeurInterpoleeDansPage(value1.borneSup, value2.borneSup, value3, value4);

            Data result;
            // When bounds collapsed, corners repeat the same page, and the zero ratios make
            // getValueAtTarget return that page's value.
            if (carreDeValeur.estValid())
            {
                result = carreDeValeur.getValueAtTarget(keriselAbsiCoord);
            }
            else
            {
                result = new Data("");
            }

            return result;
        }

        /// <summary>
        /// Get specific value in specific page
        /// </summary>
        /// <param name="value1">Choose the page</param>
        /// <param name="value2">Choose the page</param>
        /// <param name="value3">Choose the value</param>
        /// <param name="value4">Choose the value</param>
        private Data GetValeurInterpoleeDansPage(double value1, double value2, DoubleBorne value3, DoubleBorne value4)
        {
            // Inside a page, the third input is the row axis (y) and the fourth the column axis
            // (x).
            KeriselAbsiCoord keriselAbsiCoord = new KeriselAbsiCoord(value4.valeur, value3.valeur);

            // The corners are the four table cells around the target; GetValeurDansPage fetches
            // each one and reloads the page every time.
            CarreDeValeur carreDeValeur = new CarreDeValeur();
            carreDeValeur.pointHautGauche.coord.y = value3.borneInf;
            carreDeValeur.pointHautGauche.coord.x = value4.borneInf;
            carreDeValeur.pointHautGauche.value = GetValeurDansPage(value1, value2, value3.borneInf, value4.borneInf);

            carreDeValeur.pointHautDroit.coord.y = value3.borneInf;
            carreDeValeur.pointHautDroit.coord.x = value4.borneSup;
            carreDeValeur.pointHautDroit.value = GetValeurDansPage(value1, value2, value3.borneInf, value4.borneSup);

            carreDeValeur.pointBasGauche.coord.y = value3.borneSup;
            carreDeValeur.pointBasGauche.coord.x = value4.borneInf;
            carreDeValeur.pointBasGauche.value = GetValeurDansPage(value1, value2, value3.borneSup, value4.borneInf);

            carreDeValeur.pointBasDroit.coord.y = value3.borneSup;
            carreDeValeur.pointBasDroit.coord.x = value4.borneSup;
            carreDeValeur.pointBasDroit.value = GetValeurDansPage(value1, value2, value3.borneSup, value4.borneSup);

            Data result;
            // If any of the four cells is void, this page yields an empty Data instead of an
            // interpolated value.
            if (carreDeValeur.estValid())
            {
                result = carreDeValeur.getValueAtTarget(keriselAbsiCoord);
            }
            else
            {
                result = new Data("");
            }

            return result;
        }

        /// <summary>
        /// Get specific value in specific Kerisel abs page
        /// </summary>
        /// <param name="value1">Choose the page</param>
        /// <param name="value2">Choose the page</param>
        /// <param name="value3">Choose the value</param>
        /// <param name="value4">Choose the value</param>
        private Data GetValeurDansPage(double value1, double value2, double value3, double value4)
        {
            // Loads the page for the medium stored in typeMilieu; the whole file is parsed to read
            // one cell.
            List<List<Data>> pageCible = GetPage(this.typeMilieu, value1, value2);
            int valueLine = 0;
            int valueColumn = 0;

            switch (this.typeMilieu)
            {
                case AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant:
                    // Rows count down from 50 and columns up from 10, both in steps of 5; value3
                    // 40 and value4 25 give row 2, column 3.
                    valueLine = (int)((value3 - 50) / -5);
                    valueColumn = (int)((value4 - 10) / 5);
                    break;

                case AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant:
                    // Same layout, but rows start at 80; value3 65 gives row 3.
                    valueLine = (int)((value3 - 80) / -5);
                    valueColumn = (int)((value4 - 10) / 5);
                    break;

                case AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant:
                    // Both axes start at -45 and rise by 5, so -45 gives index 0 and 0 gives index
                    // 9.
                    valueLine = (int)((value3 - (-45)) / 5);
                    valueColumn = (int)((value4 - (-45)) / 5);
                    break;
            }

            // The casts truncate toward zero, so the inputs are expected to be exact table values,
            // as the DoubleBorne bounds are.
            return pageCible[valueLine][valueColumn];
        }

        /// <summary>
        /// Recupere un nombre a partir du debut de la ligne si il correspond aux deux premieres valeurs du type de milieu
        /// </summary>
        /// <param name="indexFilePath">Chemin du fichier index</param>
        /// <param name="value1">valeur numérique</param>
        /// <param name="value2">valeur numérique</param>
        /// <param name="filenumber">int du chiffre trouvé (-1 sinon)</param>
        /// <returns>Retourne faux en cas d'erreur de lecture</returns>
        private static bool GetFileNumber(string indexFilePath, double value1, double value2, out int filenumber)
        {
            // Starts at -1 so that a missing match and a read failure both mean no page.
            filenumber = -1;

            try
            {
                // The decimal separator is fixed to '.', so parsing does not depend on the current
                // culture.
                NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
                numberFormatInfo.NumberDecimalSeparator = ".";

                FileStream fs = File.OpenRead(indexFilePath);
                StreamReader aStream = new StreamReader(fs);
                while (!aStream.EndOfStream)
                {
                    string ligne = aStream.ReadLine();
                    // Only lines with at least three space-separated tokens are considered, and
                    // then only if they hold an integer followed by two decimals; other lines are
                    // skipped.
                    string[] splittedLine = ligne.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    if (splittedLine.Length > 2)
                    {
                        int lineNumber;
                        double v1, v2;
                        if (Int32.TryParse(splittedLine[0], out lineNumber) == true)
                        {
                            if (Double.TryParse(splittedLine[1], NumberStyles.Number, numberFormatInfo, out v1) && Double.TryParse(splittedLine[2], NumberStyles.Number, numberFormatInfo, out v2))
                            {
                                // Uses exact double equality, and the first matching line wins.
                                if (v1 == value1 && v2 == value2)
                                {
                                    filenumber = lineNumber;
                                    break;
                                }
                            }
                        }
                    }
                }

                aStream.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // Failures are passed to ExceptionManager and reported by returning false.
                ExceptionManager.ManageException(ex);
                return false;
            }

            return (filenumber != Int32.MinValue);
        }

        /// <summary>
        /// Get all values in the file
        /// </summary>
        /// <param name="filePath">file path</param>
        /// <returns></returns>
        private static List<List<Data>> GetValues(string filePath)
        {
            // Each non-blank line becomes one row and each space-separated token one cell, so rows
            // may differ in length; GetValeurDansPage indexes by row, then column.
            List<List<Data>> listTable = new List<List<Data>>();

            try
            {
                NumberFormatInfo nfi = new NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";

                FileStream fs = File.OpenRead(filePath);
                StreamReader aStream = new StreamReader(fs);
                string ligneString = string.Empty;
                while (!aStream.EndOfStream)
                {
                    ligneString = aStream.ReadLine();

                    if (string.IsNullOrEmpty(ligneString.Trim()))
                    {
                        continue;
                    }

                    List<Data> ligne = new List<Data>();
                    string[] values;
                    values = ligneString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string value in values)
                    {
                        // A cell starts with no value and gets one only when its token parses as a
                        // '.'-decimal other than 999; unparsable and 999 tokens keep no value.
                        Data data = new Data(string.Empty);
                        double _value;
                        if (Double.TryParse(value, NumberStyles.Number, nfi, out _value))
                        {
                            if (_value != 999)
                                data.Value = _value;
                        }
                        ligne.Add(data);
                    }

                    listTable.Add(ligne);
                }

                aStream.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // A read error is passed to ExceptionManager, and the rows parsed before it are
                // still returned.
                ExceptionManager.ManageException(ex);
            }

            return listTable;
        }
    }
}
