/*
 * Lays out printable tables as positioned cells. Each builder reads its items' properties by
 * reflection, named by a list of PropertiesToDisplay, turns each displayed value into text, and
 * places header cells in _EnteteCells and body cells in _Rows. Positions are chained: each cell
 * starts at the right edge of the cell before it, and each row starts at the largest LeftY of the
 * row above, beginning under the first header. Header labels come from TSLocalizer keys built from
 * the edition name, with a unit caption for Data values in the active unit system. The coefficient
 * and verification builders instead replace _Rows, and the last two of them fill a fixed area
 * column by column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;
using KRea.PrintingLibrary.LineToPrintWizards;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.PrintingLibrary
{
    /// <summary>
    /// Both lists are public fields, so code outside this class can read or replace them. Point is
    /// a struct, so every builder and helper works on its own copy of the cursor.
    /// </summary>
    public class Grid
    {
        /// <summary>
        /// Header cells in the order they were added, left to right. Nothing here clears this list,
        /// so a second header built on the same Grid is appended to the first, and the row
        /// builders' use of _EnteteCells[0] still refers to the first header ever added.
        /// </summary>
        public List<EnteteCell> _EnteteCells;
        /// <summary>
        /// Body rows. The list builders append to this list, while getCoeffPartielTab,
        /// getCoeffPartielAnnotations and getResultatsVerif first replace it with a new list.
        /// </summary>
        public List<Row> _Rows;
        /// <summary>
        /// Edition name given at construction. The single and paired header helpers use it as the
        /// prefix of their localization keys, and the builders that call CreateEnteteCell pass it
        /// on to each EnteteCell.
        /// </summary>
        private string _Edition;
        /// <summary>
        /// Starts with empty header and row lists. Nothing is placed or localized until a builder
        /// runs.
        /// </summary>
        public Grid(string edition)
        {
            // contructeur
            _EnteteCells = new List<EnteteCell>();
            _Rows = new List<Row>();
            _Edition = edition;
        }

        /// <summary>
        /// Returns the largest RightX among the upper parts of all header cells, which is where the
        /// next header starts. Max throws on an empty list, so read it only after at least one
        /// header has been added, as CreateEnteteCellDouble does.
        /// </summary>
        public int GetCellUpRightX //Xmax
        {
            get
            {
                return _EnteteCells.Select(d => d.CellUp.RightX).Max();
            }
        }

        /// <summary>
        /// Builds headers for tables whose columns can be paired. A property marked TypCell.gauche
        /// is held back, and the next TypCell.droite property joins it into one two-part header
        /// cell. Any other property gets a single header. Each header is placed at point, and point
        /// then moves to the rightmost header edge so far. point is a copy, so the caller's Point
        /// does not move.
        /// </summary>
        public void CreateEnteteCellDouble(object instance, List<PropertiesToDisplay> propertiesToDisplay, string _Edition, Point point)
        {
            // Pending left half of a pair. A right half clears it once it has used it.
            PropertiesToDisplay Ptd = null;
            EnteteCellDouble encd = null;
            foreach (PropertiesToDisplay p in propertiesToDisplay)
            {
                // Hidden properties take no part at all, not even as one half of a pair.
                if (!p._Display) continue;  // saute la propriété non affichée
                if (p._TypCell == TypCell.gauche) // prépare entête double
                {
                    // Nothing is added yet. Example: a displayed order of [L (gauche), U, R
                    // (droite)] adds U's header first and the L+R pair after it, because U is
                    // placed as soon as it is seen.
                    Ptd = p;
                    continue;
                }
                if (p._TypCell == TypCell.droite) // prépare entête double
                {
                    if (Ptd != null)
                    {
                        // GetEnteteCellDouble returns null when neither property yields a value,
                        // and then nothing is added for the pair.
                        encd = GetEnteteCellDouble(instance, Ptd, p, point); // régulerisation erreur si > double suite
                    }
                    Ptd = null;
                }
                else // case unique entête
                {
                    // Returns null when the instance has no property of that name. That column
                    // then gets no header and point does not move.
                    encd = GetEnteteCellUnique(instance, p, point);
                }
                if (encd != null) // regulerisation erreur si > double suite
                {
                    _EnteteCells.Add(encd);
                    // Example: if the headers so far end at RightX 160, the next header starts at
                    // X 160.
                    point.X = this.GetCellUpRightX;
                }
            }
        }


        /// <summary>
        /// Makes a single, unpaired header, passed false as EnteteCellDouble's pair flag, with top,
        /// middle and bottom labels. Custom properties supply all three labels themselves and skip
        /// reflection. Otherwise the top and middle labels come from localization, and the bottom
        /// one is the unit of the instance's current value.
        /// </summary>
        private EnteteCellDouble GetEnteteCellUnique(object instance, PropertiesToDisplay p, Point point)
        {
            String tipU = String.Empty;
            String tipMedium = String.Empty;
            String tipD = String.Empty;

            if (p is CustomPropertiesToDisplay)
            {
                CustomPropertiesToDisplay Cptd = (CustomPropertiesToDisplay)p;
                tipU = Cptd._LibelleUp;
                tipMedium = Cptd._LibelleMiddle;
                tipD = Cptd._LibelleBottom;
            }
            else
            {
                // Libelle entête cell
                if (instance.GetType().GetProperty(p._Property) == null) 
                    return null;
                // This reads the field set in the constructor. The keys are
                // '<edition>.CellEntete.<property>' for the top label and
                // '<edition>.Cell.<property>' for the middle one, so edition E and property P give
                // 'E.CellEntete.P' and 'E.Cell.P'.
                tipU = TSLocalizer.Instance[String.Format("{0}.CellEntete.{1}", _Edition, p._Property), LocalizedGroup.Controls];
                tipMedium = TSLocalizer.Instance[String.Format("{0}.Cell.{1}", _Edition, p._Property), LocalizedGroup.Controls];
                tipD = String.Empty;
                // The value is read only to find its unit. A value that is not Data leaves the
                // bottom label empty.
                object objectValue = instance.GetType().GetProperty(p._Property).GetValue(instance, null);
                // Libelle unité si il y a une unité
                if (objectValue is Data)
                {
                    tipD = GetUnitLabelToPrintFromData((Data)objectValue);
                }
            }
            // The width is the property's own _Width. The two right-hand labels stay empty because
            // there is no right half.
            return new EnteteCellDouble(point, false, tipU, tipMedium, String.Empty, tipD, String.Empty, p._Width);
        }

        /// <summary>
        /// Makes one header spanning a gauche/droite pair. The top label and left sub-label come
        /// from the left property, the right sub-label from the right property, and each half gets
        /// a unit caption when its value is Data. The whole cell is sized with the left property's
        /// _Width only.
        /// </summary>
        private EnteteCellDouble GetEnteteCellDouble(object instance, PropertiesToDisplay pLeft, PropertiesToDisplay pRight, Point point)
        {
            object ObjectLeftValue = null;
            object ObjectRightValue = null;
            // A property the instance lacks leaves its value null instead of failing.
            if (instance.GetType().GetProperty(pLeft._Property) != null)
                ObjectLeftValue = instance.GetType().GetProperty(pLeft._Property).GetValue(instance, null);
            if (instance.GetType().GetProperty(pRight._Property) != null)
                ObjectRightValue = instance.GetType().GetProperty(pRight._Property).GetValue(instance, null);

            // Both sides are null when both properties are missing or both values are null. Either
            // way the pair gets no header.
            if (ObjectLeftValue ==null && ObjectRightValue == null)
                return null; // regulerisastion erreur si > double suite

            // Libelle entête et cell
            string tip1 = TSLocalizer.Instance[String.Format("{0}.CellEntete.{1}", _Edition, pLeft._Property), LocalizedGroup.Controls];
            // The top label uses the CellEntete key of the left property, and the two sub-labels
            // use the Cell key of each side. Captions are looked up even when one side's value is
            // null, so a pair with a single value still shows both captions.
            string tip2 = TSLocalizer.Instance[String.Format("{0}.Cell.{1}", _Edition, pLeft._Property), LocalizedGroup.Controls];
            string c3 = TSLocalizer.Instance[String.Format("{0}.Cell.{1}", _Edition, pRight._Property), LocalizedGroup.Controls];

            // Libelle unité si il y a une unité
            string uc2 = String.Empty;
            string uc3 = String.Empty;
            
            if (ObjectLeftValue is Data)
                uc2 = GetUnitLabelToPrintFromData((Data)ObjectLeftValue);

            if (ObjectRightValue is Data)
                uc3 = GetUnitLabelToPrintFromData((Data)ObjectRightValue);

            // true marks the cell as a pair. The argument order matches the single header, with
            // the right-side label and right unit filled in.
            return new EnteteCellDouble(point, true, tip1, tip2, c3, uc2, uc3, pLeft._Width);
        }

        /// <summary>
        /// Formats a unit caption as prefix, unit label and suffix separated by spaces. The unit
        /// label depends on the unit system active at that moment and on whether the value is per
        /// linear unit. Null data or the NONE data type gives an empty string, so unitless values
        /// leave the caption blank. The active system is read on each call, so headers built after
        /// a unit switch show the new unit.
        /// </summary>
        private string GetUnitLabelToPrintFromData(Data data)
        {
            // Libelle unité si il y a une unité
            return (data != null && data.DataTypeName != ProgramDataTypes.ProgramDataType.NONE ? 
                String.Format("{0} {1} {2}",
                    EnteteCellDouble._UnitPrefix,
                    ProgramDataTypes.Instance.GetUnitLabel(data.DataTypeName, UnitConverter.Instance.ActiveUnitSystem, data.IsPerLinearUnitData)
                        , EnteteCellDouble._UnitSuffix) : string.Empty);
        }

        /// <summary>
        /// Builds one plain header cell for every displayed property, in list order, each placed
        /// where the previous one ends. Each cell receives the property's Data value, or null,
        /// together with the property name, width and edition. Reflection errors are logged and the
        /// header is still added, with null data. The enteteCell argument is overwritten on each
        /// pass, and the caller's variable is not changed.
        /// </summary>
        public void CreateEnteteCell(object instance, List<PropertiesToDisplay> propertiesToDisplay, string _Edition, EnteteCell enteteCell, Point point)
        {
            foreach (var p in propertiesToDisplay.Where(pr => pr._Display))
            {
                Data d =null;
                try
                {
                    // A missing property is not an error here: the header is still created, just
                    // without Data.
                    if (instance.GetType().GetProperty(p._Property) != null)
                    {
                        object objectValue = instance.GetType().GetProperty(p._Property).GetValue(instance, null);
                        if (objectValue is Data)
                            d = (Data)objectValue;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                }
                
                enteteCell = new EnteteCell(point, d, p._Property, p._Width, _Edition);
                _EnteteCells.Add(enteteCell);
                // Applies the same cursor rule as GetCellUpRightX, written inline.
                point.X = _EnteteCells.Select(e => e.CellUp.RightX).Max();
            }
        }

        /// <summary>
        /// Soil table: headers from the first soil, then one row per soil from soilIndex on, with
        /// only displayed properties.
        /// </summary>
        public void getSoil(List<Soil> soils, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int soilIndex)
        {
            // Variables
            EnteteCell enteteCell = null;
            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            // i counts every soil, skipped ones included, so each Row keeps the soil's position in
            // the whole list.
            int i = 0;

            // Entêtes
            if (soils == null || soils.Count == 0) return;
            CreateEnteteCell(soils[0], propertiesToDisplay, _Edition, enteteCell, pt);
            // pt is reset to the table's left edge, and its Y moves to the first header's
            // CellDown.LeftY, where the code starts the first row.
            pt = firstPoint;
            pt.Y = _EnteteCells[0].CellDown.LeftY;

            // On remplis les cells
            foreach (var s in soils)
            {
                // Soils before soilIndex are skipped but still counted. Example: soilIndex 3 on
                // five soils gives rows 3 and 4 only, while the headers are still taken from
                // soils[0].
                if (i >= soilIndex)
                {
                    cells = new List<Cell>();
                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {
                        Data d = null;
                        try
                        {
                            // Any error while reading the value is logged and d stays null, so the
                            // column falls back to the text branch below.
                            object objectValue = s.GetType().GetProperty(pp._Property).GetValue(s, null);
                            if (objectValue is Data)
                                d = (Data)objectValue;
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                        }

                        // Values that are not Data, and Data that Data.IsNullOrVoid reports as
                        // null or void, print the property's ToString text with the soil's Couleur
                        // passed to the cell. Other Data prints its DisplayValue without a colour
                        // argument.
                        if (Data.IsNullOrVoid(d))
                            cell = new Cell(pt, s.GetType().GetProperty(pp._Property).GetValue(s, null).ToString(),
                                               Borders.All,
                                               new Size(pp._Width, pp._Height),s.Couleur,
                                               Sformats.ConfigPrinting._CenterStringFormat, false, Pens.ConfigPrinting._FinePen);
                        else
                            cell = new Cell(pt, d.DisplayValue, Borders.All,
                                               new Size(pp._Width, pp._Height),
                                               Sformats.ConfigPrinting._CenterStringFormat,  Pens.ConfigPrinting._FinePen);
                        cells.Add(cell);
                        // The next column starts at the right edge of the rightmost cell in this
                        // row.
                        pt.X = cells.Select(c => c.RightX).Max();
                    }
                    // The next row starts at the largest LeftY in this row, so one taller cell
                    // pushes the whole next row down. X returns to the table's left edge.
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
        }

        /// <summary>
        /// Same layout and skip rules as getSoil, for screen sections, with headers taken from the
        /// first section.
        /// </summary>
        public void getScreens(List<SectionEcran> sectionEcrans, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexSection)
        {
            // Variables
            EnteteCell enteteCell = null;
            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            int i = 0;

            // Entêtes
            if (sectionEcrans == null || sectionEcrans.Count == 0) return;
            CreateEnteteCell(sectionEcrans[0], propertiesToDisplay, _Edition, enteteCell, pt);
            pt = firstPoint;
            pt.Y = _EnteteCells[0].CellDown.LeftY;

            // On remplis les cells
            foreach (var s in sectionEcrans)
            {
                if (i >= indexSection)
                {
                    cells = new List<Cell>();
                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {
                        Data d = null;
                        try
                        {
                            // Missing properties are checked before reading, so only a getter that
                            // throws reaches the catch.
                            if (s.GetType().GetProperty(pp._Property) != null)
                            {
                                object objectValue = s.GetType().GetProperty(pp._Property).GetValue(s, null);
                                if (objectValue is Data)
                                    d = (Data)objectValue;
                            }
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                        }

                        // A null d means the value is not Data or could not be read. Unlike
                        // getSoil, a void Data still prints its DisplayValue here. Index columns
                        // print Numero on the default back colour, or the localized
                        // KreaPrintDataGen.SectionRehausseEcran label when Numero is -1. Other
                        // columns without Data print their ToString text with the default colour.
                        if (d == null)
                        {
                            //Valeur propriété
                            if (pp._IsIndex)
                            {
                                // Valeur d'index
                                cell = new Cell(pt, (s.Numero != -1 ? s.Numero.ToString() : TSLocalizer.Instance["KreaPrintDataGen.SectionRehausseEcran", LocalizedGroup.Controls]),
                                                   Borders.All,
                                                   new Size(pp._Width, pp._Height),
                                                   Pens.ConfigPrinting._DefaultBackColor, Sformats.ConfigPrinting._CenterStringFormat, false, Pens.ConfigPrinting._FinePen);
                            }
                            else
                                cell = new Cell(pt, s.GetType().GetProperty(pp._Property).GetValue(s, null).ToString(),
                                                   Borders.All,
                                                   new Size(pp._Width, pp._Height),
                                                   Pens.ConfigPrinting._DefaultColor,
                                                   Sformats.ConfigPrinting._CenterStringFormat, false, Pens.ConfigPrinting._FinePen);
                        }
                        else
                            cell = new Cell(pt, d.DisplayValue, Borders.All,
                                               new Size(pp._Width, pp._Height),
                                               Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                        cells.Add(cell);
                        pt.X = cells.Select(c => c.RightX).Max();
                    }
                    // The same row-advance rule applies: next row at the tallest LeftY, X back at
                    // the left edge.
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
            return;
        }

        /// <summary>
        /// Row builder for ELS result lines, with paired headers from CreateEnteteCellDouble. Each
        /// displayed property prints its DisplayValue when it is Data and its ToString text
        /// otherwise. Every displayed column yields exactly one cell, including those that fail.
        /// </summary>
        public void getResults(List<LigneResultatsELS> listResultats, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexResult)
        {
            // Variables
            if (listResultats == null || listResultats.Count == 0)
                return;

            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            int i = 0;

            // Entêtes
            CreateEnteteCellDouble(listResultats[0], propertiesToDisplay, _Edition, pt);
            pt = firstPoint;
            // The cast holds when the Grid's first header came from CreateEnteteCellDouble, which
            // adds only EnteteCellDouble objects. If no header was added, indexing [0] throws.
            // Rows start under the lower-left part of that header.
            pt.Y = ((EnteteCellDouble)_EnteteCells[0]).CellDownL.LeftY;

            // On remplis les cells
            foreach (var r in listResultats)
            {
                if (i >= indexResult)
                {
                    cells = new List<Cell>();
                    // st is reset for each column, so a value that is neither Data nor Enum
                    // prints its own text.
                    string st = string.Empty;

                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {
                        // REMARQUE! Il y a une erreur dans l'affichage: s'il existe en propriété une Enum et que cette dernière est nulle alors l'exception "Non défini dans variable d'instance" s'affiche
                        Data d = null;
                        st = string.Empty;
                        // Any failing column is logged and printed as an empty cell, so the later
                        // cells in that row keep their place.
                        try
                        {
                            // A missing property makes GetProperty return null, and a null value
                            // fails at objectValue.GetType(). Both end in the catch and give an
                            // empty cell.
                            object objectValue = r.GetType().GetProperty(pp._Property).GetValue(r, null);
                            if (objectValue is Data)
                            {
                                d = (Data)objectValue;
                                st = d.DisplayValue;
                            }
                            else if (objectValue.GetType().BaseType == typeof(Enum))
                            {
                                // Enum values print their member name, the same text the last
                                // branch gives.
                                st = objectValue.ToString();
                            }
                            else
                            {
                                st = objectValue.ToString();
                            }

                            cell = new Cell(pt, st, Borders.All,
                                        new Size(pp._Width, pp._Height),
                                        Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);

                            cells.Add(cell);
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                            cell = new Cell(pt, string.Empty, Borders.All,
                                        new Size(pp._Width, pp._Height),
                                        Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                            cells.Add(cell);
                        }
                        // X advances after either branch, so an empty failure cell takes the same
                        // space as a filled one.
                        pt.X = cells.Select(c => c.RightX).Max();
                    }
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
            return;
        }

        /// <summary>
        /// ELU
        /// </summary>
        /// <param name="listResultats"></param>
        /// <param name="propertiesToDisplay"></param>
        /// <param name="firstPoint"></param>
        /// <param name="indexResult"></param>
        public void getResults(List<LigneResultatsELU> listResultats, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexResult)
        {
            // Variables
            if (listResultats == null || listResultats.Count == 0)
                return;

            // Unlike the ELS overload, nothing here catches errors. Every displayed property must
            // exist on the line type, or GetProperty returns null and the call throws to the
            // caller. Null values print as empty cells.
            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            int i = 0;

            // Entêtes
            CreateEnteteCellDouble(listResultats[0], propertiesToDisplay, _Edition, pt);
            pt = firstPoint;
            pt.Y = ((EnteteCellDouble)_EnteteCells[0]).CellDownL.LeftY;

            // On remplis les cells
            foreach (var r in listResultats)
            {
                if (i >= indexResult)
                {
                    cells = new List<Cell>();
                    string st = string.Empty;

                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {                       
                        Data d = null;
                        
                        st = string.Empty;
                        object objectValue = r.GetType().GetProperty(pp._Property).GetValue(r, null);
                        // Text by case: Data prints DisplayValue, an enum its member name, a
                        // string as it is, and any other non-null value its ToString. Null keeps
                        // st empty.
                        if (objectValue is Data)
                        {
                            d = (Data)objectValue;
                            st = d.DisplayValue;
                        }
                        else if (objectValue != null && objectValue.GetType().BaseType == typeof(Enum))
                        {
                            st = objectValue.ToString();
                        }
                        else if (objectValue is string)
                        {
                            st = (string)objectValue;
                        }
                        else if (objectValue != null)
                        {
                            st = objectValue.ToString();
                        }

                        cell = new Cell(pt, st, Borders.All,
                                            new Size(pp._Width, pp._Height),
                                    Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);

                        cells.Add(cell);

                        pt.X = cells.Select(c => c.RightX).Max();
                    }
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
            return;
        }

        /// <summary>
        /// Row builder for the synthesis table. There is no empty check, so the list must hold at
        /// least one line for the header call. Columns are either anchor-effort columns, read
        /// through GetValueEffortAncrage for their action, or plain properties. From the first line
        /// whose NumeroPhase is 0 onward, non-Data plain columns are blanked and the phase column
        /// shows the localized Extrema label.
        /// </summary>
        public void getSynthese(List<LigneResultatSynthese> listResultatSynthese, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexSynthese, int colIndex)
        {
            // Variables
            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            int i = 0;
            
            // Entêtes
            CreateEnteteCellDouble(listResultatSynthese[0], propertiesToDisplay, _Edition, pt);
            pt = firstPoint;
            pt.Y = ((EnteteCellDouble)_EnteteCells[0]).CellDownL.LeftY;

            // On remplis les cells
            bool iszero = false;
            // iszero lives outside the line loop. Once set, it stays true for the rest of that
            // line and for every later line, and marks where the Extrema sub-section begins.
            Data value = null;
            foreach (var r in listResultatSynthese)
            {
                if (i >= indexSynthese)
                {
                    cells = new List<Cell>();
                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {
                        try
                        {
                            string st = string.Empty;
                            
                            // Anchor-effort columns ignore _Property and take the line's value for
                            // the column's _ActionAncrage. A null or void result leaves the cell
                            // empty.
                            if (pp is EffortAncragePropertiesToDisplay)
                            {
                                value = r.GetValueEffortAncrage(((EffortAncragePropertiesToDisplay)pp)._ActionAncrage);
                                if (!Data.IsNullOrVoid(value))
                                    st = value.DisplayValue;
                            }
                            else
                            {
                                // A property the line type lacks gives an empty cell, not an
                                // error.
                                if (r.GetType().GetProperty(pp._Property) != null)
                                {
                                    object objectValue = r.GetType().GetProperty(pp._Property).GetValue(r, null);
                                    if (objectValue is Data)
                                        st = ((Data)objectValue).DisplayValue;
                                    else
                                    {
                                        // A null value throws here and ends in the catch as an
                                        // empty cell.
                                        st = objectValue.ToString();
                                        // Recherche position l'entête de la soussection Extrema
                                        if (!iszero && pp._Property == "NumeroPhase" && (int)objectValue == 0) iszero = true;
                                        // Column order matters on the switching line. With columns
                                        // [A, NumeroPhase, B] and NumeroPhase 0, A still prints
                                        // its value, NumeroPhase prints the Extrema label and B is
                                        // blanked. Data columns keep their values throughout.
                                        // NumeroPhase must box an int, or the cast fails into the
                                        // catch.
                                        if (iszero)
                                        {
                                            st = string.Empty;
                                            if (pp._Property == "NumeroPhase")
                                            {
                                                st = TSLocalizer.Instance["KReaPrintSynthese.Control.lblExtrema", LocalizedGroup.Controls];
                                            }
                                        }
                                        else
                                        {
                                            // Check flags print as localized OK/KO; the Miverix
                                            // check is blank for MEL results.
                                            if (pp._Property == "VerifDefautButee" || pp._Property == "VerifMiverix")
                                            {
                                                if (pp._Property == "VerifMiverix" && r.TypeResultatELU == KRea.MainLibrary.Classes.Resultats.ResultatsELU.EnumTypeResultatELU.MEL)
                                                    st = string.Empty;
                                                else
                                                {
                                                    // The flag is read a second time and unboxed as
                                                    // bool. A property of either name that is not bool
                                                    // fails the cast and prints empty through the catch.
                                                    if ((bool)r.GetType().GetProperty(pp._Property).GetValue(r, null))
                                                        st = TSLocalizer.Instance["KReaPrintSynthese.Control.lblResultatOk", LocalizedGroup.Controls];
                                                    else
                                                        st = TSLocalizer.Instance["KReaPrintSynthese.Control.lblResultatKo", LocalizedGroup.Controls];
                                                }

                                                
                                            }
                                        }
                                        
                                    }
                                }
                                
                            }

                            cell = new Cell(pt, st, Borders.All,
                                                new Size(pp._Width, pp._Height),
                                        Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);

                            cells.Add(cell);

                            pt.X = cells.Select(d => d.RightX).Max();
                        }
                        catch (Exception ex)
                        {
                            // Any failure is logged and adds an empty cell of the column's size,
                            // and X still advances, so later columns keep their place.
                            ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                            cell = new Cell(pt, string.Empty, Borders.All,
                                                new Size(pp._Width, pp._Height),
                                        Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                            cells.Add(cell);
                            pt.X = cells.Select(d => d.RightX).Max();
                        }
                    }
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
            return;
        }

        /// <summary>
        /// Row builder for envelope lines. Like getSynthese, it indexes listResults[0] without a
        /// check, so an empty list throws. A column yields a cell only when the line type has its
        /// property, so a row can hold fewer cells than there are displayed properties.
        /// </summary>
        public void getEnvelopes(List<LigneResultatsEnveloppe> listResults, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexEnveloppe)
        {
            // Variables
            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            int i = 0;
            
            // Entêtes
            CreateEnteteCellDouble(listResults[0], propertiesToDisplay, _Edition, pt);
            pt = firstPoint;
            pt.Y = ((EnteteCellDouble)_EnteteCells[0]).CellDownL.LeftY;

            // On remplis les cells
            foreach (var r in listResults)
            {
                if (i >= indexEnveloppe)
                {
                    cells = new List<Cell>();
                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {
                        if (r.GetType().GetProperty(pp._Property) != null)
                        {
                            Data d = null;
                            try
                            {
                                // The direct cast throws for values that are not Data. The error
                                // is logged, d stays null, and the value prints through ToString
                                // below.
                                d = (Data)r.GetType().GetProperty(pp._Property).GetValue(r, null);
                            }
                            catch (Exception ex)
                            {
                                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                            }
                            // Null or void Data and non-Data values print the property's ToString
                            // text. Other Data prints its DisplayValue.
                            if (Data.IsNullOrVoid(d))
                                cell = new Cell(pt, r.GetType().GetProperty(pp._Property).GetValue(r, null).ToString(),
                                                    Borders.All,
                                                    new Size(pp._Width, pp._Height),
                                                    Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                            else
                                cell = new Cell(pt, d.DisplayValue, Borders.All,
                                                    new Size(pp._Width, pp._Height),
                                                    Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                            cells.Add(cell);
                            pt.X = cells.Select(c => c.RightX).Max();
                        }
                    }
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
            return;
        }

        /// <summary>
        /// Row builder for anchor actions. list[0] supplies the headers, so the list must not be
        /// empty. Null values print '-', the ParentPhase column prints the parent phase's
        /// NumeroPhase, Data prints its DisplayValue, and anything else prints its ToString text.
        /// Columns whose property the action type lacks add no cell.
        /// </summary>
        public void getSurchargeAncrage(DonneesProjet donneesProjet, List<KRea.MainLibrary.Classes.Action> list, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexAncrage)
        {
            // Variables
            EnteteCell enteteCell = null;
            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            int i = 0;
            // Entêtes
            CreateEnteteCell(list[0], propertiesToDisplay, _Edition, enteteCell, pt);
            pt = firstPoint;
            pt.Y = _EnteteCells[0].CellDown.LeftY;

            // On remplis les cells
            foreach (var a in list)
            {
                if (i >= indexAncrage)
                {
                    cells = new List<Cell>();
                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {
                        if (a.GetType().GetProperty(pp._Property) != null)
                        {
                            object col = a.GetType().GetProperty(pp._Property).GetValue(a, null);
                            // '-' is the fallback text for null values. It is also kept when the
                            // ParentPhase branch fails.
                            string val = col == null ? "-" : col.ToString();
                            Data d = null;
                            try
                            {
                                if (pp._Property == "ParentPhase")  //1ère ligne Ancrage
                                {
                                    // The cast assumes ParentPhase holds a Phase. A null parent
                                    // fails on NumeroPhase inside the try, is logged, and keeps
                                    // '-'.
                                    Phase np = ((Phase)col);
                                    val = np.NumeroPhase.ToString();
                                }
                                else if (col is Data)
                                    d = (Data)col;
                            }
                            catch (Exception ex)
                            {
                                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                            }
                            // Void or missing Data prints val, which is the ToString text, the
                            // phase number or '-'.
                            if (Data.IsNullOrVoid(d))
                                cell = new Cell(pt, val,
                                                Borders.All,
                                                new Size(pp._Width, pp._Height),
                                                Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                            else
                                cell = new Cell(pt, d.DisplayValue, Borders.All,
                                                new Size(pp._Width, pp._Height),
                                                Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                            cells.Add(cell);
                            pt.X = cells.Select(c => c.RightX).Max();
                        }
                    }
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
            return;
        }

        /// <summary>
        /// Generic row builder for wizard lines of any type derived from LineToPrintWizard. It uses
        /// the same header, skip-index and cursor rules as the other list builders, and list must
        /// not be empty. Values are formatted by GetValueFromObject, and nothing here catches
        /// errors, so a null value or a failing getter throws to the caller.
        /// </summary>
        public void getAssistants<T>(DonneesProjet donneesProjet, List<T> list, List<PropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexAssistant) where T : LineToPrintWizard
        {
            // Variables
            EnteteCell enteteCell = null;
            Point pt = firstPoint;
            Cell cell;
            List<Cell> cells;
            Row row;
            int i = 0;
            // Entêtes

            CreateEnteteCell(list[0], propertiesToDisplay, _Edition, enteteCell, pt);
            pt = firstPoint;
            pt.Y = _EnteteCells[0].CellDown.LeftY;

            // On remplis les cells
            foreach (var a in list)
            {
                if (i >= indexAssistant)
                {
                    cells = new List<Cell>();
                    foreach (var pp in propertiesToDisplay.Where(pr => pr._Display))
                    {
                        if (a.GetType().GetProperty(pp._Property) != null)
                        {
                            // Properties are looked up on each line's runtime type. A line that
                            // lacks a column's property adds no cell for it.
                            string st = GetValueFromObject(a.GetType().GetProperty(pp._Property).GetValue(a, null));
                            cell = new Cell(pt, st,
                                            Borders.All,
                                            new Size(pp._Width, pp._Height),
                                            Sformats.ConfigPrinting._CenterStringFormat, Pens.ConfigPrinting._FinePen);
                            cells.Add(cell);
                            pt.X = cells.Select(d => d.RightX).Max();
                        }
                    }
                    pt.Y = cells.Select(d => d.LeftY).Max();
                    pt.X = firstPoint.X;
                    row = new Row(i, cells);
                    _Rows.Add(row);
                }
                i++;
            }
            return;
        }

        /// <summary>
        /// Data gives its DisplayValue and anything else its ToString text, so obj must not be
        /// null.
        /// </summary>
        private string GetValueFromObject(object obj)
        {
            if (obj is Data) return ((Data)obj).DisplayValue;
            else return obj.ToString();
        }


        /// <summary>
        /// Builds a partial-coefficient table into a fresh _Rows. It adds a title row, a header row
        /// in which equal neighbours merge, an optional sub-header row, and then one row per row
        /// label, filled with coef's Data values and units. propertiesToDisplay[i] lists the
        /// properties of row i, so it needs at least as many entries as listEnteteLigne.
        /// </summary>
        public void getCoeffPartielTab(string titre, //CN-Verif ou OM-Verif
                                        object coef,
                                        List<string> listEntete,
                                        List<string> listSubEntete,
                                        List<string> listEnteteLigne,
                                        List<List<PropertiesToDisplay>> propertiesToDisplay,
                                        Point firstPoint)
        {
            Size sizeCol = new Size(ConfigPrinting._DataVerifWidth * 2, ConfigPrinting._DataHeight);
            Size sizeCell = new Size(ConfigPrinting._DataVerifWidth, ConfigPrinting._DataHeight);
            Size sizeCell2 = new Size(ConfigPrinting._DataVerifFirstColWidth, ConfigPrinting._DataHeight);
            // The title spans the first column plus one data column for each remaining header
            // entry. Example: a first column of 80, data columns of 50 and 4 entries give 80 + 50
            // × 3 = 230.
            Size sizeCol2 = new Size(sizeCell2.Width + ConfigPrinting._DataVerifWidth * (listEntete.Count - 1), ConfigPrinting._DataHeight);
            Size sizeCellFuse;
            Borders bordW;
            Cell cell;
            List<Cell> cells;
            Point point = firstPoint;
            int indexLigne = 0;	
                // _Rows is replaced, so rows from an earlier builder are dropped. _EnteteCells is
                // left as it is.
                _Rows = new List<Row>();

            if (listEntete.Count > 0)
            {
                // When a sub-header row follows, the header cells are left open at the bottom. The
                // sub-header, open at the top, then reads as their continuation.
                if (listSubEntete.Count==0)
                    bordW = Borders.All;
                else
                    bordW = Borders.Left | Borders.Top | Borders.Right;
                // The title row is the localized titre with Borders.Bottom, the invisible pen and
                // the default back colour.
                cells = new List<Cell>
					{
						new Cell(point, TSLocalizer.Instance[titre,LocalizedGroup.Controls], Borders.Bottom, sizeCol2, Pens.ConfigPrinting._DefaultBackColor,
							Sformats.ConfigPrinting._CenterStringFormat, false, Pens.ConfigPrinting._InvisiblePen)
					};
                _Rows.Add(new Row(indexLigne, cells));
                point = firstPoint;
                // Each next row starts at the LeftY of the first cell of the row just added.
                // indexLigne equals the number of rows so far, so _Rows[indexLigne] is that row.
                point.Y = _Rows[indexLigne]._Cells[0].LeftY;
                indexLigne++;

                // Ligne 2 de la première entête
                cells = new List<Cell>();
                for (int i = 0; i < listEntete.Count; i++)
                {
                    if (i == 0)
                        sizeCellFuse = sizeCell2;
                    else
                        sizeCellFuse = sizeCell;
                    // si consecutif identique on fusionne les deux colonnes
                    if (i < listEntete.Count - 1 && listEntete[i] == listEntete[i + 1])
                    {
                        // Two equal neighbours merge into one cell that is one data column wider,
                        // and i skips the second. Example: ['A','B','B','C'] gives A, a
                        // double-width B and C. Three equal labels give one merged pair and one
                        // single cell, because only pairs are tested.
                        sizeCellFuse.Width += sizeCell.Width;
                        i++;
                    }
                    cell = new Cell(point, TSLocalizer.Instance[listEntete[i],LocalizedGroup.Controls], bordW, sizeCellFuse, Pens.ConfigPrinting._DefaultBackColor,
                        Sformats.ConfigPrinting._CenterStringFormat, true);
                    cells.Add(cell);
                    point.X = cell.RightX;
                }
                _Rows.Add(new Row(indexLigne, cells));
                point = firstPoint;
                point.Y = _Rows[indexLigne]._Cells[0].LeftY;
                indexLigne++;

                // Ligne 3 de la première entête si necessaire
                cells = new List<Cell>();
                // The sub-header row gives the first-column width to its first entry and the data
                // width to the others, with no merging.
                if (listSubEntete.Count > 0)
                {
                    bordW = Borders.Left | Borders.Right | Borders.Bottom;
                    for (int i = 0; i < listSubEntete.Count; i++)
                    {
                        if (i == 0)
                            sizeCellFuse = sizeCell2;
                        else
                            sizeCellFuse = sizeCell;
                        cell = new Cell(point, TSLocalizer.Instance[listSubEntete[i], LocalizedGroup.Controls], bordW, sizeCellFuse, Pens.ConfigPrinting._DefaultBackColor,
                            Sformats.ConfigPrinting._CenterStringFormat, true);
                        cells.Add(cell);
                        point.X = cell.RightX;
                    }
                    _Rows.Add(new Row(indexLigne, cells));
                    point = firstPoint;
                    point.Y = _Rows[indexLigne]._Cells[0].LeftY;
                    indexLigne++;
                }
            }
            else
            {
                // Without headers, the first data row starts one data height below firstPoint.
                point.Y = point.Y + ConfigPrinting._DataHeight;
            }

            bordW = Borders.All;
            // Each row label gets the first-column width, and sizeCol is reused as the current
            // cell size.
            for (int i = 0; i < listEnteteLigne.Count; i++) //3 valeurs
            {
                sizeCol = sizeCell2;
                cell = new Cell(point, TSLocalizer.Instance[listEnteteLigne[i],LocalizedGroup.Controls], bordW, sizeCol, Pens.ConfigPrinting._DefaultBackColor,
                    Sformats.ConfigPrinting._CenterStringFormat, true);
                cells = new List<Cell> { cell };
                point.X = cell.RightX;

                sizeCol = sizeCell;
                foreach (PropertiesToDisplay p in propertiesToDisplay[i])
                {
                    // The property's value must be Data, since it is cast and shown with its value
                    // and unit in edition format. A property name that coef lacks gives an empty
                    // cell.
                    if (coef.GetType().GetProperty(p._Property) != null)
                        cell = new Cell(point, ((Data)coef.GetType().GetProperty(p._Property).GetValue(coef, null)).EditionDisplayValueAndUnit,
                            bordW, sizeCol,
                            Sformats.ConfigPrinting._CenterStringFormat);
                    else
                        cell = new Cell(point, string.Empty, bordW, sizeCol,
                            Sformats.ConfigPrinting._CenterStringFormat);
                    cells.Add(cell);
                    point.X = cell.RightX;
                }
                _Rows.Add(new Row(indexLigne, cells));
                point = firstPoint;
                point.Y = _Rows[indexLigne]._Cells[0].LeftY;
                indexLigne++;
            }
        }

        /// <summary>
        /// important!!! :DrawAera est sensé être rectangle entier, nbCols = 3, properties to display est une listes 
        /// de 3 elements contenant soit des valeurs soit un objet
        /// </summary>
        public void getCoeffPartielAnnotations(List<Annotation> listAnnotations, Rectangle drawAera, int nbCols)
        {
            // Lays annotations down the columns of drawAera, filling each column before moving to
            // the next. nbCols must be above zero because it divides the area width. Rows are
            // shared across columns: row k holds the k-th cell of every column, appended left to
            // right.
            int nbLignes = 0;
            int nbLignesPercols = 0;

            int indexLigne = 0;
            // Each column is an equal share of the width. Example: an area 600 wide with 3 columns
            // gives cells 200 wide and _DataHeight tall.
            Size sizeCol = new Size(drawAera.Width / nbCols, drawAera.Height);
            Size sizeCell = new Size(sizeCol.Width, ConfigPrinting._DataHeight);
            Borders bordW = Borders.All;
            Cell cell;
            List<Cell> cells;

            Point point = new Point(drawAera.X, drawAera.Y);
            // _Rows is replaced, so any earlier rows are dropped.
            _Rows = new List<Row>();


            nbLignes = listAnnotations.Count();
            // Rounded up: 7 annotations in 3 columns gives 3 per column, so no fourth column is
            // started. Fewer annotations than columns still gives 1 per column.
            nbLignesPercols = (nbLignes + nbCols - 1) / nbCols;

            foreach (Annotation an in listAnnotations)
            {
                // On reaching the per-column count, the cursor returns to the top and moves to the
                // right edge of the last cell on row 0, which is the top cell of the column just
                // filled. indexLigne restarts, so the new cells are appended to the existing rows.
                if (indexLigne >= nbLignesPercols)
                {
                    point.Y = drawAera.Y;
                    point.X = _Rows[0]._Cells.Last().RightX; 
                    indexLigne = 0;
                }

                // A string EntetePptes is a caption, localized under 'KreaPrintVerif.' followed by
                // the string and drawn with the default format.
                if (an.EntetePptes.GetType() == typeof(string))
                {
                    cell = new Cell(point, 
                                    TSLocalizer.Instance[string.Format("{0}{1}", "KreaPrintVerif.", an.EntetePptes.ToString()),LocalizedGroup.Controls],
                                    bordW, sizeCell, 
                                    Sformats.ConfigPrinting._DefaultStringFormat, Pens.ConfigPrinting._InvisiblePen);
                }
                else
                {
                    // Otherwise EntetePptes must be a PropertiesToDisplay naming a property of
                    // an.Coefficient. A failed cast or a missing property throws, because nothing
                    // here catches it.
                    PropertiesToDisplay propTD = (PropertiesToDisplay)an.EntetePptes;
                    object objValue = an.Coefficient.GetType().GetProperty(propTD._Property).GetValue(an.Coefficient, null);
                    if (objValue is Data)
                    {
                        // Data shows the localized caption followed by its value and unit in
                        // edition format.
                        string stData = string.Format("{0} {1}",
                            TSLocalizer.Instance[string.Format("{0}{1}", "KreaPrintVerif.", propTD._Property), LocalizedGroup.Controls],
                            ((Data)objValue).EditionDisplayValueAndUnit);

                        cell = new Cell(point, stData,
                                        bordW, sizeCell, 
                                        Sformats.ConfigPrinting._LineLowerFormat, Pens.ConfigPrinting._InvisiblePen);
                    }
                    else if (objValue is Enum)
                    {                        
                        // Enums show the caption followed by the label that
                        // Tools.GetEnumerationLibelle gives for the enum's type name and member
                        // name.
                        string stEnum = string.Format("{0} {1}", TSLocalizer.Instance[string.Format("{0}{1}", "KreaPrintVerif.", propTD._Property), LocalizedGroup.Controls],
                                                        Tools.GetEnumerationLibelle(objValue.GetType().Name, objValue.ToString()));
                        cell = new Cell(point, stEnum,
                                        bordW, sizeCell,
                                        Sformats.ConfigPrinting._LineLowerFormat, Pens.ConfigPrinting._InvisiblePen);

                    }
                    else
                    {
                        // Any other type, and a null value, shows a fixed unknown-property marker
                        // instead of a value.
                        string st = string.Format("{0}",
                        "!!! propriété inconnue !!!");
                        cell = new Cell(point, st,
                        bordW, sizeCell,
                        Sformats.ConfigPrinting._LineLowerFormat, Pens.ConfigPrinting._InvisiblePen);
                    }                    
                }
                              

                // Rows are found by _Index but written through _Rows[indexLigne]. This works
                // because the first column creates rows 0, 1, 2 and so on in list order, so list
                // position and index match.
                if (_Rows.Exists(r => (r._Index == indexLigne)))
                {
                    _Rows[indexLigne]._Cells.Add(cell);
                }
                else
                {
                    cells = new List<Cell>();
                    cells.Add(cell);
                    Row row = new Row(indexLigne, cells);
                    _Rows.Add(row);
                }

                // The next cell goes under this one, at its LeftY.
                point.Y = cell.LeftY;
                indexLigne++;
            }
        }



        /// <summary>
        /// important!!! :DrawAera est sensé être rectangle entier, nbCols = 3, properties to display est une listes 
        /// de 3 elements contenant soit des valeurs soit un objet
        /// </summary>
        public void getResultatsVerif(List<ResultatVerifBloc> listResultat, Rectangle drawAera, int nbCols, int currentIndex)
        {
            //Variables
            int nbLignes = 0;
            // Places verification result lines, flattened from all blocs, down the columns of
            // drawAera, starting at position currentIndex in the flattened list. Each line has a
            // localized first caption and an optional localized second caption to its right. When
            // the next cell would reach the area's bottom, the cursor moves to the next column.
            // Once all nbCols columns are used, the method stops and the remaining lines are not
            // placed. Rows are shared across columns as in getCoeffPartielAnnotations.
            int indexLigne = 0;
            
            Size sizeCol = new Size(drawAera.Width / nbCols, drawAera.Height);
            Size sizeCell = new Size(sizeCol.Width, ConfigPrinting._DataHeight);
            Borders bordW = Borders.All;
            
            // Column counter, starting at 1 for the first column.
            int countcol = 1;

            Cell cell = null;
            List<Cell> cells = null;
            
            Point point = new Point(drawAera.X, drawAera.Y);
            // pointX keeps the current column's left X. Each line's X is taken from it plus the
            // line's offset.
            Point pointX = point;
            Point pointR = default(Point);
            
            _Rows = new List<Row>();

            // calcul les index
            int indexResult = currentIndex;
        
            nbLignes = listResultat.Count();

            List<ResultatVerifLigne> rvlTotal = getLignesResultatsVerif(listResultat);

            int i = 0;
            foreach (ResultatVerifLigne rvl in rvlTotal)
            {
                // Lines before currentIndex are skipped. Example: currentIndex 5 starts with the
                // sixth line of the flattened list.
                if (i < indexResult)
                {
                    i++;
                    continue;
                }

                // A line's CellSize overrides the default size one component at a time: a zero
                // width or height falls back to the column width or _DataHeight. An empty CellSize
                // gives both defaults.
                if (!rvl.CellSize.IsEmpty)
                {
                    sizeCell.Width = rvl.CellSize.Width != 0 ? rvl.CellSize.Width : sizeCol.Width;
                    sizeCell.Height = rvl.CellSize.Height != 0 ? rvl.CellSize.Height : ConfigPrinting._DataHeight;
                }
                else
                {
                    sizeCell.Height = ConfigPrinting._DataHeight;
                    sizeCell.Width = sizeCol.Width;
                }
                
                // options gestion des ligne hors du range definie pour dessin
                if (point.Y + sizeCell.Height >= drawAera.Bottom)
                {
                    // A cell ending exactly on the bottom edge also wraps, because the test is >=.
                    // Example: with the bottom at 500, Y at 480 and height 20, 500 >= 500, so the
                    // line moves to the next column.
                    if (countcol < nbCols)
                    {
                        countcol++;
                        point.Y = drawAera.Y;
                        // The new column starts at the right edge of the last cell on row 0. When
                        // that row has a second caption, this is the right edge of the caption
                        // pair.
                        point.X = _Rows[0]._Cells.Last().RightX; 
                        pointX.X = _Rows[0]._Cells.Last().RightX;
                        indexLigne = 0;
                    }
                    else
                        return; // pas encore géré
                }

                // OffsetHoriz indents the line within its column.
                point.X = pointX.X + rvl.OffsetHoriz;

                // col 1
                AddNewCell(drawAera, sizeCol, point, TSLocalizer.Instance[string.Format("{0}", rvl.Colonne1.ToString()),LocalizedGroup.Controls], bordW,
                    sizeCell, Sformats.ConfigPrinting._DefaultStringFormat, Pens.ConfigPrinting._InvisiblePen, cells, cell, _Rows, indexLigne, out pointR);
                // col 2
                if (rvl.Colonne2 != string.Empty)
                {
                    // The second caption starts right after the first caption's CellSize width and
                    // fills the rest of the column at _DataHeight. Example: a column width of 200
                    // and a CellSize width of 120 put it 120 further right, 80 wide.
                    point.X = point.X + rvl.CellSize.Width;
                    sizeCell.Width = sizeCol.Width - rvl.CellSize.Width;
                    sizeCell.Height = ConfigPrinting._DataHeight;
                    AddNewCell(drawAera, sizeCol, point, TSLocalizer.Instance[string.Format("{0}", rvl.Colonne2.ToString()),LocalizedGroup.Controls], bordW,
                        sizeCell, Sformats.ConfigPrinting._DefaultStringFormat, Pens.ConfigPrinting._InvisiblePen, cells, cell, _Rows, indexLigne, out pointR);
                }
                // Only pointR's Y matters for the next line, because X is recomputed from pointX.
                // Y comes from the last cell added, which is the second caption when there is one,
                // whatever the first cell's height.
                point = pointR;
                indexLigne++;
                indexResult++;
                i++;
            }
        }

        /// <summary>
        /// Flattens the blocs into one list, keeping bloc order and the line order within each
        /// bloc.
        /// </summary>
        public List<ResultatVerifLigne> getLignesResultatsVerif(List<ResultatVerifBloc> listResultat)
        {
            List<ResultatVerifLigne> lrvl = new List<ResultatVerifLigne>();

            foreach (ResultatVerifBloc bloc in listResultat)
            {
                foreach (ResultatVerifLigne elt in bloc.lignesResultat)
                    lrvl.Add(elt);
            }

            return lrvl;
        }

        /// <summary>
        /// Creates one caption cell at point, files it under row indexLigne, creating that row if
        /// it does not exist yet, and reports the cell's LeftY and RightX through newPoint. The
        /// cell and cells arguments are local here, so the caller's variables are unchanged. The
        /// _Rows parameter is the list that receives the cell.
        /// </summary>
        private void AddNewCell(Rectangle rectangle, Size sizeCol, Point point, string texte, Borders bordW, Size sizeCell,
            StringFormat stringFormat, Pen pen, List<Cell> cells, Cell cell, List<Row> _Rows, int indexLigne, out Point newPoint)
        {
            cell = new Cell(point, texte, bordW, sizeCell,
                Sformats.ConfigPrinting._DefaultStringFormat, Pens.ConfigPrinting._InvisiblePen);

            // Same rule as in getCoeffPartielAnnotations: list position must equal _Index, which
            // holds while rows are created 0, 1, 2 in order.
            if (_Rows.Exists(r => (r._Index == indexLigne)))
            {
                _Rows[indexLigne]._Cells.Add(cell);
            }
            else
            {
                cells = new List<Cell>();
                cells.Add(cell);
                Row row = new Row(indexLigne, cells);
                _Rows.Add(row);
            }

            // retour 2 valeurs
            newPoint = new Point();
            // The caller takes this Y as the top of its next line.
            newPoint.Y = cell.LeftY;
            newPoint.X = cell.RightX;
        }   
        
    }
}
