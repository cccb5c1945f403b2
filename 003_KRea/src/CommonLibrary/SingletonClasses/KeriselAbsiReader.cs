/*
 * Looks up a coefficient from pages of numbers stored in text files, using four-dimensional linear
 * interpolation. GetData finds the two neighbouring entries around each of the four inputs in a
 * table chosen by the medium type. GetValeurInterpolee then interpolates between pages over the
 * first two inputs. For each of its four corners, GetValeurInterpoleeDansPage interpolates inside
 * one page over the last two inputs. Each of those sixteen corner reads goes through
 * GetValeurDansPage, which loads a whole page with GetPage and picks a row and column; the medium
 * type it uses is the field set by GetData, so the private methods only work after GetData has set
 * it.
 */
using System.Globalization;

namespace KRea.CommonLibrary.SingletonClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using KRea.MainLibrary.Classes;
    using KRea.CommonLibrary.Classes;

    /// <summary>
    /// Reads external files that contain values for Kerisel-Absi tables.
    /// Its purpose is to automatically find the correct values for interpolation for any values
    /// in phi, delta, lambda, and beta.
    /// It's a Singleton
    /// </summary>
    public sealed class KeriselAbsiReader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public KeriselAbsiReader() { }

        /// <summary>
        /// The KeriselAbsiReader instance
        /// </summary>
        private static readonly KeriselAbsiReader m_Instance = new KeriselAbsiReader();
        /// <summary>
        /// Shared instance, created once by the static field initializer.
        /// </summary>
        public static KeriselAbsiReader Instance
        {
            get { return m_Instance; }
        }

        /// <summary>
        /// Column positions in each line of an index file: the page number, then the two values
        /// that GetFileNumber compares against.
        /// </summary>
        private const int FILENUMBER_COLINDEX = 0;
        private const int VALUE1_COLINDEX = 1;
        private const int VALUE2_COLINDEX = 2;
        /// <summary>
        /// A page cell holding exactly this number is read as a cell with no Value assigned.
        /// </summary>
        private const double VALUE_IN_FILE_WHEN_NO_DATA = 999;

        /// <summary>
        /// Medium type of the current GetData call. GetValeurDansPage reads it instead of taking a
        /// parameter, so it must be assigned before any interpolation starts, and each later
        /// GetData call overwrites it.
        /// </summary>
        AssistantKeriselAbsi.EnumTypeMilieu typeMilieu;

        /// <summary>
        /// Reads the page of values associated with value1 and value2
        /// </summary>
        public List<List<Data>> GetPage(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu, double value1, double value2)
        {
            //retrieving file contents
            List<List<Data>> result = new List<List<Data>>();

            // KaFile stays as the page folder when typeMilieu matches none of the three branches;
            // file then stays empty.
            Configuration.EnumFileType fileType = Configuration.EnumFileType.KaFile;

            string file = string.Empty;
            // Each medium type has its own index file name and its own folder type for page files.
            if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant)
            {
                file = "Butee1.txt";
                fileType = Configuration.EnumFileType.KpFile;
            }
            else if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant)
            {
                file = "Poussee1.txt";
                fileType = Configuration.EnumFileType.KaFile;
            }
            else if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                file = "Mnp1.txt";
                fileType = Configuration.EnumFileType.MNPFile;
            }
            // The index file is looked up in the KaKpIndexFile folder for every medium. For
            // MilieuNonPesant the path is built but not read, because the page number comes from
            // the formula below.
            string filePath = Configuration.GetKaKpFilePath(file, Configuration.EnumFileType.KaKpIndexFile);

            // -1 means no page was found; if it is still -1 after the lookup, an empty page list
            // is returned.
            int filenumber = -1;

            if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant)
            {
                // For MilieuNonPesant the page number is computed from value1 and value2 on a
                // 5-step grid, with a different offset for each value1 row. Example: value1 = 10,
                // value2 = 15 gives 1 + 1*35 + 2 = 38; value1 = 20, value2 = 20 gives 3 + 105 + 2
                // = 110. Convert.ToInt32 rounds to the nearest integer.
                if (value1 < 20) filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5));
                if (value1 == 20) filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5 - 1));
                if (value1 == 25) filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5 - 2));
                if (value1 == 30) filenumber = Convert.ToInt32(((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5 - 3));
                // From value1 = 35 the result is doubled and shifted by 213. Example: value1 = 35,
                // value2 = 35 gives 2 * (6 + 210 + 2) - 213 = 223. A value1 of 20 or more that is
                // not one of the listed multiples of 5 leaves filenumber at -1.
                if (value1 == 35) filenumber = Convert.ToInt32(2 * (((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5 - 4)) - 213);
                if (value1 == 40) filenumber = Convert.ToInt32(2 * (((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5 - 5)) - 213);
                if (value1 == 45) filenumber = Convert.ToInt32(2 * (((value1 - 5) / 5) + ((value1 - 5) / 5) * 35 + ((value2 - 5) / 5 - 6)) - 213);
            }
            else
            {
                // For the two weighted media the number is read from the index file; only the out
                // value is used, not the bool result.
                GetFileNumber(filePath, value1, value2, out filenumber);
            }

            if (filenumber != -1)
            {
                // Page files are named by their number plus .txt and are looked up in the folder
                // of the chosen file type.
                string pageFilePath = Configuration.GetKaKpFilePath(filenumber.ToString() + ".txt", fileType);
                result = GetValues(pageFilePath);
            }

            return result;
        }

        /// <returns>an EnumTypeResultat to give more informations about the file content (or lack of content).</returns>
        public EnumTypeResultat GetData(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu, double value1, double value2, double value3, double value4, out Data resultat)
        {
            // Stored for GetValeurDansPage, which runs deep inside the interpolation calls below.
            this.typeMilieu = typeMilieu;

            DoubleBorne b1;
            DoubleBorne b2;
            DoubleBorne b3;
            DoubleBorne b4;
            EnumTypeResultat typeResultat;

            double[] table1;
            // This check comes before any table lookup, so a zero value1 for MilieuNonPesant never
            // reads a file.
            if (typeMilieu == AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant && value1 == 0)
            {
                //Special case with phi'=0 : the coefficient is 1
                resultat = new Data(string.Empty, EnumDataType.SansUnite, false);
                resultat.Value = 1;
                typeResultat = EnumTypeResultat.NonInterpole;
            }
            else
            {
                // Each input is bracketed in its own table. For the weighted media, value1 and
                // value2 use the beta-over-phi-prime and delta-over-phi-prime tables, value3 the
                // lambda table and value4 the phi table. MilieuNonPesant uses the phi prime,
                // omega, alpha and delta tables in that order.
                switch (typeMilieu)
                {
                    case AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant:
                        table1 = AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesButee;
                        b1 = new DoubleBorne(value1, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesButee;
                        b2 = new DoubleBorne(value2, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.GetLambdaDefaultValuesButee();
                        b3 = new DoubleBorne(value3, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.GetPhiDefaultValues();
                        b4 = new DoubleBorne(value4, table1);
                        break;
                    case AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant:
                        table1 = AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesPoussee;
                        b1 = new DoubleBorne(value1, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesPoussee;
                        b2 = new DoubleBorne(value2, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.GetLambdaDefaultValuesPoussee();
                        b3 = new DoubleBorne(value3, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.GetPhiDefaultValues();
                        b4 = new DoubleBorne(value4, table1);
                        break;
                    case AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant:
                        table1 = AssistantKeriselAbsiNonPesant.GetPhiPrimeDefaultValues();
                        b1 = new DoubleBorne(value1, table1);

                        table1 = AssistantKeriselAbsiNonPesant.GetOmegaDefaultValues();
                        b2 = new DoubleBorne(value2, table1);

                        table1 = AssistantKeriselAbsiNonPesant.GetAlphaDefaultValues();
                        b3 = new DoubleBorne(value3, table1);

                        table1 = AssistantKeriselAbsiNonPesant.GetDeltaDefaultValues();
                        b4 = new DoubleBorne(value4, table1);
                        break;
                    // Any other medium type falls back to the Butee tables.
                    default:
                        table1 = AssistantKeriselAbsiButeePoussee.BetaSurPhiPrimeDefaultValuesButee;
                        b1 = new DoubleBorne(value1, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.DeltaSurPhiPrimeDefaultValuesButee;
                        b2 = new DoubleBorne(value2, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.GetLambdaDefaultValuesButee();
                        b3 = new DoubleBorne(value3, table1);

                        table1 = AssistantKeriselAbsiButeePoussee.GetPhiDefaultValues();
                        b4 = new DoubleBorne(value4, table1);
                        break;
                }

                // A value outside its table leaves its DoubleBorne invalid; then no file is read
                // and resultat is a Data with no Value set.
                if (b1.estValid && b2.estValid && b3.estValid && b4.estValid)
                {
                    resultat = GetValeurInterpolee(b1, b2, b3, b4);
                }
                else
                {
                    resultat = new Data(string.Empty, EnumDataType.SansUnite, false);
                }

                // The result kind depends only on the bounds. If value1 and value2 hit table
                // entries exactly, a single page is used, and the answer is exact only when value3
                // and value4 also hit entries. Invalid bounds keep estEgalAUneBorne false, so they
                // report InterpoleEntrePlusieursPage.
                if (b1.estEgalAUneBorne && b2.estEgalAUneBorne)
                {
                    if (b3.estEgalAUneBorne && b4.estEgalAUneBorne)
                    {
                        typeResultat = EnumTypeResultat.NonInterpole;
                    }
                    else
                    {
                        typeResultat = EnumTypeResultat.InterpoleDansPage;
                    }
                }
                else
                {
                    typeResultat = EnumTypeResultat.InterpoleEntrePlusieursPage;
                }
            }
            return typeResultat;
        }

        Data GetValeurInterpolee(DoubleBorne value1, DoubleBorne value2, DoubleBorne value3, DoubleBorne value4)
        {
            // Target point for the page-to-page step: x is value2 and y is value1, matching the
            // corner coordinates set below.
            KeriselAbsiCoord value1_value2 = new KeriselAbsiCoord(value2.valeur, value1.valeur);

            // Corners are the four combinations of the value1 and value2 bounds: Haut rows use
            // borneInf of value1, Bas rows its borneSup, Gauche columns borneInf of value2, Droit
            // columns its borneSup. Each corner is itself an interpolation inside one page, so
            // this method makes four GetValeurInterpoleeDansPage calls and sixteen page reads,
            // even when bounds coincide and corners repeat.
            CarreDeValeur valuesPageFichier = new CarreDeValeur();
            valuesPageFichier.pointHautGauche.coord.y = value1.borneInf;
            valuesPageFichier.pointHautGauche.coord.x = value2.borneInf;
            valuesPageFichier.pointHautGauche.value = GetValeurInterpoleeDansPage(value1.borneInf, value2.borneInf, value3, value4);

            valuesPageFichier.pointHautDroit.coord.y = value1.borneInf;
            valuesPageFichier.pointHautDroit.coord.x = value2.borneSup;
            valuesPageFichier.pointHautDroit.value = GetValeurInterpoleeDansPage(value1.borneInf, value2.borneSup, value3, value4);

            valuesPageFichier.pointBasGauche.coord.y = value1.borneSup;
            valuesPageFichier.pointBasGauche.coord.x = value2.borneInf;
            valuesPageFichier.pointBasGauche.value = GetValeurInterpoleeDansPage(value1.borneSup, value2.borneInf, value3, value4);

            valuesPageFichier.pointBasDroit.coord.y = value1.borneSup;
            valuesPageFichier.pointBasDroit.coord.x = value2.borneSup;
            valuesPageFichier.pointBasDroit.value = GetValeurInterpoleeDansPage(value1.borneSup, value2.borneSup, value3, value4);

            Data result;
            // If any corner came back without a value, for example from a cell holding the no-data
            // value, the whole result is a Data with no Value set.
            if (valuesPageFichier.estValid())
            {
                result = valuesPageFichier.getValueAtTarget(value1_value2);
            }
            else
            {
                result = new Data(string.Empty, EnumDataType.SansUnite, false);
            }

            return result;
        }

        Data GetValeurInterpoleeDansPage(double value1, double value2, DoubleBorne value3, DoubleBorne value4)
        {
            // Same scheme as GetValeurInterpolee one level down: y is value3 and x is value4,
            // while value1 and value2 are fixed table entries that select the page.
            KeriselAbsiCoord value3_value4 = new KeriselAbsiCoord(value4.valeur, value3.valeur);

            CarreDeValeur valuesFichier = new CarreDeValeur();

            valuesFichier.pointHautGauche.coord.y = value3.borneInf;
            valuesFichier.pointHautGauche.coord.x = value4.borneInf;
            // Each GetValeurDansPage call loads the full page file again; nothing is cached
            // between the four corners.
            valuesFichier.pointHautGauche.value = GetValeurDansPage(value1, value2, value3.borneInf, value4.borneInf);

            valuesFichier.pointHautDroit.coord.y = value3.borneInf;
            valuesFichier.pointHautDroit.coord.x = value4.borneSup;
            valuesFichier.pointHautDroit.value = GetValeurDansPage(value1, value2, value3.borneInf, value4.borneSup);

            valuesFichier.pointBasGauche.coord.y = value3.borneSup;
            valuesFichier.pointBasGauche.coord.x = value4.borneInf;
            valuesFichier.pointBasGauche.value = GetValeurDansPage(value1, value2, value3.borneSup, value4.borneInf);

            valuesFichier.pointBasDroit.coord.y = value3.borneSup;
            valuesFichier.pointBasDroit.coord.x = value4.borneSup;
            valuesFichier.pointBasDroit.value = GetValeurDansPage(value1, value2, value3.borneSup, value4.borneSup);

            Data result;
            if (valuesFichier.estValid())
            {
                result = valuesFichier.getValueAtTarget(value3_value4);
            }
            else
            {
                result = new Data(string.Empty, EnumDataType.SansUnite, false);
            }

            return result;
        }

        Data GetValeurDansPage(double value1, double value2, double value3, double value4)
        {
            // The typeMilieu field set by GetData is passed on here. Because GetFileNumber
            // compares exactly, value1 and value2 must be table entries for the index lookup to
            // match.
            List<List<Data>> FileContent = GetPage(typeMilieu, value1, value2);

            int ligne = 0;
            int colonne = 0;

            // Row and column come from the bracketing values on a 5-unit grid. For Butee, value3 =
            // 50 gives row 0 and each step of -5 moves one row down, so 40 gives row 2; value4 =
            // 10 gives column 0 and 35 gives column 5. Poussee starts its rows at 80, so 60 gives
            // row 4. MilieuNonPesant counts both from -45, so 0 gives 9.
            switch (typeMilieu)
            {
                case AssistantKeriselAbsi.EnumTypeMilieu.ButeeMilieuPesant:
                    ligne = (int)((value3 - 50f) / (-5f));
                    colonne = (int)((value4 - 10f) / 5f);
                    break;
                case AssistantKeriselAbsi.EnumTypeMilieu.PousseeMilieuPesant:
                    ligne = (int)((value3 - 80f) / (-5f));
                    colonne = (int)((value4 - 10f) / 5f);
                    break;
                case AssistantKeriselAbsi.EnumTypeMilieu.MilieuNonPesant:
                    ligne = (int)((value3 - (-45)) / 5f);
                    colonne = (int)((value4 - (-45)) / 5f);
                    break;
            }
            // Rows can differ in length, since GetValues keeps each line's own token count.
            Data result = FileContent[ligne][colonne];
            return result;
        }

        /// <summary>
        /// Finds the page number for a value1/value2 pair by scanning the index file from the top;
        /// the out value stays -1 when no line matches.
        /// </summary>
        bool GetFileNumber(string indexFilePath, double value1, double value2, out int filenumber)
        {
            //resolution du fichier contenant les points associés à f, b et d
            filenumber = -1;

            try
            {
                // A point is the decimal separator in the index files, whatever the current
                // culture.
                NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";

                FileStream fs = File.OpenRead(indexFilePath);
                StreamReader io = new StreamReader(fs);
                while (!io.EndOfStream)
                {
                    string chaine = io.ReadLine();
                    // Columns are separated by one or more spaces, and a line needs at least three
                    // tokens to be considered.
                    string[] values = chaine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (values.Length > 2)
                    {
                        int number;
                        double v1;
                        double v2;
                        if (int.TryParse(values[FILENUMBER_COLINDEX], out number)
                            && double.TryParse(values[VALUE1_COLINDEX], System.Globalization.NumberStyles.Number, provider, out v1)
                            && double.TryParse(values[VALUE2_COLINDEX], System.Globalization.NumberStyles.Number, provider, out v2))
                        {
                            // The comparison is exact and the first matching line wins.
                            if (v1 == value1 && v2 == value2)
                            {
                                filenumber = number;
                                break;
                            }
                        }
                    }
                }
                io.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // Read errors are logged through ExceptionManager and the method returns false.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                return false;
            }

            bool success = filenumber != int.MinValue;
            return success;
        }

        /// <summary>
        /// Loads a page file into rows of Data: one row per non-blank line and one Data per
        /// space-separated token.
        /// </summary>
        List<List<Data>> GetValues(string filePath)
        {
            List<List<Data>> LT_Page = new List<List<Data>>();

            try
            {
                NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";

                FileStream fs = File.OpenRead(filePath);
                StreamReader io = new StreamReader(fs);

                string chaine = string.Empty;
                while (!io.EndOfStream)
                {
                    chaine = io.ReadLine();
                    // Blank lines are skipped, so they do not shift the row indices used by
                    // GetValeurDansPage.
                    if (string.IsNullOrEmpty(chaine.Trim())) continue;
                    List<Data> LT_Data = new List<Data>();

                    string[] values = chaine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    double val;
                    foreach (string value in values)
                    {
                        // Every token produces a Data, even one that does not parse, so column
                        // positions stay aligned with the file. Unparsable tokens and the no-data
                        // value leave the Data without a Value.
                        Data data = new Data(string.Empty, EnumDataType.SansUnite, false);
                        if (double.TryParse(value, System.Globalization.NumberStyles.Number, provider, out val))
                        {
                            if (val != VALUE_IN_FILE_WHEN_NO_DATA)//valeur pour avoir des colonnes de tailles égales sur les fichiers ORIGINAUX
                                data.Value = val;
                        }
                        LT_Data.Add(data);
                    }

                    LT_Page.Add(LT_Data);
                }
                io.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                // On error, the rows read so far are returned, possibly none.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
            return LT_Page;
        }

        /// <summary>
        /// Describes a set of two values, lower and upper boundaries, from bornes, from value
        /// </summary>
        class DoubleBorne
        {
            /// <summary>
            /// Builds the double bounds
            /// </summary>
            /// <param name="valeurBornee">The value from which to extract the lower and upper boundaries, from bornes</param>
            /// <param name="bornes">The array from which to extract the lower and upper boundaries for value</param>
            public DoubleBorne(double valeurBornee, double[] bornes)
            {
                bool estTrouve = false;

                int index = 0;

                valeur = valeurBornee;

                // Scans consecutive pairs of the table and stops at the first pair that encloses
                // the value, in ascending or descending order. Example with table 0, 10, 20: 15
                // gives borneInf 10 and borneSup 20. The value 10 matches the first pair, and both
                // bounds become 10 with estEgalAUneBorne true. A value outside the table range, or
                // a table with fewer than two entries, leaves estValid false and both bounds at 0.
                while (!estTrouve && index < bornes.Length - (1))
                {
                    if ((valeurBornee >= bornes[index] && valeurBornee <= bornes[index + (1)])
                        || (valeurBornee >= bornes[index + (1)] && valeurBornee <= bornes[index]))
                    {
                        estEgalAUneBorne = false;

                        // borneInf is the earlier table entry and borneSup the later one, so in a
                        // descending table borneInf is the larger value.
                        borneInf = bornes[index];
                        borneSup = bornes[index + (1)];

                        // When the value equals a bound, both bounds collapse onto it;
                        // CarreDeValeur.ratio then sees a zero span and uses that single entry.
                        if (borneInf == valeurBornee)
                        {
                            borneSup = borneInf;
                            estEgalAUneBorne = true;
                        }

                        if (borneSup == valeurBornee)
                        {
                            borneInf = borneSup;
                            estEgalAUneBorne = true;
                        }

                        estTrouve = true;
                    }

                    index++;
                }

                estValid = estTrouve;
            }

            //Upper and lower boundaries
            public double borneSup;
            public double borneInf;

            //The value from which lower and upper boundaries are calculated
            public double valeur;

            //wether lower and upper boundaries have been found
            public bool estValid;

            //Wether Value is equal to a boundary
            public bool estEgalAUneBorne;
        }

        /// <summary>
        /// Defines a center of orthogonal coordinates
        /// </summary>
        class KeriselAbsiCoord
        {
            /// <summary>
            /// The abscissa, or the "non y"
            /// </summary>
            public double x;

            /// <summary>
            /// The ordinate, or the "non x"
            /// </summary>
            public double y;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="x">The abscissa, or the "non y"</param>
            /// <param name="y">The ordinate, or the "non x"</param>
            public KeriselAbsiCoord(double x, double y)
            {
                this.x = x;
                this.y = y;
            }

            /// <summary>
            /// Default Constructor 
            /// </summary>
            public KeriselAbsiCoord()
            { }
        }

        /// <summary>
        /// Defines a data value and its center, the point in orthogonal coordinates
        /// </summary>
        class KeriselAbsiValue
        {
            /// <summary>
            /// Returns the koefficient assigned to the data
            /// </summary>
            public Data value;

            /// <summary>
            /// Returns the associated center 
            /// </summary>
            public KeriselAbsiCoord coord;

            /// <summary>
            /// Constructor with value initializer
            /// </summary>
            /// <param name="value">The value to initialize value with</param>
            /// <param name="x">The abscissa, or the "non y"</param>
            /// <param name="y">The ordinate, or the "non x"</param>
            public KeriselAbsiValue(Data value, double x, double y)
            {
                this.value = value;
                this.coord = new KeriselAbsiCoord(x, y);
            }

            /// <summary>
            /// Default constructor
            /// </summary>
            public KeriselAbsiValue()
            {
                // A default corner gets a new Data and a coordinate with x and y at 0; the
                // interpolation methods overwrite both.
                value = new Data();
                coord = new KeriselAbsiCoord();
            }
        }

        /// <summary>
        /// Four corner values on a rectangle with bilinear interpolation between them. The caller
        /// fills the corners and checks estValid before calling getValueAtTarget.
        /// </summary>
        class CarreDeValeur
        {
            /// <summary>
            /// Calculates the interpolation ratio
            /// </summary>
            static double ratio(double valHaute, double valBasse, double valCible)
            {
                // A zero span, from bounds collapsed onto one entry, gives a ratio of 0, so
                // interpoleValeur returns valBasse, which then equals valHaute anyway.
                double r = 0;
                double diff = valHaute - valBasse;

                if (diff != 0)
                {
                    // Example: valHaute 10, valBasse 20, valCible 15 gives (15 - 20) / (10 - 20) =
                    // 0.5. The ratio is 0 at valBasse and 1 at valHaute.
                    r = (valCible - valBasse) / diff;
                }

                return r;
            }

            static double interpoleValeur(double valHaute, double valBasse, double ratio)
            {
                // A ratio of 0 returns valBasse and a ratio of 1 returns valHaute.
                return (valBasse + (valHaute - valBasse) * ratio);
            }

            public CarreDeValeur()
            {
                pointBasDroit = new KeriselAbsiValue();
                pointBasGauche = new KeriselAbsiValue();
                pointHautDroit = new KeriselAbsiValue();
                pointHautGauche = new KeriselAbsiValue();
            }

            public KeriselAbsiValue pointHautGauche;
            public KeriselAbsiValue pointHautDroit;
            public KeriselAbsiValue pointBasGauche;
            public KeriselAbsiValue pointBasDroit;

            /// Calculates the interpolate value at the target Point 
            /// with a linear interpolation on the four values inside the table
            public Data getValueAtTarget(KeriselAbsiCoord target)
            {
                // On y, the Haut corners hold borneInf and the Bas corners borneSup; on x, Gauche
                // holds borneInf and Droit borneSup. The ratios measure the target's position from
                // the Bas and Gauche sides.
                double ratioY = ratio(pointHautDroit.coord.y, pointBasDroit.coord.y, target.y);
                double ratioX = ratio(pointHautDroit.coord.x, pointBasGauche.coord.x, target.x);

                //interpolation en y sur les bords de l'element
                double valDroite = interpoleValeur(pointHautDroit.value.Value, pointBasDroit.value.Value, ratioY);
                double valGauche = interpoleValeur(pointHautGauche.value.Value, pointBasGauche.value.Value, ratioY);

                //interpolation en x au centre 
                double valCenter = interpoleValeur(valDroite, valGauche, ratioX);

                // Example: HautGauche 1, HautDroit 3, BasGauche 2, BasDroit 4 with ratioY 0.5 and
                // ratioX 0.25 gives valDroite 3.5, valGauche 1.5 and a center of 1.5 + 2 * 0.25 =
                // 2.
                return new Data(string.Empty, valCenter , EnumDataType.SansUnite, false);
            }

            public bool estValid()
            {
                // If any corner reports IsVoid, the square is unusable; callers then return a Data
                // with no Value set instead of interpolating.
                return !pointHautGauche.value.IsVoid
                    && !pointHautDroit.value.IsVoid
                    && !pointBasDroit.value.IsVoid
                    && !pointBasGauche.value.IsVoid
                    ;
            }
        }

        /// <summary>
        /// NonInterpole means all four inputs hit table entries. InterpoleDansPage means only
        /// value3 or value4 needed interpolation inside one page. InterpoleEntrePlusieursPage means
        /// value1 or value2 needed several pages, or a value was out of range.
        /// </summary>
        public enum EnumTypeResultat { NonInterpole, InterpoleDansPage, InterpoleEntrePlusieursPage };
    }
}
