/*
 * Read-only access to a sheet pile catalogue held in a Microsoft Access database. The catalogue is
 * queried through AccessDataBaseManager; both Save overloads return false, so nothing is written
 * back. Series form three levels: main series, first sub-series and second sub-series. Each
 * level's names and column labels are joined from a Texts table, read in the column for the active
 * language. GetPileList chooses among four query shapes depending on whether a series is combined
 * predefined, combined calculated or plain, and on which combo is being filled.
 * GetEIValueFromSelectedPile looks every stored selection up again by id and reads EI from a fresh
 * assistant built from the results.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.Common;
using System.Globalization;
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

namespace KReaBusinessLibrary.Assistants.Paroi
{
    public class ExternalDataPiles : ExternalData
    {
        #region Propriétés

        /// <summary>
        /// Every query in this class goes through this manager, and each reader is closed once its
        /// rows are read.
        /// </summary>
        public AccessDataBaseManager AccessManager { get; set; }

        /// <summary>
        /// Static, so one shared reference for the program; XmlIgnore keeps it out of
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public static ExternalDataPiles Instance { get; set; }

        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        public ExternalDataPiles()
        {
            AccessManager = new AccessDataBaseManager();
        }

        #endregion

        #region Méthodes

        #region Mise à jour du fichier xml

        /// <summary>
        /// Language of the catalogue texts (the Texts column read), set when the program starts.
        /// </summary>
        public void setActiveLanguage(EnumProgramLanguage language)
        {
            // An instance method writing a static field, so the chosen language applies to every
            // instance's queries.
            _ActiveLanguage = language;
        }

        /// <summary>
        /// Null until setActiveLanguage is called; GetTextFieldName then falls back to the program
        /// options' language.
        /// </summary>
        private static EnumProgramLanguage? _ActiveLanguage;

        public override bool Save()
        {
            // Always false: this catalogue is never saved.
            return false;
        }

        protected override bool Save(string iStrFilePath)
        {
            return false;
        }

        /// <summary>
        /// Récupère les series d'assistant pile.
        /// Utilise la table Serie
        /// </summary>
        /// <returns></returns>
        public List<PileSerie> GetMainSeries()
        {
            // Each Serie row is left-joined to Texts four times, for its name and its C1, C2 and
            // CF labels. IIf(IsNull(x), 0, x) turns a missing text id into 0 and Val makes it
            // numeric for the comparison with id_text. With a LEFT JOIN, a row with no matching
            // text still appears, with null names. {0} is the language column and rows follow Pos.
            string query = String.Format(@"
                    SELECT  SE.ID_Serie as ID, TE.{0} as Nom, SE.Pic, 
                            SE.C1, SE.C2, SE.CF, TE1.{0} as Nom1, TE2.{0} as Nom2, TEF.{0} as NomF
                    FROM ((((Serie SE)
                    LEFT JOIN Texts TE
                        ON Val(IIf(IsNull(SE.Nom), 0, SE.Nom)) = TE.id_text)
                    LEFT JOIN Texts TE1 
                        ON Val(IIf(IsNull(SE.C1_Text), 0, SE.C1_Text)) = TE1.id_text)
                    LEFT JOIN Texts TE2
                        ON Val(IIf(IsNull(SE.C2_Text), 0, SE.C2_Text)) = TE2.id_text)
                    LEFT JOIN Texts TEF
                        ON Val(IIf(IsNull(SE.CF_Text), 0, SE.CF_Text)) = TEF.id_text
                    ORDER BY SE.Pos", GetTextFieldName());

            return GetPileSerie(query);
        }

        /// <summary>
        /// Renvoi une serie a partir de son id sur la base de palplanche.
        /// </summary>
        /// <param name="level">Niveau de serie</param>
        /// <param name="parentId">id de la serie parent</param>
        /// <returns></returns>
        public List<PileSerie> GetSousSerie(PileSerie.SerieLevel level, int parentId)
        {
            // Same shape on a sub-series table. For example, SubSerie1 with parentId 7 reads
            // SSerie1, takes ID_SS1 as ID and filters ID_Serie = 7. Any other level reads SSerie2,
            // takes ID_SS2 and filters ID_SS1 = 7.
            string query = String.Format(
                    @"
                    SELECT SE.ID_SS{0} as ID, TE.{1} as Nom, SE.Pic, 
                           SE.C1, SE.C2, SE.CF, TE1.{1} as Nom1, TE2.{1} as Nom2, TEF.{1} as NomF
                    FROM ((((SSerie{0} SE)
                    LEFT JOIN Texts TE
                        ON Val(IIf(IsNull(SE.Nom), 0, SE.Nom)) = TE.id_text)
                    LEFT JOIN Texts TE1 
                        ON Val(IIf(IsNull(SE.C1_Text), 0, SE.C1_Text)) = TE1.id_text)
                    LEFT JOIN Texts TE2
                        ON Val(IIf(IsNull(SE.C2_Text), 0, SE.C2_Text)) = TE2.id_text)
                    LEFT JOIN Texts TEF
                        ON Val(IIf(IsNull(SE.CF_Text), 0, SE.CF_Text)) = TEF.id_text
                    WHERE {2} = {3}
                    ORDER BY SE.Pos", (level == PileSerie.SerieLevel.SubSerie1 ? 1 : 2), GetTextFieldName(), (level == PileSerie.SerieLevel.SubSerie1 ? "ID_Serie" : "ID_SS1"), parentId);

            return GetPileSerie(query);
        }

        /// <summary>
        /// Renvoi une list de pile en focntion de la serie dans la table de palplanche.
        /// </summary>
        /// <param name="pileListId">id de la série</param>
        /// <param name="isCombinePredefini">Si la série est de type combiné prédéfini</param>
        /// <param name="isCombineCalcule">Si series de type combiné calculé</param>
        /// <param name="comboId">id du champ geometrique à selectionner [1 = (topC) C1; 2 = (bottomC) C2; 3 = (topF) CF]</param>
        /// <param name="c1Text">Id du text qui définit le champ geometrique des lignes [KingPile (id = 2) pour bottomC, Height (id = 1) pour topC]</param>
        /// <param name="c2KingPile">Definition du type de palplanche dans le cas des combinés prédéfini</param>
        /// <returns></returns>
        public List<Pile> GetPileList(int pileListId, bool isCombinePredefini, bool isCombineCalcule, int comboId, string c1Text, string c2KingPile = "")
        {
            string query = string.Empty;
            if (isCombinePredefini)
            {
                // Lists distinct KingPile names for comboId 2, otherwise distinct InfillSheet
                // names. For comboId 3, it keeps only rows with the given king pile, with
                // apostrophes doubled. The other columns are constants so that GetPileFromReader
                // finds every field, which means these rows carry only a name and Id 0.
                query = String.Format("SELECT distinct 0 as [nID], 0 as [Serie], [{1}] as Nom, 0 as [Bsyst], 0 as [Height], 0 as [Inertia], 0 as [Module], 0 as [Weight], '' as [Prod]  \r\n                    FROM NewData_AM\r\n                    WHERE Serie = {0}{2}", pileListId, (comboId == 2 ? "KingPile" : "InfillSheet"), (comboId == 3 ? string.Format(" AND KingPile = '{0}'", EscapeSqlText(c2KingPile)) : string.Empty));
                
            }
            else if (isCombineCalcule)
            {
                if (comboId == 1)
                {
                    // The first combo of a calculated combination lists the distinct Height values
                    // as names, again with constant placeholder columns.
                    query = String.Format(@"
                    SELECT distinct 0 as [nID], 0 as [Serie], [Height] as Nom, 0 as [Bsyst], 0 as [Height], 0 as [Inertia], 0 as [Module], 0 as [Weight], '' as [Prod]
                    FROM NewData_AM
                    WHERE Serie = {0}", pileListId);
                }
                else
                {
                    // Full rows, named from InfillSheet for comboId 3 or KingPile otherwise.
                    // comboId 2 also filters on the height chosen in the first combo. That height
                    // is inlined bare when it parses as a number, and quoted otherwise.
                    query = String.Format(@"
                    SELECT [nID], [Serie], [{1}] as Nom, [Bsyst], [Height], [Inertia], [Module], [Weight], [Prod]
                    FROM NewData_AM
                    WHERE Serie = {0}{2}
                    ORDER BY nID",
                        pileListId, (comboId == 3 ? "InfillSheet" : "KingPile"), (comboId == 2 ? " AND [Height] = " + ToSqlNumberOrText(c1Text) : string.Empty));
                }
            }

            else
            {
                // A plain series lists its rows named from the Wall column, in nID order.
                query = String.Format(@"
                    SELECT [nID], [Serie], [Wall] as Nom, [Bsyst], [Height], [Inertia], [Module], [Weight], [Prod]
                    FROM NewData_AM
                    WHERE Serie = {0}
                    ORDER BY nID", pileListId);
            }

            Pile pile;
            List<Pile> pilesC = new List<Pile>();
            // Rows become Pile objects in query order; no rows give an empty list.
            DbDataReader reader = AccessManager.ExecuteQuery(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    pile = GetPileFromReader(reader);
                    pilesC.Add(pile);
                }
            }
            reader.Close();
            return pilesC;
        }

        public Pile GetPileCombinePredefini(int pileListId, string kingPile, string infillSheet)
        {
            // Finds the one catalogue row for a king pile and infill sheet pair within a series.
            // Both strings have their apostrophes doubled before being quoted.
            string query = String.Format(@"
                    SELECT [nID], [Serie], [Wall] as Nom, [Bsyst], [Height], [Inertia], [Module], [Weight], [Prod]
                    FROM NewData_AM
                    WHERE Serie = {0} AND KingPile = '{1}' AND InfillSheet = '{2}'
                    ORDER BY nID", pileListId, EscapeSqlText(kingPile), EscapeSqlText(infillSheet));
            Pile pile = null;
            DbDataReader reader = AccessManager.ExecuteQuery(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    pile = GetPileFromReader(reader);
                    // Only the first row in nID order is kept; the result is null when none match.
                    break;
                }
            }
            reader.Close();
            return pile;
        }

        public Data GetEIValueFromSelectedPile(AssistantParoiRideauPalplanche assistant)
        {
            // A fresh assistant is filled with catalogue objects found again by id, instead of the
            // stored ones, so EI comes from current catalogue data. A selection that is no longer
            // found stays null.
            AssistantParoiRideauPalplanche selectedAssistant = new AssistantParoiRideauPalplanche();

            Data output = new Data("EI", EnumDataType.ProduitInertie, true);
            if (assistant.MainSerie != null)
                selectedAssistant.MainSerie = GetPileSerieById(assistant.MainSerie.IdSerie, PileSerie.SerieLevel.MainSerie);

            // The lookup needs the parent's id, so MainSerie must be set whenever SousSerie1 is,
            // and SousSerie1 whenever SousSerie2 is; otherwise this throws a
            // NullReferenceException.
            if (assistant.SousSerie1 != null)
                selectedAssistant.SousSerie1 = GetPileSerieById(assistant.SousSerie1.IdSerie, PileSerie.SerieLevel.SubSerie1, assistant.MainSerie.IdSerie);

            if (assistant.SousSerie2 != null)
                selectedAssistant.SousSerie2 = GetPileSerieById(assistant.SousSerie2.IdSerie, PileSerie.SerieLevel.SubSerie2, assistant.SousSerie1.IdSerie);

            // Each combo is re-queried with its own series id and combo number (1 = C1, 2 = C2, 3
            // = CF).
            if (assistant.ComboC1Pile != null)
                selectedAssistant.ComboC1Pile = GetPileByAssistantPile(assistant.ComboC1Pile, assistant.ComboC1PileSerieId, 1, assistant);

            if (assistant.ComboC2Pile != null)
                selectedAssistant.ComboC2Pile = GetPileByAssistantPile(assistant.ComboC2Pile, assistant.ComboC2PileSerieId, 2, assistant);

            if (assistant.ComboCFPile != null)
                selectedAssistant.ComboCFPile = GetPileByAssistantPile(assistant.ComboCFPile, assistant.ComboCFPileSerieId, 3, assistant);

            // Copies EI from the rebuilt assistant into a new "EI" Data and returns that.
            output.CopyFrom(selectedAssistant.EI);

            return output;
        }

        private Pile GetPileByAssistantPile(Pile selectedPile, int pileListId, int comboId, AssistantParoiRideauPalplanche assistant)
        {
            // GetPileList filters the second combo by the first combo's height and the third by
            // the chosen king pile, so both names are read from the assistant's current
            // selections.
            string c1Text = string.Empty;
            if (assistant.ComboC1Pile != null)
                c1Text = assistant.ComboC1Pile.NomSection;
            string c2KingPile = string.Empty;
            if (assistant.ComboC2Pile != null)
                c2KingPile = assistant.ComboC2Pile.NomSection;

            List<Pile> piles = GetPileList(pileListId, assistant.IsCombinePredefini, assistant.IsCombineCalcule, comboId, c1Text, c2KingPile);
            foreach (Pile item in piles)
            {
                // A match needs both Id and NomSection. In the distinct-name queries every row has
                // Id 0, so there the stored pile's Id must also be 0.
                if (item.Id == selectedPile.Id && item.NomSection == selectedPile.NomSection)
                    return item;
            }
            return null;
        }

        private PileSerie GetPileSerieById(int selectedId, PileSerie.SerieLevel level, int parentId = 0)
        {
            List<PileSerie> series = new List<PileSerie>();
            // Both sub-series levels go through GetSousSerie, which picks the table from the
            // level. Any other level leaves the list empty and returns null.
            switch (level)
            {
                case PileSerie.SerieLevel.MainSerie:
                    series = GetMainSeries();
                    break;
                case PileSerie.SerieLevel.SubSerie1:
                    series = GetSousSerie(level, parentId);
                    break;
                case PileSerie.SerieLevel.SubSerie2:
                    series = GetSousSerie(level, parentId);
                    break;
            }

            // Linear scan; the first series with the id wins.
            foreach (PileSerie serie in series )
            {
                if (serie.IdSerie == selectedId)
                {
                    return serie;
                }
            }
            return null;
        }

        private List<PileSerie> GetPileSerie(string query)
        {
            PileSerie serie;
            List<PileSerie> series = new List<PileSerie>();
            DbDataReader reader = AccessManager.ExecuteQuery(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    serie = new PileSerie();
                    // Column aliases shared by the main and sub-series queries: ID, Nom, Pic, C1,
                    // Nom1, C2, Nom2, CF and NomF.
                    serie.IdSerie = AccessManager.GetInt(reader, "ID");
                    serie.Nom = AccessManager.GetString(reader, "Nom");
                    serie.Picture = AccessManager.GetString(reader, "Pic");
                    serie.C1Id = AccessManager.GetInt(reader, "C1");
                    serie.C1Text = AccessManager.GetString(reader, "Nom1");
                    serie.C2Id = AccessManager.GetInt(reader, "C2");
                    serie.C2Text = AccessManager.GetString(reader, "Nom2");
                    serie.CFId = AccessManager.GetInt(reader, "CF");
                    serie.CFText = AccessManager.GetString(reader, "NomF");
                    series.Add(serie);
                }
            }
            reader.Close();
            return series;
        }

        private static string GetTextFieldName()
        {
            string textFieldName = string.Empty;
            // A language set through setActiveLanguage takes precedence over the program options.
            // Only French and English map to a Texts column; any other language throws, so every
            // series query fails for it.
            switch (_ActiveLanguage ?? ProgramOptions.CurrentProgramOptions.ActiveLanguage)
            {
                case EnumProgramLanguage.French:
                    textFieldName = "français";
                    break;
                case EnumProgramLanguage.English:
                    textFieldName = "english";
                    break;
                default:
                    throw new Exception("Langue actuelle non gérée par la base de donnée des palplanches. Champ absent de la table texts.");
            }
            return textFieldName;
        }

        /// <summary>
        /// Double les apostrophes d'un texte inséré entre quotes dans une requête
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each apostrophe, for example a'b becomes a''b. A null value stays null, and
            // String.Format then renders it as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Renvoie la valeur telle quelle si c'est un nombre, sinon un texte entre quotes pour la requête
        /// </summary>
        private static string ToSqlNumberOrText(string value)
        {
            double number;
            // Uses invariant culture, so 12.5 or 1e3 is returned bare. 12,5 fails to parse and
            // becomes '12,5'. A null value becomes ''.
            if (value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return value;
            return "'" + EscapeSqlText(value ?? string.Empty) + "'";
        }

        private Pile GetPileFromReader(DbDataReader reader)
        {
            // Writes into the BSyst, Height, Inertia, Module and Weight objects of a new Pile.
            // Each of the nine columns must be present in every query that reaches here, which is
            // why the distinct-name queries supply constant values for them.
            Pile pile = new Pile();
            pile.Id = AccessManager.GetInt(reader, "nID");
            pile.Serie = AccessManager.GetInt(reader, "Serie");
            pile.NomSection = AccessManager.GetString(reader, "Nom");
            pile.BSyst.Value = AccessManager.GetDouble(reader, "Bsyst");
            pile.Height.Value = AccessManager.GetDouble(reader, "Height");
            pile.Inertia.Value = AccessManager.GetDouble(reader, "Inertia");
            pile.Module.Value = AccessManager.GetDouble(reader, "Module");
            pile.Weight.Value = AccessManager.GetDouble(reader, "Weight");
            pile.Prod = AccessManager.GetString(reader, "Prod");
            return pile;
        }

        #endregion

        #endregion

    }
}
