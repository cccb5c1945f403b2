/*
 * Lays out printable tables as cells placed on a page: a row of header cells followed by one row
 * of data cells for each item in a list. Each table method builds the header from the first item,
 * then places the items' cells left to right. The next cell starts at the rightmost edge reached
 * so far. The next row starts at the lowest bottom edge of the previous row. Values are read by
 * reflection, using the property names in the display descriptors. Header cells are only ever
 * appended, so a table needs its own grid, while the coefficient table and annotation methods
 * replace the Rows list outright.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KRea.PrintingLibrary.Documents.GeneralData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.Materiau;
using System.Windows.Forms;
using KRea.PrintingLibrary.Components.Tables;
using System.Reflection;
using KReaBusinessLibrary.Actions.Actions3D;
using Triangle;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;
using KRea.PrintingLibrary.Components.Verification;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Printing;
using System;

// distances en millidixièmes de millimètre

namespace KRea.PrintingLibrary.Rendering.Grid
{
    /// <summary>
    /// Grille contenant les données à imprimer
    /// </summary>
    internal class PrintGrid
    {
        /// <summary>
        /// Liste des cellules d'entête du tableau
        /// </summary>
        internal List<EnteteCell> HeaderCells { get; }
        /// <summary>
        /// Liste des lignes du tableau de données
        /// </summary>
        internal List<Row> Rows { get; private set; }

        /// <summary>
        /// Edition prefix used to build the localization keys of header labels; it is also handed
        /// to each EnteteCell built for the screen, anchor and assistant tables.
        /// </summary>
        private readonly string _edition;

        /// <summary>
        /// Both lists start empty; each table-building method appends to HeaderCells, and most also
        /// append to Rows, so one instance is meant to hold one table.
        /// </summary>
        internal PrintGrid(string edition)
        {
            HeaderCells = new List<EnteteCell>();
            Rows = new List<Row>();
            this._edition = edition;
        }

        /// <summary>
        /// Right edge of the rightmost header top cell. Enumerable.Max throws on an empty sequence,
        /// so this is only read after at least one header cell has been added.
        /// </summary>
        private int GetCellUpRightX => HeaderCells.Select(d => d.CellUp.RightX).Max();

        /// <summary>
        /// Builds header cells for the result tables. A property marked gauche is held back until a
        /// following droite property arrives, and the two become one two-column header cell. Any
        /// other visible property becomes a single-column header. Each new cell is placed at the
        /// right edge of the widest header cell so far. Point is a value type, so moving it here
        /// never moves the caller's point.
        /// </summary>
        private void CreateEnteteCellDouble(object instance, List<IPropertiesToDisplay> propertiesToDisplay, Point point)
        {
            IPropertiesToDisplay propertiesToLeft = null;
            EnteteCell c = null;
            foreach (var p in propertiesToDisplay.Where(p => p.Display))
            {
                switch (p.TypCell)
                {
                    // A left property produces no cell by itself; it waits for the next right
                    // property.
                    case TypCell.gauche:
                        propertiesToLeft = p;
                        continue;
                    case TypCell.droite:
                        // The pending left property and this right property are merged into one
                        // double header cell.
                        if (propertiesToLeft != null)
                        {
                            c = GetEnteteCellDouble(instance, propertiesToLeft, p, point);
                        }
                        // Cleared after each right property, so a left property pairs with at most
                        // one right property.
                        propertiesToLeft = null;
                        break;
                    default:
                        c = GetEnteteCellUnique(instance, p, point);
                        break;
                }
                // Null when the property is missing from the instance, or when both halves of a
                // pair have no value; no header column is added then.
                if (c == null)
                    continue;

                HeaderCells.Add(c);
                // Moves to the right edge of the widest header top cell so far, so the next header
                // starts flush against the previous one.
                point.X = GetCellUpRightX;
            }
        }

        /// <summary>
        /// Builds a one-column header for a result table. The labels come either from the custom
        /// descriptor's own fields, or from localized keys derived from the property name. A unit
        /// appears on the bottom line when the property holds a Data value.
        /// </summary>
        private EnteteCellDouble GetEnteteCellUnique(object instance, IPropertiesToDisplay p, Point point)
        {
            // cas des classes non gérées 'automatiquement' comme ProgrammDataType
            string libelleUp;
            string libelleMiddle;
            string bottomLabel;
            // Custom descriptors supply their three labels directly, with no localization lookup
            // and no reflection on the instance.
            if (p is CustomPropertiesToDisplay customPropertiesToDisplay)
            {
                libelleUp = customPropertiesToDisplay._LibelleUp;
                libelleMiddle = customPropertiesToDisplay._LibelleMiddle;
                bottomLabel = customPropertiesToDisplay._LibelleBottom;
            }
            else
            {
                // A property name not found on the instance yields no header, so that column is
                // dropped from the header row.
                if (instance.GetType().GetProperty(p.Property) == null)
                    return null;
                // With edition "E" and property "P", the keys looked up are "E.CellEntete.P" for
                // the top label and "E.Cell.P" for the middle label.
                libelleUp = Project.Localizer[$"{_edition}.CellEntete.{p.Property}", LocalizedGroup.Print];
                libelleMiddle = Project.Localizer[$"{_edition}.Cell.{p.Property}", LocalizedGroup.Print];
                bottomLabel = string.Empty;
                // si c'est une propriété de type Data, il faut récupérer l'unité
                var v = instance.GetType().GetProperty(p.Property).GetValue(instance);
                // The property is read from the sample instance only to find out whether it is a
                // Data value, and hence which unit label to print.
                if (v is Data data)
                {
                    bottomLabel = GetUnitLabelToPrintFromData(data);
                }
            }

            // The false flag marks a single-column header; the right-hand labels stay empty.
            return new EnteteCellDouble(point, false, libelleUp, libelleMiddle, string.Empty, bottomLabel, string.Empty, p.Width);

        }
        /// <summary>
        /// Builds a two-column header from a left and a right property of the sample instance. A
        /// missing property simply counts as a null value. The top and middle labels come from the
        /// left property and the right label from the right property. Each side gets its own unit
        /// when its value is a Data.
        /// </summary>
        private EnteteCellDouble GetEnteteCellDouble(object instance, IPropertiesToDisplay pLeft, IPropertiesToDisplay pRight, Point point)
        {
            object valueleft = null, valueRight = null;
            if (instance.GetType().GetProperty(pLeft.Property) != null)
                valueleft = instance.GetType().GetProperty(pLeft.Property).GetValue(instance);
            if (instance.GetType().GetProperty(pRight.Property) != null)
                valueRight = instance.GetType().GetProperty(pRight.Property).GetValue(instance);
            // Returns null only when neither side has a value, whether the property is absent or
            // its value is null; one present side is enough to keep the column.
            if (valueleft == null && valueRight == null)
                return null;
            else
            {
                // Both sides share the top label taken from the left property. The right side only
                // gets the "Cell" key of its own property.
                var libelleUp = Project.Localizer[$"{_edition}.CellEntete.{pLeft.Property}", LocalizedGroup.Print];
                var libelleMiddle = Project.Localizer[$"{_edition}.Cell.{pLeft.Property}", LocalizedGroup.Print];
                var libelleRight = Project.Localizer[$"{_edition}.Cell.{pRight.Property}", LocalizedGroup.Print];
                var bottomLabel = string.Empty;
                var bottomLabelRight = string.Empty;
                if (valueleft is Data data)
                    bottomLabel = GetUnitLabelToPrintFromData(data);
                if (valueRight is Data dataright)
                    bottomLabelRight = GetUnitLabelToPrintFromData(dataright);


                // For the Palplanche program, with ELU verifications switched off, the labels are
                // trimmed to their non-design form.
                if (Configuration.ProgramName == Configuration.EnumProgram.Palplanche && !Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                {
                    // Every ".k" substring is removed from the middle label. For example "X.k"
                    // becomes "X".
                    libelleMiddle = libelleMiddle.Replace(".k", "");
                    // A right label containing ".d" is replaced by "-", and its unit is blanked,
                    // so no design-value column heading is shown.
                    if (libelleRight.Contains(".d"))
                    {
                        libelleRight = "-";
                        bottomLabelRight = string.Empty;
                    }
                }
                // The double cell takes the width of the left descriptor only; the right
                // descriptor's Width is not used here.
                return new EnteteCellDouble(point, true, libelleUp, libelleMiddle, libelleRight, bottomLabel, bottomLabelRight, pLeft.Width);
            }
        }

        /// <summary>
        /// Returns an empty label for a null Data or a Void data type. Otherwise it returns the
        /// unit label for the data type in the active unit system, choosing the per-linear-unit
        /// form when the data is per linear unit.
        /// </summary>
        private static string GetUnitLabelToPrintFromData(Data data)
        {
            return (data == null || data.DataTypeName == EnumDataType.Void) ? string.Empty :
                ProgramDataTypes.Instance.GetUnitLabel(data.DataTypeName, UnitConverter.ActiveUnitSystem, data.IsPerLinearUnitData);
        }

        /// <summary>
        /// Crée les cellules d'entête du tableau
        /// </summary>
        internal void CreateEnteteCell(object instance, List<IPropertiesToDisplay> propertiesToDisplay, string edition, Point point)
        {
            // Builds one header cell for each visible property, reading the sample instance to
            // find a Data value for the unit. Descriptors of type
            // CustomAutoPropertiesToDisplay<Soil> get a NotLocalizedEnteteCell using their raw top
            // and bottom labels. All other descriptors get an EnteteCell built from the property
            // name, the possibly null data, the width and the edition.
            foreach (var p in propertiesToDisplay.Where(pr => pr.Display))
            {
                Data data = null;
                EnteteCell enteteCell = null;
                try
                {
                    // A missing property, or a non-Data value, leaves data null; the header is
                    // still created, just without a Data value.
                    if (instance.GetType().GetProperty(p.Property) != null)
                    {
                        var retval = instance.GetType().GetProperty(p.Property).GetValue(instance);
                        if (retval is Data tempData)
                            data = tempData;
                    }

                    // The Soil custom descriptor is cast to CustomPropertiesToDisplay to reach its
                    // label fields, which are printed as given.
                    if(p is CustomAutoPropertiesToDisplay<Soil> pc)
                    {
                        enteteCell = new NotLocalizedEnteteCell(point, ((CustomPropertiesToDisplay)pc)._LibelleUp,
                            ((CustomPropertiesToDisplay)pc)._LibelleBottom, p.Width);
                    }
                }
                catch (Exception exc)
                {
                    // A failure while reading the property or building the custom header is
                    // logged, and the loop continues with the generic header below.
                    ExceptionManager.ManageException(exc);
                }

                // Fallback used for ordinary properties and after a caught exception, so every
                // visible property still gets exactly one header column.
                if (enteteCell == null)
                    enteteCell = new EnteteCell(point, data, p.Property, p.Width, edition);

                HeaderCells.Add(enteteCell);
                // Same rule as GetCellUpRightX: the next header starts at the right edge of the
                // widest header top cell so far.
                point.X = HeaderCells.Select(d => d.CellUp.RightX).Max();
            }
        }

        /// <summary>
        /// Builds the screen-section table, starting at section index indexSection. The header is
        /// built from the first section, even when the rows start later. For every visible property
        /// each row gets one cell: the data value, an index label, or the raw property value as
        /// text.
        /// </summary>
        internal void GetScreens(List<SectionEcran> sectionEcrans, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexSection)
        {
            Point point = firstPoint;

            // A null or empty list produces no header and no rows.
            if (sectionEcrans == null || sectionEcrans.Count == 0)
                return;

            // The header is always built from section 0, so every page of the table shows the same
            // columns.
            CreateEnteteCell(sectionEcrans[0], propertiesToDisplay, _edition, point);
            point = firstPoint;
            // Data rows begin right under the lower part of the first header cell.
            point.Y = HeaderCells[0].CellDown.BottomY;
            int index = 0;
            foreach (var item in sectionEcrans)
            {
                // Items before indexSection are skipped, but index still counts them. For example,
                // with indexSection 3 the first row built is for item 3 and carries Row index 3,
                // matching its list position.
                if (index >= indexSection)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (var p in propertiesToDisplay.Where(pr => pr.Display))
                    {
                        Data dat = null;
                        try
                        {
                            // A missing property or a non-Data value leaves dat null, which sends
                            // the cell to the index or raw-text branch below.
                            if (item.GetType().GetProperty(p.Property) != null)
                            {
                                var retval = item.GetType().GetProperty(p.Property).GetValue(item);
                                if (retval is Data data)
                                    dat = data;
                            }

                        }
                        catch (Exception exc)
                        {
                            // A reflection failure is logged as an error; dat stays null and the
                            // cell is still produced.
                            ExceptionManager.ManageException(exc, LogLevel.ERROR);
                        }

                        Cell c;
                        // When the value is not a Data, the cell shows either the section's
                        // identifier (for an index column) or the property's value converted to
                        // text.
                        if (dat == null)
                        {
                            if (p.IsIndex)
                            {
                                // In Krea, the index column shows the section number; a Numero of
                                // -1 prints the localized raised-section label instead of "-1".
                                if (Configuration.ProgramName == Configuration.EnumProgram.Krea)
                                {
                                    c = new Cell(point, item.Numero == -1 ? Project.Localizer["KreaPrintDataGen.SectionRehausseEcran", LocalizedGroup.Print] : item.Numero.ToString(),
                                            Borders.All, new Size(p.Width, p.Height), PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                                }
                                else
                                {
                                    // In the other programs, the index column shows the section
                                    // name from the wall assistant's sheet-pile curtain settings.
                                    c = new Cell(point, item.AssistantParoi.AssistantParoiRideauPalplanche.Section,
                                            Borders.All, new Size(p.Width, p.Height), PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                                }

                            }
                            else
                                c = new Cell(point, item.GetType().GetProperty(p.Property).GetValue(item).ToString(),
                                        Borders.All, new Size(p.Width, p.Height), PensConfigPrinting.DefaultColor, SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                        }
                        else
                            c = new Cell(point, dat.DisplayValue, Borders.All, new System.Drawing.Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                        // The next cell starts at the right edge of the widest cell in the row so
                        // far, which keeps the cells contiguous.
                        cells.Add(c);
                        var x = cells.Select(d => d.RightX).Max();
                        point.X = x;
                    }
                    // The next row starts below the tallest cell of this row, and X returns to the
                    // left margin.
                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    // The row keeps the item's position in the full list, not its position on this
                    // page.
                    Row r = new Row(index, cells);
                    Rows.Add(r);
                }
                index++;
            }
        }


        /// <summary>
        /// Builds the limit-state result table from rows of type LigneResultatsELU, starting at
        /// result index indexResult. The headers are paired left/right cells built from the first
        /// result. Each row then shows every descriptor's value as text.
        /// </summary>
        internal void GetResults(List<LigneResultatsELU> listResultats, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexResult)
        {
            if (listResultats == null || listResultats.Count == 0)
                return;
            Point point = firstPoint;
            // The header comes from the double-header builder, so HeaderCells[0] is expected to be
            // an EnteteCellDouble for the cast below.
            CreateEnteteCellDouble(listResultats[0], propertiesToDisplay, point);
            point = firstPoint;
            // Rows start under the lower left cell of the first double header.
            point.Y = ((EnteteCellDouble)HeaderCells[0]).CellDownL.BottomY;
            int index = 0;
            foreach (var item in listResultats)
            {
                if (index >= indexResult)
                {
                    List<Cell> cells = new List<Cell>();
                    // Iterates every descriptor, visible or not, and reads each property without
                    // checking that it exists.
                    foreach (var p in propertiesToDisplay)
                    {
                        string valeur = String.Empty;
                        // The value is converted by kind: a Data prints its display value, an enum
                        // prints its name, a string prints as is, and anything else uses ToString.
                        var v = item.GetType().GetProperty(p.Property).GetValue(item);
                        if (v is Data data)
                            valeur = data.DisplayValue;
                        else if (v.GetType().BaseType == typeof(Enum))
                        {
                            // Enum names are printed unlocalized here, unlike the synthesis and
                            // anchor tables, which use LocalizedString.
                            valeur = v.ToString();
                        }
                        else if (v is string s)
                        {
                            valeur = s;
                        }
                        else
                        {
                            valeur = v.ToString();
                        }

                        // Each value becomes a bordered, centred cell sized by its descriptor.
                        Cell c = new Cell(point, valeur, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                        cells.Add(c);
                        var x = cells.Select(d => d.RightX).Max();
                        point.X = x;
                    }
                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    Row r = new Row(index, cells);
                    Rows.Add(r);
                }
                index++;
            }

        }

        /// <summary>
        /// Builds the synthesis table, starting at item index indexSynthese, with double headers
        /// taken from the first line. The list must hold at least one line, since item 0 is read
        /// unconditionally. Anchor effort columns, custom columns, Data values, enums, phase
        /// numbers and check flags each have their own formatting. Rows after the first one with
        /// phase number 0 are printed as extrema rows.
        /// </summary>
        internal void GetSynthese(List<LigneResultatSynthese> listResultatSynthese, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexSynthese, int colIndex)
        {
            Point point = firstPoint;
            // The header comes from the first line, so an empty list fails here.
            CreateEnteteCellDouble(listResultatSynthese[0], propertiesToDisplay, point);
            point = firstPoint;
            point.Y = ((EnteteCellDouble)HeaderCells[0]).CellDownL.BottomY;
            int index = 0;

            // Stays false until a line whose NumeroPhase is 0 is met. It is never reset, so that
            // line and every later line print in extrema style.
            bool preSeparator = false;

            foreach (var item in listResultatSynthese)
            {
                if (index >= indexSynthese)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (var p in propertiesToDisplay)
                    {
                        try
                        {
                            string valeur = String.Empty;
                            // Anchor effort columns read the effort for the descriptor's anchor
                            // action; a null or Void effort leaves the cell empty.
                            if (p is EffortAncragePropertiesToDisplay propertiesToDisplayForEffortAncrage)
                            {
                                var effortCalc = item.GetValueEffortAncrage(propertiesToDisplayForEffortAncrage.ActionAncrage);

                                if (!DataHelper.IsNullOrVoid(effortCalc))
                                    valeur = effortCalc.DisplayValue;
                            }
                            else
                            {
                                // Custom descriptors compute their own value from the line; the
                                // result is printed with ToString.
                                if (p is CustomAutoPropertiesToDisplay<LigneResultatSynthese> pc)
                                {
                                    valeur = pc.GetPropertyValue(item).ToString();
                                }
                                else if (item.GetType().GetProperty(p.Property) != null)
                                {
                                    var v = item.GetType().GetProperty(p.Property).GetValue(item);
                                    if (v is Data data)
                                        valeur = data.DisplayValue;
                                    else
                                    {
                                        if (v is Enum e)
                                            valeur = e.LocalizedString();
                                        else
                                        {
                                            // A positive phase number is replaced by the phase's
                                            // name; phase number 0 falls through to ToString.
                                            if (p.Property == "NumeroPhase" && (int)v>0)
                                                valeur = Project.ActiveProject.GetPhaseStringFromIndex((int)v);
                                            else
                                                valeur = v.ToString();
                                        }

                                        //Gestion des séparateurs entre les lignes extremas
                                        if (!preSeparator && p.Property == "NumeroPhase" && (int)v == 0)
                                            preSeparator = true;

                                        // In extrema mode, every non-Data, non-custom cell is
                                        // blanked, except the phase column, which shows the
                                        // localized extrema label. The mode switches on only when
                                        // the NumeroPhase column is reached, so columns before it
                                        // on that same line keep their values. Data cells are
                                        // never blanked.
                                        if (preSeparator)
                                        {
                                            valeur = string.Empty;
                                            if (p.Property == "NumeroPhase")
                                                valeur = Project.Localizer["KReaPrintSynthese.Control.lblExtrema", LocalizedGroup.Print];
                                        }
                                        else
                                            if (p.Property == "VerifDefautButee" || p.Property == "VerifMiverix")
                                            {
                                                // The Miverix check has no meaning for vertical
                                                // limit-state results, so that cell is left empty.
                                                // Other check flags print localized OK/KO.
                                                if (p.Property == "VerifMiverix" && item.TypeResultatELU == ResultatsELU.EnumTypeResultatELU.Vertical)
                                                    valeur = string.Empty;
                                                else
                                                {
                                                    // The property is read again from the line and cast
                                                    // to bool: true prints the localized OK label and
                                                    // false prints KO.
                                                    if ((bool)item.GetType().GetProperty(p.Property).GetValue(item))
                                                        valeur = Project.Localizer["KReaPrintSynthese.Control.lblResultatOk", LocalizedGroup.Print];
                                                    else
                                                        valeur = Project.Localizer["KReaPrintSynthese.Control.lblResultatKo", LocalizedGroup.Print];
                                                }
                                            }
                                    }
                                }
                            }

                            // The cell is added inside the try block. If anything above throws, no
                            // cell is added and that row ends up one cell short.
                            Cell c = new Cell(point, valeur, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            cells.Add(c);
                            var x = cells.Select(d => d.RightX).Max();
                            point.X = x;
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are logged per cell, so the remaining columns of the row
                            // are still built.
                            ExceptionManager.ManageException(ex, LogLevel.ERROR);
                        }
                    }
                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    Row r = new Row(index, cells);
                    Rows.Add(r);
                }
                index++;
            }
        }

        /// <summary>
        /// Builds the envelope table, starting at line index indexEnveloppe, with double headers
        /// from the first line. Each line must hold at least one element. A cell is added only for
        /// properties that exist on the line. Non-void Data values print their display value;
        /// anything else prints the raw value's ToString.
        /// </summary>
        internal void GetEnvelopes(List<LigneResultatsEnveloppe> listResults, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexEnveloppe)
        {
            Point point = firstPoint;

            // Reads element 0 unconditionally, so an empty list is not accepted here.
            CreateEnteteCellDouble(listResults[0], propertiesToDisplay, point);
            point = firstPoint;
            point.Y = ((EnteteCellDouble)HeaderCells[0]).CellDownL.BottomY;
            int index = 0;

            foreach (var item in listResults)
            {
                if (index >= indexEnveloppe)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (var p in propertiesToDisplay)
                    {
                        // Properties missing from the line produce no cell, so such a row can have
                        // fewer cells than the header has columns.
                        if (item.GetType().GetProperty(p.Property) != null)
                        {
                            Data data = null;
                            try
                            {
                                // The direct cast throws for non-Data values; the exception is
                                // logged and data stays null, which selects the ToString branch
                                // below.
                                data = (Data)item.GetType().GetProperty(p.Property).GetValue(item);
                            }
                            catch (Exception exc)
                            {
                                ExceptionManager.ManageException(exc, LogLevel.ERROR);
                            }
                            Cell c;
                            // A null or Void Data, or a non-Data value, prints the value's
                            // ToString.
                            if (data == null || DataHelper.IsNullOrVoid(data))
                                c = new Cell(point, item.GetType().GetProperty(p.Property).GetValue(item).ToString(),
                                    Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            else
                                c = new Cell(point, data.DisplayValue, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            cells.Add(c);
                            var x = cells.Select(d => d.RightX).Max();
                            point.X = x;
                        }
                    }
                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    Row r = new Row(index, cells);
                    Rows.Add(r);
                }
                index++;
            }
        }

        /// <summary>
        /// Builds the anchor overload table from a list of actions, starting at index indexAncrage.
        /// The header comes from the first action. Each existing visible property is formatted as
        /// follows: enums are localized, the parent phase prints its tab name, non-void Data prints
        /// its display value, and other values print their text or "-" when null.
        /// </summary>
        internal void GetSurchargeAncrage(DonneesProjet donneesProjet, List<KReaAction> list, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexAncrage)
        {
            Point point = firstPoint;

            // Reads list[0] unconditionally, so the list must be non-empty.
            CreateEnteteCell(list[0], propertiesToDisplay, _edition, point);
            point = firstPoint;
            point.Y = HeaderCells[0].CellDown.BottomY;
            int index = 0;

            foreach (var item in list)
            {
                if (index >= indexAncrage)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (var p in propertiesToDisplay.Where(pr => pr.Display))
                    {
                        if (item.GetType().GetProperty(p.Property) != null)
                        {

                            // Only visible properties that exist on the action get a cell.
                            var v = item.GetType().GetProperty(p.Property).GetValue(item);
                            string valeur;
                            // Default text: the localized enum name, otherwise ToString, or "-"
                            // when the value is null.
                            if (v is Enum e) valeur = e.LocalizedString();
                            else valeur = v?.ToString() ?? "-";
                            Data data = null;
                            try
                            {
                                // The ParentPhase column prints the phase's tab name; a null phase
                                // keeps the "-" set above.
                                if (p.Property == "ParentPhase")
                                {
                                    var phase = (Phase)v;
                                    if (phase != null)
                                        valeur = phase.NomPhasePourOnglet;
                                }
                                else if (v is Data d)
                                    data = d;
                            }
                            catch (Exception exc)
                            {
                                ExceptionManager.ManageException(exc, LogLevel.ERROR);
                            }
                            Cell c;
                            // A null or Void Data keeps the default text computed above.
                            if (data == null || DataHelper.IsNullOrVoid(data))
                                c = new Cell(point, valeur, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            else
                                c = new Cell(point, data.DisplayValue, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            cells.Add(c);
                            var x = cells.Select(d => d.RightX).Max();
                            point.X = x;
                        }
                    }
                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    Row r = new Row(index, cells);
                    Rows.Add(r);
                }
                index++;
            }
        }

        /// <summary>
        /// 3D variant of the anchor overload table. It also handles the conditional maximum effort
        /// column and property paths such as "A.B". A null or empty list returns without any header
        /// or rows.
        /// </summary>
        internal void GetSurchargeAncrage3D(Structure3D structure3D, List<KReaAction> list, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexAncrage)
        {
            if (list == null || list.Count == 0)
                return;

            Point point = firstPoint;
            CreateEnteteCell(list[0], propertiesToDisplay, _edition, point);
            point = firstPoint;
            point.Y = HeaderCells[0].CellDown.BottomY;
            int index = 0;

            // Declared once and reassigned for each sealed-tie action that reaches the conditional
            // effort column.
            ActionTirantScelle3D tirantScelle3D;


            foreach (var item in list)
            {
                if (index >= indexAncrage)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (var p in propertiesToDisplay.Where(pr => pr.Display))
                    {
                        // The conditional maximum effort column is special-cased for
                        // ActionTirantScelle3D items only; for other actions it follows the
                        // general path below.
                        if (p.Property == "EffortMaximal_Conditionnel" && item is ActionTirantScelle3D)
                        {
                            tirantScelle3D = item as ActionTirantScelle3D;
                            // The effort is shown only when the elastoplastic option is on. When
                            // the option is off, or the effort is null, the cell shows "-".
                            string valeur = tirantScelle3D.OptionElastoplastique ? tirantScelle3D.EffortMaximal?.DisplayValue ?? "-" : "-";
                            Cell c = new Cell(point, valeur,
                                Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            cells.Add(c);
                            var x = cells.Select(d => d.RightX).Max();
                            point.X = x;

                        }
                        else
                        {
                            object obj = null;
                            // A dotted name is resolved one segment at a time from the item. For
                            // "A.B", property A is read on the item, then property B on the value
                            // of A.
                            if (p.Property.Contains('.'))
                            {
                                string[] subPps = p.Property.Split('.');
                                obj = item;
                                foreach (var subPp in subPps)
                                {
                                    // The ?. operator stops the walk once an intermediate value is
                                    // null, leaving obj null.
                                    obj = obj?.GetType().GetProperty(subPp).GetValue(obj);
                                }
                            }

                            // A path that resolves to null falls back to looking up the whole name
                            // directly on the item; if that lookup also finds nothing, no cell is
                            // added.
                            if (obj != null || item.GetType().GetProperty(p.Property) != null)
                            {
                                // A non-null path result takes precedence over a direct lookup.
                                var v = obj ?? item.GetType().GetProperty(p.Property).GetValue(item);
                                string valeur;
                                if (v is Enum e)
                                    valeur = e.LocalizedString();
                                else
                                    valeur = v?.ToString() ?? "-";
                                Data data = null;
                                try
                                {
                                    if (p.Property == "ParentPhase")
                                    {
                                        var phase = (Phase)v;
                                        if (phase != null)
                                            valeur = phase.NomPhasePourOnglet;
                                    }
                                    else if (v is Data d)
                                        data = d;
                                }
                                catch (Exception exc)
                                {
                                    ExceptionManager.ManageException(exc, LogLevel.ERROR);
                                }
                                Cell c;
                                if (data == null || DataHelper.IsNullOrVoid(data))
                                    c = new Cell(point, valeur,
                                        Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                                else
                                    c = new Cell(point, data.DisplayValue,
                                        Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                                cells.Add(c);
                                var x = cells.Select(d => d.RightX).Max();
                                point.X = x;
                            }
                        }
                    }
                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    Row r = new Row(index, cells);
                    Rows.Add(r);
                }
                index++;
            }
        }

        /// <summary>
        /// Builds a table for any list of print-wizard lines, starting at index indexAssistant,
        /// with single headers from the first line. A null or empty list returns without any header
        /// or rows. Every visible property yields exactly one cell, so rows stay aligned with the
        /// header.
        /// </summary>
        internal void GetAssistants<T>(DonneesProjet donneesProjet, List<T> assistantsList, List<IPropertiesToDisplay> propertiesToDisplay, 
            Point firstPoint, int indexAssistant) where T : LineToPrintWizard
        {
            // Returning early here also skips the header, so nothing is added to HeaderCells.
            if (assistantsList == null || assistantsList.Count == 0)
                return;

            Point point = firstPoint;
            CreateEnteteCell(assistantsList[0], propertiesToDisplay, _edition, point);
            point = firstPoint;
            point.Y = HeaderCells[0].CellDown.BottomY;
            int index = 0;


            foreach (var item in assistantsList)
            {
                if (index >= indexAssistant)
                {
                    List<Cell> cells = new List<Cell>();
                    foreach (var p in propertiesToDisplay.Where(pr => pr.Display))
                    {
                        object value = null;
                        string displayValue = string.Empty;
                        try
                        {
                            // A property missing from the line leaves displayValue empty, which
                            // prints a blank cell rather than dropping the column.
                            if (item.GetType().GetProperty(p.Property) != null)
                            {
                                value = item.GetType().GetProperty(p.Property).GetValue(item);
                                if (value is Data data)
                                {
                                    displayValue = data.DisplayValue;
                                }
                                else if (value is Enum e)
                                    displayValue = e.LocalizedString();
                                else
                                    displayValue = value?.ToString() ?? "-";

                            }
                        }
                        catch (Exception exc)
                        {
                            // A failure is logged, and the cell prints "-" instead of a partial
                            // value.
                            ExceptionManager.ManageException(exc);
                            displayValue = "-";
                        }

                        // Every cell uses the descriptor's own width and height.
                        Cell c = new Cell(point, displayValue, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                        cells.Add(c);
                        var x = cells.Select(d => d.RightX).Max();
                        point.X = x;
                    }
                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    Row r = new Row(index, cells);
                    Rows.Add(r);
                }
                index++;
            }
        }

        /// <summary>
        /// Builds the partial-coefficient table. It has a title row, an optional column-header row
        /// and an optional sub-header row. It then has one row per line label, whose value cells
        /// are read from coef for the first column and from coefMel for the others. Rows is
        /// replaced, HeaderCells is left untouched, and every row keeps the index of its position
        /// in Rows.
        /// </summary>
        internal void GetCoeffPartielTab(
            string titre,
            object coef,
            object coefMel,
            List<string> listEntete,
            List<string> listSubEntete,
            List<string> listEnteteLigne,
            List<List<IPropertiesToDisplay>> propertiesToDisplay,
            Point firstPoint)
        {
            // Value columns share one width, and the first (label) column has its own width; all
            // rows use the standard data height.
            var defaultSize = new Size(ConfigPrinting.DataVerifWidth, ConfigPrinting.DataHeight);
            var defaultSizeFirstCol = new Size(ConfigPrinting.DataVerifFirstColWidth, ConfigPrinting.DataHeight);
            // The title spans the first column plus the remaining header columns. For example,
            // with 4 headers it is DataVerifFirstColWidth + 3 × DataVerifWidth wide.
            var titreSize = new Size(defaultSizeFirstCol.Width + ConfigPrinting.DataVerifWidth * (listEntete.Count - 1), ConfigPrinting.DataHeight);

            Size size;
            Borders borders;
            Cell c;
            List<Cell> cells;

            Point currentPoint = firstPoint;
            // Any earlier rows are discarded, so this table always starts from an empty list.
            Rows = new List<Row>();

            int index = 0;
            // With no headers, the title, header and sub-header rows are skipped, and only one
            // data height of space is left above the line rows.
            if (listEntete.Count > 0)
            {

                // When sub-headers follow, the header cells drop their bottom border and the
                // sub-headers drop their top border, so each pair reads as one boxed cell.
                if (listSubEntete.Count == 0)
                    borders = Borders.All;
                else
                    borders = Borders.Right | Borders.Top | Borders.Left;

                // The title has an invisible pen and only a bottom border, so it reads as a
                // caption above the grid.
                cells = new List<Cell> { new Cell(currentPoint, Project.Localizer[titre, LocalizedGroup.Print],
                        Borders.Bottom, titreSize, PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, false,  PensConfigPrinting.InvisiblePen) };
                Rows.Add(new Row(index, cells));

                currentPoint = firstPoint;
                // index always equals the position of the row just added, so Rows[index] is that
                // row, and the next row starts at its bottom.
                currentPoint.Y = Rows[index].Cells[0].BottomY;
                index++;

                //Entetes
                cells = new List<Cell>();
                // The first header takes the label-column width; the others take the value-column
                // width.
                for (int i = 0; i < listEntete.Count; i++)
                {
                    size = (i == 0) ? defaultSizeFirstCol : defaultSize;

                    //fusion colonnes vides
                    if (i < listEntete.Count - 1 && listEntete[i] == listEntete[i + 1])
                    {
                        // Two equal adjacent labels merge into one double-width cell, and the loop
                        // skips the second one. For example ["A","B","B"] gives A and then a
                        // double-width B. Three equal labels give one double cell and then one
                        // single cell.
                        size.Width += defaultSize.Width;
                        // Skipping here means the merged label's cell is built from listEntete[i]
                        // of the second entry, which is identical anyway.
                        ++i;
                    }

                    c = new Cell(currentPoint, Project.Localizer[listEntete[i], LocalizedGroup.Print],
                        borders, size, PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, true, null);
                    cells.Add(c);
                    currentPoint.X = c.RightX;

                }
                Rows.Add(new Row(index, cells));

                currentPoint = firstPoint;
                currentPoint.Y = Rows[index].Cells[0].BottomY;
                index++;

                //Sub Entetes
                cells = new List<Cell>();

                // Sub-headers are not merged; every entry gets its own cell.
                if (listSubEntete.Count > 0)
                {
                    // Sub-headers have no top border, so they join the header cells above.
                    borders = Borders.Bottom | Borders.Right | Borders.Left;
                    for (int i = 0; i < listSubEntete.Count; i++)
                    {
                        size = (i == 0) ? defaultSizeFirstCol : defaultSize;

                        c = new Cell(currentPoint, Project.Localizer[listSubEntete[i], LocalizedGroup.Print],
                            borders, size, PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, true, null);
                        cells.Add(c);
                        currentPoint.X = c.RightX;
                    }


                    Rows.Add(new Row(index, cells));

                    currentPoint = firstPoint;
                    currentPoint.Y = Rows[index].Cells[0].BottomY;
                    index++;
                }
            }
            else
            {
                // Without a header block, the line rows start one data height below firstPoint.
                currentPoint.Y += ConfigPrinting.DataHeight;
            }

            borders = Borders.All;

            // propertiesToDisplay[i] supplies the value columns of line i, so there must be at
            // least as many lists as line labels.
            for (int i = 0; i < listEnteteLigne.Count; i++)
            {
                size = defaultSizeFirstCol;
                c = new Cell(currentPoint, Project.Localizer[listEnteteLigne[i], LocalizedGroup.Print],
                    borders, size, PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, true, null);
                cells = new List<Cell> { c };
                currentPoint.X = c.RightX;
                
                size = defaultSize;

                // Each value cell shows the Data value with its unit, or stays blank when the
                // property is absent.
                for (int j = 0; j < propertiesToDisplay[i].Count; j++)
                {
                    var p = propertiesToDisplay[i][j];
                    // The first value column reads from coef and every later column reads from
                    // coefMel.
                    var fromObject = j == 0 ? coef : coefMel;

                    // The existence check is made on coef's type even when the value is read from
                    // coefMel, so both objects must expose the same property names.
                    if (coef.GetType().GetProperty(p.Property) != null)
                        c = new Cell(currentPoint, ((Data)fromObject.GetType().GetProperty(p.Property).GetValue(fromObject)).EditionDisplayValueAndUnit, borders, size,
                            SformatsConfigPrinting.CenterStringFormat);
                    else
                        c = new Cell(currentPoint, string.Empty, borders, size, SformatsConfigPrinting.CenterStringFormat);

                    cells.Add(c);
                    currentPoint.X = c.RightX;
                }

                Rows.Add(new Row(index, cells));

                currentPoint = firstPoint;
                currentPoint.Y = Rows[index].Cells[0].BottomY;
                index++;
            }
        }

        /// <summary>
        /// Places coefficient annotations in nbCols columns, filling each column top to bottom
        /// before moving right. Rows is replaced, and each Row gathers the cells that share one
        /// line across the columns. A string heading prints a localized title; a descriptor prints
        /// a localized label followed by the coefficient's value.
        /// </summary>
        internal void GetCoeffPartielAnnotations(List<PrintAnnotation> listAnnotations, Rectangle drawAera, int nbCols)
        {
            int indexLigne = 0;
            // Each column takes an equal integer share of the drawing width; only deserSize, with
            // the standard data height, is used for cells.
            Size serSize = new Size(drawAera.Width / nbCols, drawAera.Height);
            Size deserSize = new Size(serSize.Width, ConfigPrinting.DataHeight);
            Borders borders = Borders.All;

            Point currentPoint = new Point(drawAera.X, drawAera.Y);

            Cell cell;

            Rows = new List<Row>();

            int nbAnnotations = listAnnotations.Count;
            // Column height is the ceiling of annotations / columns. For example, 7 annotations in
            // 3 columns give (7 + 2) / 3 = 3 lines, so the columns hold 3, 3 and 1 annotations.
            int hauteurColonne = (nbAnnotations + nbCols - 1) / nbCols;

            foreach (var item in listAnnotations)
            {
                // A full column sends the next annotation back to the top, one column to the
                // right.
                if (indexLigne >= hauteurColonne)
                {
                    currentPoint.Y = drawAera.Y;
                    // Row 0 gains one cell for each column started, so its last cell's right edge
                    // is where the next column begins.
                    currentPoint.X = Rows[0].Cells.Last().RightX;
                    indexLigne = 0;
                }

                // A string entry is a section heading, localized under the "KreaPrintVerif."
                // prefix.
                if (item.EntetePptes is string)
                {
                    cell = new Cell(currentPoint, Project.Localizer[$"{"KreaPrintVerif."}{item.EntetePptes}", LocalizedGroup.Print],
                       borders, deserSize, SformatsConfigPrinting.DefaultStringFormat, PensConfigPrinting.InvisiblePen);

                }
                else
                {
                    // Any non-string entry must be a descriptor. The property is read from the
                    // annotation's coefficient and printed after its localized label.
                    IPropertiesToDisplay p = (IPropertiesToDisplay)item.EntetePptes;
                    object value = item.Coefficient.GetType().GetProperty(p.Property).GetValue(item.Coefficient);
                    if (value is Data data)
                    {
                        string displayValue = $"{Project.Localizer[$"{"KreaPrintVerif."}{p.Property}", LocalizedGroup.Print]} {data.EditionDisplayValueAndUnit}";
                        
                        cell = new Cell(currentPoint, displayValue, borders, deserSize, SformatsConfigPrinting.LineLowerFormat, PensConfigPrinting.InvisiblePen);
                    }
                    else if (value is Enum e)
                    {
                        string displayValue = $"{Project.Localizer[$"{"KreaPrintVerif."}{p.Property}", LocalizedGroup.Print]} {e.LocalizedString()}";

                        cell = new Cell(currentPoint, displayValue, borders, deserSize, SformatsConfigPrinting.LineLowerFormat, PensConfigPrinting.InvisiblePen);
                    }
                    else
                    {
                        // Values that are neither Data nor enum print a fixed placeholder text
                        // instead of a value.
                        string displayValue = $"!!! propriété inconnue !!!";
                        cell = new Cell(currentPoint, displayValue, borders, deserSize, SformatsConfigPrinting.LineLowerFormat, PensConfigPrinting.InvisiblePen);
                    }
                }

                // The first column creates rows 0 to height − 1 in order, so a later column's
                // indexLigne matches the Rows position it appends to.
                if (Rows.Exists(r => r.Index == indexLigne))
                {
                    Rows[indexLigne].Cells.Add(cell);
                }
                else
                {
                    List<Cell> cells = new List<Cell>();
                    cells.Add(cell);
                    Row r = new Row(indexLigne, cells);
                    Rows.Add(r);
                }

                // The next annotation goes directly below this one.
                currentPoint.Y = cell.BottomY;
                indexLigne++;
            }
        }

        /// <summary>
        /// Flattens the lines of all verification blocks into one list, keeping block order and
        /// then line order. An empty list of blocks gives an empty list of lines.
        /// </summary>
        internal static List<ResultatVerifLigne> GetLignesResultatsVerif(List<ResultatVerifBloc> listResultat)
        {
            List<ResultatVerifLigne> result = new List<ResultatVerifLigne>();
            foreach (var item in listResultat)
            {
                foreach (var r in item.LignesResultat)
                    result.Add(r);
            }
            return result;
        }

        /// <summary>
        /// Builds the opening (tremie) table, starting at index indexTremie. The header is built
        /// from the first entry by a dedicated header builder. Properties are either the action
        /// name or a "Tremie."-prefixed path into the entry's Tremie object. A null or empty list
        /// returns without any header or rows.
        /// </summary>
        internal void GetTremies(
            List<TremieForPrinting> tremies,
            List<IPropertiesToDisplay> propertiesToDisplay,
            Point firstPoint,
            int indexTremie)
        {
            if (tremies == null || tremies.Count == 0) return;

            Point point = firstPoint;
            Cell c;
            List<Cell> cells;
            int counter = 0;

            var sample = tremies[0];
            // The first entry serves as a sample, so Data-typed columns can show their unit in the
            // header.
            CreateEnteteForTremies(propertiesToDisplay, point, sample);

            point = firstPoint;
            point.Y = HeaderCells[0].CellDown.BottomY;

            foreach (var tremie in tremies)
            {
                if (counter >= indexTremie)
                {
                    cells = new List<Cell>();
                    // Every visible property yields one cell. An index column shows counter + 1,
                    // the 1-based position in the full list, so numbering on later pages continues
                    // from indexTremie + 1. Properties that are neither ActionName nor
                    // "Tremie."-prefixed print empty text, and all cells use DataHeight rather
                    // than the descriptor's height.
                    foreach (var prop in propertiesToDisplay.Where(pr => pr.Display))
                    {
                        object value = null;
                        string displayValue = "";

                        // The action name is taken straight from the entry, without reflection.
                        if (prop.Property == "ActionName")
                        {
                            displayValue = tremie.ActionName;
                        }
                        else if (prop.Property.StartsWith("Tremie."))
                        {
                            // Substring(7) strips the 7-character "Tremie." prefix, so "Tremie.X"
                            // reads property X on the Tremie object.
                            string tremieProp = prop.Property.Substring(7);
                            var pi = tremie.Tremie.GetType().GetProperty(tremieProp);
                            if (pi != null)
                            {
                                value = pi.GetValue(tremie.Tremie);
                                if (value is Data data)
                                    displayValue = data.DisplayValue;
                                else
                                    displayValue = value?.ToString() ?? "-";
                            }
                            else
                            {
                                displayValue = "-";
                            }
                        }

                        // Créer la cellule
                        if (prop.IsIndex)
                            c = new Cell(point, (counter + 1).ToString(),
                                Borders.All, new Size(prop.Width, ConfigPrinting.DataHeight), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                        else
                            c = new Cell(point, displayValue,
                                Borders.All, new Size(prop.Width, ConfigPrinting.DataHeight), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);

                        // The next cell starts at the right edge of the widest cell so far, as in
                        // the other tables.
                        cells.Add(c);
                        int x = cells.Select(d => d.RightX).Max();
                        point.X = x;
                    }

                    point.Y = cells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;
                    Row r = new Row(counter, cells);
                    Rows.Add(r);
                }
                counter++;
            }
        }

        /// <summary>
        /// Builds one header per visible property for the opening table. The X position advances by
        /// each descriptor's width instead of the measured cell edge. Point is passed by value, so
        /// the caller's point does not move.
        /// </summary>
        private void CreateEnteteForTremies(List<IPropertiesToDisplay> propertiesToDisplay, Point point, TremieForPrinting sample)
        {
            foreach (var p in propertiesToDisplay)
            {
                if (!p.Display) continue;

                //data pour gérer l'unité
                Data data = null;

                string headerText;
                if (p.Property == "ActionName")
                {
                    // If the localizer returns null, the header falls back to the literal
                    // "Action".
                    headerText = Project.Localizer["TremiePrinting.Cell.Action", LocalizedGroup.Print] ?? "Action";
                }
                else if (p.Property.StartsWith("Tremie."))
                {
                    // For a prefixed property, the bare property name is passed to EnteteCell as
                    // its header text.
                    string tremieProp = p.Property.Substring(7);
                    headerText = tremieProp;

                    var pi = sample?.Tremie?.GetType().GetProperty(tremieProp);
                    if (pi != null)
                    {
                        object val = pi.GetValue(sample.Tremie);
                        if (val is Data d)
                        {
                            // Text-typed Data carries no unit, so such a column gets no Data, and
                            // its header has no unit line.
                            if (d.DataTypeName == EnumDataType.text)
                            {
                                data = null;
                            }
                            else
                            {
                                data = d;
                            }
                        }
                    }
                }
                else
                {
                    headerText = p.Property;
                }

                var enteteCell = new EnteteCell(point, data, headerText, p.Width, _edition, PensConfigPrinting.FinePen);
                HeaderCells.Add(enteteCell);
                // Advancing by Width assumes each header cell is exactly its descriptor's width
                // wide.
                point.X += p.Width;
            }
        }
    }
}
