/*
 * Lays out printable tables as positioned cells, reading each column's value by reflection from
 * business objects through IPropertiesToDisplay descriptors. Most Get* methods first build the
 * column headers from the first item of their list. They then place one Row per item below those
 * headers, moving X to each new cell's right edge and Y to the bottom of the row's tallest cell. A
 * start index skips leading items, yet Row.Index keeps each item's position in the full list.
 * HeaderCells only grows across calls, while Rows is replaced only by the two coefficient methods.
 * Data values print their DisplayValue, and enums usually print their localized string.
 */
namespace KRea.PrintingLibrary.Rendering.Grid;

using KRea.Gui.Forms;
using KRea.PrintingLibrary.Components.Tables;
using KRea.PrintingLibrary.Components.Verification;
using KRea.PrintingLibrary.Documents.GeneralData;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;
using static KReaBusinessLibrary.Resultats.ResultatsELU;
using System.Drawing;
using System.Reflection;
using Configuration = KReaBusinessLibrary.Configuration;
using ConfigPrinting = KReaBusinessLibrary.Printing.ConfigPrinting;
using PropertiesToDisplay = KReaBusinessLibrary.Printing.PropertiesToDisplay;

/// <summary>
/// Grid of header cells and value rows for one printed table. Callers read HeaderCells and Rows
/// after one of the Get* methods has filled them.
/// </summary>
internal class PrintGrid {
    /// <summary>
    /// Edition prefix that forms the localization keys "{edition}.CellEntete.{Property}" and
    /// "{edition}.Cell.{Property}" for header labels.
    /// </summary>
    private readonly string _edition;

    /// <summary>
    /// Entêtes des colonnes
    /// </summary>
    internal List<EnteteCell> HeaderCells { get; }

    /// <summary>
    /// Lignes du tableau dont les valeurs sont à imprimer
    /// </summary>
    internal List<Row> Rows { get; private set; }

    /// <summary>
    /// Starts with empty header and row lists. Nothing is laid out until a Get* method runs.
    /// </summary>
    internal PrintGrid(string edition) {
        HeaderCells = new List<EnteteCell>();
        Rows = new List<Row>();
        _edition = edition;
    }

    /// <summary>
    /// Right edge of the widest upper header cell. Max throws on an empty list, so it is read only
    /// after a header has been added.
    /// </summary>
    private int GetCellUpRightX => HeaderCells.Select(d => d.CellUp.RightX).Max();

    /// <summary>
    /// Builds header cells for result tables, where a property can pair with the next one under a
    /// shared title. Point is a struct, so X moves only inside this method and the caller's point
    /// is left unchanged.
    /// </summary>
    private void CreateEnteteCellDouble(object instance, List<IPropertiesToDisplay> propertiesToDisplay, Point point) {
        IPropertiesToDisplay? pLeft = null;
        EnteteCell? entetecell = null;
        // Only displayed properties take part. A gauche entry is held back until the next droite
        // entry, and the pair then becomes one double header cell.
        foreach (IPropertiesToDisplay p in propertiesToDisplay.Where(p => p.Display)) {
            switch (p.TypCell) {
                // The left half is only remembered here. The continue skips the add step, so a
                // left property alone never produces a header.
                case TypCell.gauche: {
                    pLeft = p;
                    continue;
                }

                case TypCell.droite: {
                    // Pairs with the pending left half. The pending slot is then cleared, so each
                    // left half is used by at most one right half.
                    if (pLeft != null) {
                        entetecell = GetEnteteCellDouble(instance, pLeft, p, point);
                    }

                    pLeft = null;
                    break;
                }

                // Any other cell type gets a single-column header. It is built as an
                // EnteteCellDouble with its right-hand labels left empty.
                default: {
                    entetecell = GetEnteteCellUnique(instance, p, point);
                    break;
                }
            }

            // A null cell means the property could not be read, so no header is added for it and X
            // does not move.
            if (entetecell is null) {
                continue;
            }

            HeaderCells.Add(entetecell);
            // The next header starts at the right edge of the widest upper cell built so far.
            point.X = GetCellUpRightX;
        }
    }

    /// <summary>
    /// Custom descriptors supply their three labels directly. Other descriptors take localized
    /// labels plus a unit label from the property value. Returns null when the instance type has no
    /// such property.
    /// </summary>
    private EnteteCellDouble? GetEnteteCellUnique(object instance, IPropertiesToDisplay p, Point point) {
        string lib1, lib2, lib3;
        if (p is PropertiesToDisplay.CustomPropertiesToDisplay c) {
            lib1 = c._LibelleUp;
            lib2 = c._LibelleMiddle;
            lib3 = c._LibelleBottom;
        } else {
            if (instance.GetType().GetProperty(p.Property) == null) {
                return null;
            }

            // For example, with edition "E" and property "P", the keys are "E.CellEntete.P" for
            // the top label and "E.Cell.P" for the middle label.
            lib1 = Project.Localizer[($"{_edition}.CellEntete.{p.Property}")];
            lib2 = Project.Localizer[($"{_edition}.Cell.{p.Property}")];
            lib3 = string.Empty;
            object o = instance.GetType().GetProperty(p.Property)!.GetValue(instance, null);
            // A unit label is shown only for Data values. Any other value type leaves the bottom
            // label empty.
            if (o is Data d) {
                lib3 = GetUnitLabelToPrintFromData(d);
            }
        }

        return new EnteteCellDouble(point, false, lib1, lib2, string.Empty, lib3, string.Empty,
            p.Width);
    }


    /// <summary>
    /// Builds a two-column header whose title comes from the left property. Each half gets its own
    /// middle label and unit label. The width passed is pLeft.Width only.
    /// </summary>
    private EnteteCellDouble? GetEnteteCellDouble(object instance, IPropertiesToDisplay pLeft,
        IPropertiesToDisplay pRight, Point point) {
        object? datal = null;
        object? datar = null;
        if (instance.GetType().GetProperty(pLeft.Property) != null) {
            datal = instance.GetType().GetProperty(pLeft.Property)!.GetValue(instance, null);
        }

        if (instance.GetType().GetProperty(pRight.Property) != null) {
            datar = instance.GetType().GetProperty(pRight.Property)!.GetValue(instance, null);
        }

        // A header is dropped only when both halves are missing or null. If just one side has a
        // value, the header is still built and that side gets no unit label.
        if (datal is null && datar is null) {
            return null;
        }

        string lib1 = Project.Localizer[($"{_edition}.CellEntete.{pLeft.Property}")];
        string lib2l = Project.Localizer[($"{_edition}.Cell.{pLeft.Property}")];
        string lib2r = Project.Localizer[($"{_edition}.Cell.{pRight.Property}")];
        string lib3l = string.Empty;
        string lib3r = string.Empty;
        if (datal is Data dl) {
            lib3l = GetUnitLabelToPrintFromData(dl);
        }

        if (datar is Data dr) {
            lib3r = GetUnitLabelToPrintFromData(dr);
        }

        // In program K with ELU verifications turned off, ".k" is removed from the left label, so
        // "X.k" prints as "X". A right label that contains ".d" prints as "-" and has no unit.
        if (Configuration.ProgramName == Configuration.EnumProgram.K) {
            if (!MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU) {
                lib2l = lib2l.Replace(".k", string.Empty);
                if (lib2r.Contains(".d")) {
                    lib2r = "-";
                    lib3r = string.Empty;
                }
            }
        }

        return new EnteteCellDouble(point, true, lib1, lib2l, lib2r, lib3l, lib3r, pLeft.Width);
    }

    /// <summary>
    /// Returns an empty string for a null value or a value of type None. Otherwise it asks for the
    /// unit label in the active unit system, using the per-linear-unit variant when the data has
    /// that flag.
    /// </summary>
    private static string GetUnitLabelToPrintFromData(Data data) {
        return (data is not null && data.DataTypeName != EnumDataType.None)
            ? ProgramDataTypes.Instance.GetUnitLabel(data.DataTypeName,
                UnitConverter.ActiveUnitSystem, data.IsPerLinearUnitData)
            : string.Empty;
    }

    /// <summary>
    /// Builds one single header cell for each displayed property. Unlike the other header builders,
    /// it uses the edition passed in as a parameter rather than the grid's own edition.
    /// </summary>
    internal void CreateEnteteCell(object instance, List<IPropertiesToDisplay> propertiesToDisplay, string edition,
        Point point) {
        IEnumerable<IPropertiesToDisplay> displayProperties = propertiesToDisplay.Where(pr => pr.Display);
        foreach (IPropertiesToDisplay p in displayProperties) {
            Data? data = null;
            EnteteCell? enteteCell = null;
            // Reflection failures are reported through ExceptionManager instead of being thrown.
            // The header is then built from whatever data was read before the failure.
            try {
                if (instance.GetType().GetProperty(p.Property) != null) {
                    object? valueProperty = instance.GetType().GetProperty(p.Property)!.GetValue(instance, null);
                    if (valueProperty is Data d) {
                        data = d;
                    }
                }

                // Soil descriptors with their own labels get a header that is not localized. Every
                // other property falls through to a localized EnteteCell.
                if (p is PropertiesToDisplay.CustomAutoPropertiesToDisplay<Soil> c) {
                    enteteCell = new NotLocalizedEnteteCell(point, c._LibelleUp, c._LibelleBottom, p.Width);
                }
            } catch (Exception e) {
                ExceptionManager.ManageException(e);
            }

            // The EnteteCell receives the Data value, or null, together with the property name, so
            // a header is added even when the property is missing.
            if (enteteCell == null)
                enteteCell = new EnteteCell(point, data, p.Property, p.Width, edition);

            HeaderCells.Add(enteteCell);
            // The next header starts at the right edge of the widest upper cell built so far.
            point.X = HeaderCells.Select(d => d.CellUp.RightX).Max();
        }
    }

    /// <summary>
    /// Prints one row per screen section, starting at indexSection. Headers come from the first
    /// section even when that section is skipped.
    /// </summary>
    internal void GetScreens(List<SectionEcran>? sectionEcrans, List<IPropertiesToDisplay> propertiesToDisplay,
        Point firstPoint, int indexSection) {
        Point startPoint = firstPoint;
        // A null or empty list leaves the grid untouched.
        if (sectionEcrans is null || sectionEcrans.Count == 0) {
            return;
        }

        CreateEnteteCell(sectionEcrans[0], propertiesToDisplay, _edition, startPoint);
        // Point is a struct and the header builder worked on its own copy. The value rows are laid
        // out again from firstPoint, just below the first header's lower cell.
        startPoint = firstPoint;

        startPoint.Y = HeaderCells[0].CellDown.BottomY;
        int index = 0;
        foreach (SectionEcran section in sectionEcrans) {
            // Skipped sections still advance the index. With indexSection 3, the first printed row
            // has Index 3, so continuation pages keep their numbering.
            if (index < indexSection) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            foreach (IPropertiesToDisplay p in propertiesToDisplay.Where(pr => pr.Display)) {
                Data? d = null;
                try {
                    if (section.GetType().GetProperty(p.Property) != null) {
                        object? dataObj = section.GetType().GetProperty(p.Property)!.GetValue(section, null);
                        if (dataObj is Data val) {
                            d = val;
                        }
                    }
                } catch (Exception e) {
                    ExceptionManager.ManageException(e);
                }

                Cell cell;
                // No Data value was found: the property is missing, null, or of another type, or
                // reading it failed.
                if (d == null) {
                    // Cas de IsIndex que ne présente pas de donnée
                    if (p.IsIndex) {
                        // In program K, the index column shows the section of the sheet-pile
                        // wizard. Otherwise it shows the section number, and a Numero of -1 prints
                        // a localized label in its place.
                        if (Configuration.ProgramName == Configuration.EnumProgram.K) {
                            cell = new Cell(startPoint,
                                section.AssistantParoi!.AssistantParoiRideauPalplanche.Section,
                                Borders.All, new Size(p.Width, p.Height), PensConfigPrinting.DefaultBackColor,
                                SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                        } else {
                            cell = new Cell(startPoint,
                                section.Numero == -1
                                    ? Project.Localizer["KreaPrintDataGen.SectionRehausseEcran"]
                                    : section.Numero.ToString(), Borders.All, new Size(p.Width, p.Height),
                                PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, false,
                                PensConfigPrinting.FinePen);
                        }

                    } else {
                        // A non-index property without Data prints its ToString. The value is read
                        // again here outside the try, so it must exist and be non-null.
                        cell = new Cell(startPoint,
                            section.GetType().GetProperty(p.Property)!.GetValue(section, null)!.ToString(),
                            Borders.All, new Size(p.Width, p.Height), PensConfigPrinting.DefaultColor,
                            SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                    }
                } else {
                    cell = new Cell(startPoint, d.DisplayValue, Borders.All,
                        new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat,
                        PensConfigPrinting.FinePen);
                }

                // Each cell starts at the right edge of the widest cell placed so far in this row.
                listCell.Add(cell);
                int maxRightX = listCell.Select(d => d.RightX).Max();
                startPoint.X = maxRightX;
            }

            // The next row starts below the tallest cell of this row and goes back to the left
            // margin.
            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;


            Row ligne = new Row(index, listCell);
            this.Rows.Add(ligne);


            index++;
        }
    }

    /// <summary>
    /// Prints one row per ELU result line, starting at indexResult, under paired headers built from
    /// the first line.
    /// </summary>
    internal void GetResults(List<LigneResultatsELU> listResultats, List<IPropertiesToDisplay> propertiesToDisplay,
        Point firstPoint, int indexResult) {
        if (listResultats == null || listResultats.Count == 0) {
            return;
        }

        Point startPoint = firstPoint;
        int index = 0;
        //Création entete des colonnes
        CreateEnteteCellDouble(listResultats[0], propertiesToDisplay, startPoint);
        startPoint = firstPoint;
        //On imprime avec un décalage de la hauteur d'une ligne pour prendre en compte l'entete
        startPoint.Y = ((EnteteCellDouble)HeaderCells[0]).CellDownL.BottomY;
        foreach (LigneResultatsELU ligneResultatELU in listResultats) {
            if (index < indexResult) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            string? valuePropertyToDisplay = string.Empty;
            foreach (IPropertiesToDisplay p in propertiesToDisplay.Where(p => p.Display)) {
                // There is no try here. A missing property or a null value prints an empty cell.
                object? valueProperty = ligneResultatELU.GetType().GetProperty(p.Property)?.GetValue(ligneResultatELU, null);
                if (valueProperty is Data valueAsData) {
                    valuePropertyToDisplay = valueAsData.DisplayValue;
                } else if (valueProperty?.GetType().BaseType == typeof(Enum)) {
                    valuePropertyToDisplay = valueProperty.ToString();
                } else if (valueProperty is string) {
                    valuePropertyToDisplay = (string)valueProperty;
                } else {
                    valuePropertyToDisplay = valueProperty?.ToString() ?? string.Empty;
                }

                Cell cell = new Cell(startPoint, valuePropertyToDisplay!, Borders.All,
                    new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat,
                    PensConfigPrinting.FinePen);

                listCell.Add(cell);
                int maxRightX = listCell.Select(d => d.RightX).Max();
                startPoint.X = maxRightX;
            }

            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;


            Row ligne = new Row(index, listCell);
            this.Rows.Add(ligne);


            index++;
        }
    }

    /// <summary>
    /// Prints the summary table from indexSynthese onward. Paired headers come from the first line.
    /// Every descriptor in the list yields one cell per row.
    /// </summary>
    internal void GetSynthese(List<LigneResultatSynthese> listResultatSynthese, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexSynthese, int colIndex) {
        Point startPoint = firstPoint;
        int index = 0;
        //Création entete des colonnes
        CreateEnteteCellDouble(listResultatSynthese[0], propertiesToDisplay, startPoint);
        startPoint = firstPoint;
        //On imprime avec un décalage de la hauteur d'une ligne pour prendre en compte l'entete
        startPoint.Y = ((EnteteCellDouble)HeaderCells[0]).CellDownL.BottomY;

        // Set on the first NumeroPhase cell equal to 0, and never cleared. In that row, later
        // columns that go through the reflection branch print empty. In every later row, such
        // columns print empty too, except NumeroPhase, which prints the extrema label.
        bool effortTotalFound = false;
        foreach (LigneResultatSynthese ligne in listResultatSynthese) {
            if (index < indexSynthese) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            foreach (IPropertiesToDisplay p in propertiesToDisplay) {
                // Any exception in a column is reported, and that column prints an empty cell, so
                // the following cells of the row keep their place.
                try {
                    string valuePropertyToDisplay = string.Empty;
                    //synthese effort ancrage gérer différement
                    if (p is PropertiesToDisplay.EffortAncragePropertiesToDisplay pr) {
                        // Anchor-force columns read the force for the descriptor's anchorage
                        // action. A null or void value prints as empty.
                        Data valueProperty = ligne.GetValueEffortAncrage(pr.ActionAncrage);

                        if (!valueProperty.IsNullOrVoid()) {
                            valuePropertyToDisplay = valueProperty.DisplayValue;
                        }
                    } //pour gérer reaction ou action ancrage dans synthese
                    else if (p is PropertiesToDisplay.CustomAutoPropertiesToDisplay<LigneResultatSynthese> pro) {
                        // Custom descriptors compute their own value from the line. Their text is
                        // never blanked by the extrema rule.
                        valuePropertyToDisplay = pro.GetPropertyValue(ligne)
                            .ToString();
                    } else if (ligne.GetType().GetProperty(p.Property) != null) {
                        object? valueProperty = ligne.GetType().GetProperty(p.Property)!.GetValue(ligne, null);
                        if (valueProperty is Data valueAsData) {
                            valuePropertyToDisplay = valueAsData.DisplayValue;
                        } else {
                            if (valueProperty is Enum valueAsEnum) {
                                valuePropertyToDisplay = valueAsEnum.LocalizedString();
                            } else {
                                // Si c'est un Numéro de phase
                                if (p.Property == "NumeroPhase" && (int)valueProperty > 0) {
                                    valuePropertyToDisplay = MainForm.ActiveProject.GetPhaseStringFromIndex((int)valueProperty);
                                } else {
                                    valuePropertyToDisplay = valueProperty.ToString();
                                }
                            }

                            if (!effortTotalFound && p.Property == "NumeroPhase" && (int)valueProperty == 0) //la valeur 0 est donnée aux extremums qui ont 1 étoiles de moins que les phases
                            {
                                effortTotalFound = true;
                            }

                            // The extrema check and the OK/KO logic both run after the generic
                            // formatting above, so they replace the text it produced.
                            if (effortTotalFound) {
                                valuePropertyToDisplay = string.Empty;
                                if (p.Property == "NumeroPhase") {
                                    valuePropertyToDisplay = Project.Localizer["KReaPrintSynthese.Control.lblExtrema"];
                                }
                            } else if (p.Property == "VerifDefautButee" || p.Property == "VerifMiverix") {
                                // VerifMiverix prints empty for augmentation results. Otherwise both
                                // flags must be bool and print the localized OK or KO label.
                                if (p.Property == "VerifMiverix" &&
                                    ligne.TypeResultatELU == EnumTypeResultatELU.Augmentation) {
                                    valuePropertyToDisplay = string.Empty;
                                } else {
                                    if ((bool)ligne.GetType().GetProperty(p.Property)!.GetValue(ligne, null)) {
                                        valuePropertyToDisplay = Project.Localizer["KReaPrintSynthese.Control.lblResultatOk"];
                                    } else {
                                        valuePropertyToDisplay = Project.Localizer["KReaPrintSynthese.Control.lblResultatKo"];
                                    }
                                }
                            }
                        }
                    }

                    // Cells are placed left to right, and X moves to the right edge of the widest
                    // cell so far.
                    Cell cell = new Cell(startPoint, valuePropertyToDisplay, Borders.All,
                        new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat,
                        PensConfigPrinting.FinePen);

                    listCell.Add(cell);
                    int maxRightX = listCell.Select(d => d.RightX).Max();
                    startPoint.X = maxRightX;
                } catch (Exception e) {
                    ExceptionManager.ManageException(e);
                    listCell.Add(new Cell(startPoint, string.Empty, Borders.All,
                        new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat,
                        PensConfigPrinting.FinePen));
                    startPoint.X = listCell.Select(d => d.RightX).Max();
                }
            }

            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;


            Row row = new Row(index, listCell);
            this.Rows.Add(row);


            index++;
        }
    }

    /// <summary>
    /// Prints envelope result lines from indexEnveloppe onward, under paired headers built from the
    /// first line. Every descriptor is considered, but a property missing on the line type gets no
    /// cell, so later cells move left.
    /// </summary>
    internal void GetEnvelopes(List<LigneResultatsEnveloppe> listResults, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexEnveloppe) {
        Point startPoint = firstPoint;
        int index = 0;

        CreateEnteteCellDouble(listResults[0], propertiesToDisplay, startPoint);
        startPoint = firstPoint;
        startPoint.Y = ((EnteteCellDouble)HeaderCells[0]).CellDownL.BottomY;

        foreach (LigneResultatsEnveloppe ligne in listResults) {
            if (index < indexEnveloppe) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            foreach (IPropertiesToDisplay p in propertiesToDisplay) {
                if (ligne.GetType().GetProperty(p.Property) != null) {
                    Data? valueProperty = null;
                    try {
                        //data
                        valueProperty = (Data)ligne.GetType().GetProperty(p.Property)!.GetValue(ligne, null);
                    } catch (Exception e) {
                        ExceptionManager.ManageException(e);
                    }

                    Cell cell;
                    // When there is no usable Data, the raw property value is read again and
                    // printed with ToString.
                    if (valueProperty == null || valueProperty.IsNullOrVoid()) {
                        cell = new Cell(startPoint,
                            ligne.GetType().GetProperty(p.Property)!.GetValue(ligne, null)!.ToString(),
                            Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat,
                            PensConfigPrinting.FinePen);
                    } else {
                        cell = new Cell(startPoint, valueProperty!.DisplayValue,
                            Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat,
                            PensConfigPrinting.FinePen);
                    }

                    listCell.Add(cell);
                    int maxRightX = listCell.Select(d => d.RightX).Max();
                    startPoint.X = maxRightX;
                }
            }

            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;


            Row ligneP = new Row(index, listCell);
            this.Rows.Add(ligneP);


            index++;
        }
    }

    /// <summary>
    /// Prints anchorage load actions from indexAncrage onward. Headers come from the first action,
    /// and only displayed properties that exist on each action's type get a cell.
    /// </summary>
    internal void GetSurchargeAncrage(DonneesProjet donneesProjet, List<KReaAction> actions, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexAncrage) {
        Point startPoint = firstPoint;
        int index = 0;
        CreateEnteteCell(actions[0], propertiesToDisplay, _edition, startPoint);
        startPoint = firstPoint;

        startPoint.Y = HeaderCells[0].CellDown.BottomY;
        foreach (KReaAction action in actions) {
            if (index < indexAncrage) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            foreach (IPropertiesToDisplay p in propertiesToDisplay.Where(pr => pr.Display)) {
                if (action.GetType().GetProperty(p.Property) != null) {
                    object? o = action.GetType().GetProperty(p.Property)!.GetValue(action, null);
                    // Enums print localized, other values print with ToString, and null prints
                    // "-". The branches below may replace this text.
                    string valueProperty = o is Enum enumValue ? enumValue.LocalizedString() : o?.ToString() ?? "-";
                    Data? valuePropertyAsData = null;
                    try {
                        // ParentPhase prints the phase's tab name. The cast is inside the try, so
                        // a value that is not a Phase is reported and keeps its ToString text.
                        if (p.Property == "ParentPhase") {
                            Phase? phase = (Phase)o!;
                            if (phase is not null) {
                                valueProperty = phase.NomPhasePourOnglet;
                            }
                        } else if (o is Data data) {
                            valuePropertyAsData = data;
                        }
                    } catch (Exception e) {
                        ExceptionManager.ManageException(e);
                    }

                    Cell cell;
                    // Data values print their DisplayValue unless they are null or void. In that
                    // case the text built above is kept.
                    if (valuePropertyAsData is null || valuePropertyAsData.IsNullOrVoid()) {
                        cell = new Cell(startPoint, valueProperty, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                    } else {
                        cell = new Cell(startPoint, valuePropertyAsData.DisplayValue, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                    }

                    listCell.Add(cell);
                    int maxRightX = listCell.Select(d => d.RightX).Max();
                    startPoint.X = maxRightX;
                }
            }

            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;

            Row ligne = new Row(index, listCell);
            this.Rows.Add(ligne);

            index++;
        }
    }


    /// <summary>
    /// Same layout as the 2D anchorage table, with two extras: a conditional maximum-force column
    /// for sealed 3D tie-backs, and dotted property paths read through nested objects. An empty or
    /// null list prints nothing.
    /// </summary>
    internal void GetSurchargeAncrage3D(Structure3D structure3D, List<KReaAction> actions,
        List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexAncrage) {
        if (actions is null || actions.Count == 0) {
            return;
        }

        Point startPoint = firstPoint;
        int index = 0;
        CreateEnteteCell(actions[0], propertiesToDisplay, _edition, startPoint);
        startPoint = firstPoint;

        startPoint.Y = HeaderCells[0].CellDown.BottomY;
        foreach (KReaAction action in actions) {
            if (index < indexAncrage) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            foreach (IPropertiesToDisplay p in propertiesToDisplay.Where(pr => pr.Display)) {
                // For ActionTirantScelle3D, this column shows EffortMaximal only when the
                // elastoplastic option is on, and "-" otherwise. Other action types look this name
                // up as a normal property.
                if (p.Property == "EffortMaximal_Conditionnel" &&
                    action is ActionTirantScelle3D actionTirantScelle3D) {
                    {
                        string valueProp =
                            actionTirantScelle3D.OptionElastoplastique ? actionTirantScelle3D.EffortMaximal?.DisplayValue ?? "-" : "-";
                        Cell cell = new Cell(startPoint, valueProp,
                            Borders.All, new Size(p.Width, p.Height),
                            SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                        listCell.Add(cell);
                        int maxRightX = listCell.Select(d => d.RightX).Max();
                        startPoint.X = maxRightX;
                        continue;
                    }
                }

                object? o = null;
                // Walks each segment of the path. For example, "A.B" reads action.A and then A.B,
                // and the walk stops at the first null.
                if (p.Property.Contains('.')) //cas d'une propriété de propriété
                {
                    string[] parts = p.Property.Split('.');
                    for (int i = 0; i < parts.Length; i++) {
                        if (i == 0) {
                            o = action.GetType().GetProperty(parts[i])!.GetValue(action, null);
                        } else if (o == null) {
                            break;
                        } else {
                            o = o!.GetType().GetProperty(parts[i])!.GetValue(o, null);
                        }
                    }
                }

                // A dotted name is never a direct property. A path that ends in null therefore
                // produces no cell, and o is only filled here for plain names.
                if (o != null || action.GetType().GetProperty(p.Property) != null) {
                    o ??= action.GetType().GetProperty(p.Property)!.GetValue(action, null);
                    string valueProperty = o is Enum enumValue ? enumValue.LocalizedString() : o?.ToString() ?? "-";
                    Data? valuePropertyAsData = null;
                    try {
                        if (p.Property == "ParentPhase") {
                            Phase? phase = (Phase)o!;
                            if (phase is not null) {
                                valueProperty = phase.NomPhasePourOnglet;
                            }
                        } else if (o is Data data) {
                            valuePropertyAsData = data;
                        }
                    } catch (Exception e) {
                        ExceptionManager.ManageException(e);
                    }

                    Cell cell;
                    if (valuePropertyAsData is null || valuePropertyAsData.IsNullOrVoid()) {
                        cell = new Cell(startPoint, valueProperty, Borders.All, new Size(p.Width, p.Height),
                            SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                    } else {
                        cell = new Cell(startPoint, valuePropertyAsData.DisplayValue, Borders.All,
                            new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat,
                            PensConfigPrinting.FinePen);
                    }

                    listCell.Add(cell);
                    int maxRightX = listCell.Select(d => d.RightX).Max();
                    startPoint.X = maxRightX;
                }
            }

            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;

            Row ligne = new Row(index, listCell);
            this.Rows.Add(ligne);

            index++;
        }
    }

    /// <summary>
    /// Prints wizard lines from indexAssistant onward, with headers taken from the first wizard
    /// line. Every displayed property yields a cell, so columns stay aligned with the headers.
    /// </summary>
    internal void GetAssistants<T>(DonneesProjet donneesProjet, List<T> assistantsList,
        List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexAssistant)
        where T : LineToPrintWizard {
        if (assistantsList == null || assistantsList.Count == 0) {
            return;
        }

        Point startPoint = firstPoint;
        int index = 0;
        CreateEnteteCell(assistantsList[0]!, propertiesToDisplay, _edition, startPoint);
        startPoint = firstPoint;

        startPoint.Y = HeaderCells[0].CellDown.BottomY;
        foreach (T assistant in assistantsList) {
            if (index < indexAssistant) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            IEnumerable<IPropertiesToDisplay> displayProperties = propertiesToDisplay.Where(pr => pr.Display);
            foreach (IPropertiesToDisplay p in displayProperties) {
                object? o = null;
                string valueProperty = string.Empty;
                try {
                    // A property missing on the line's type prints as empty. A null value or a
                    // reading failure prints as "-".
                    if (assistant!.GetType().GetProperty(p.Property) != null) {
                        o = assistant.GetType().GetProperty(p.Property)!.GetValue(assistant, null);

                        if (o is Data dataValue) {
                            valueProperty = dataValue.DisplayValue;
                        } else if (o is Enum enumValue) {
                            valueProperty = enumValue.LocalizedString();
                        } else {
                            valueProperty = o?.ToString() ?? "-";
                        }
                    }
                } catch (Exception e) {
                    ExceptionManager.ManageException(e);
                    valueProperty = "-";
                }

                Cell cell = new Cell(startPoint, valueProperty, Borders.All, new Size(p.Width, p.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                listCell.Add(cell);
                int maxRightX = listCell.Select(d => d.RightX).Max();
                startPoint.X = maxRightX;
            }

            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;


            Row ligne = new Row(index, listCell);
            this.Rows.Add(ligne);


            index++;
        }
    }

    /// <summary>
    /// Builds a partial-coefficient table: an optional title row, header and sub-header rows, then
    /// one row per row label. Rows is replaced first, and HeaderCells is not used.
    /// </summary>
    internal void GetCoeffPartielTab(string titre, object coef, object coefMel, List<string> listEntete
        , List<string> listSubEntete, List<string> listEnteteLigne, List<List<IPropertiesToDisplay>> propertiesToDisplay, Point firstPoint) {
        Size dataSize = new(ConfigPrinting.DataVerifWidth, ConfigPrinting.DataHeight);
        Size dataSizeFirstCol =
            new Size(ConfigPrinting.DataVerifFirstColWidth, ConfigPrinting.DataHeight);
        // The title spans the first column plus one data width for every other header. For
        // example, a first column of 100, a data width of 60 and 4 headers give 100 + 3 × 60 =
        // 280.
        Size dataSizeHeader =
            new(dataSizeFirstCol.Width + ConfigPrinting.DataVerifWidth * (listEntete.Count - 1), ConfigPrinting.DataHeight);
        Size dataSizeNext;
        Borders brdEntetes;
        Cell cell;
        List<Cell> listCell;
        Point startPoint = firstPoint;
        Rows = new();
        int index = 0;

        //Entetes
        if (listEntete.Count > 0) {
            // With sub-headers, the upper headers have no bottom border and the sub-headers have
            // no top border, so each pair looks like one cell.
            if (listSubEntete.Count == 0) {
                brdEntetes = Borders.All;
            } else {
                brdEntetes = Borders.Right | Borders.Top | Borders.Left;
            }

            listCell = new List<Cell>() {
                new Cell(startPoint, Project.Localizer[titre], Borders.Bottom, dataSizeHeader,
                    PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat, false,
                    PensConfigPrinting.InvisiblePen)
            };
            Rows.Add(new Row(index, listCell));
            startPoint = firstPoint;
            startPoint.Y = Rows[index].Cells[0].BottomY;
            index++;
            listCell = new List<Cell>();
            //on affiche d'abord les entetes principales qui contiennent les subentetes (entete du dessus)
            for (int i = 0; i < listEntete.Count; i++) {
                 dataSizeNext = (i == 0) ? dataSizeFirstCol : dataSize;
                if (i < listEntete.Count - 1) {
                    // Two equal neighbouring headers merge into one cell of double width, and the
                    // second is skipped. For example, ["A","B","B","C"] prints A, a wide B and C.
                    // Three equal headers in a row give one double cell and one single cell.
                    if (listEntete[i] == listEntete[i + 1]) {
                        dataSizeNext.Width += dataSize.Width;
                        i++;
                    }
                }

                cell = new Cell(startPoint, Project.Localizer[listEntete[i]],
                    brdEntetes, dataSizeNext, PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat,true);

                listCell.Add(cell);
                startPoint.X = cell.RightX;
            }

            Rows.Add(new Row(index, listCell));
            startPoint = firstPoint;
            startPoint.Y = Rows[index].Cells[0].BottomY;
            index++;

            //pour gerer les sous entetes
            listCell = new List<Cell>();
            if (listSubEntete.Count > 0) {
                brdEntetes = Borders.Bottom | Borders.Right | Borders.Left;
                // Sub-headers are never merged. The first one takes the first-column width and
                // each of the others takes one data width.
                for (int j = 0; j < listSubEntete.Count; j++) {
                     dataSizeNext = (j == 0) ? dataSizeFirstCol : dataSize;
                    cell = new Cell(startPoint, Project.Localizer[listSubEntete[j]],
                        brdEntetes, dataSizeNext, PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat,true);
                    listCell.Add(cell);
                    startPoint.X = cell.RightX;
                }

                Rows.Add(new Row(index, listCell));
                startPoint = firstPoint;
                startPoint.Y = Rows[index].Cells[0].BottomY;
                index++;
            }
        } else {
            // Without headers, the coefficient rows begin one data height lower.
            startPoint.Y += ConfigPrinting.DataHeight;
        }

        //coefs

        brdEntetes = Borders.All;
        // Each row label is read together with propertiesToDisplay at the same index, so there
        // must be at least as many property lists as row labels.
        for (int i = 0; i < listEnteteLigne.Count; i++) {
            dataSizeNext = dataSizeFirstCol;
            cell = new Cell(startPoint, Project.Localizer[listEnteteLigne[i]],
                brdEntetes, dataSizeNext, PensConfigPrinting.DefaultBackColor, SformatsConfigPrinting.CenterStringFormat,true);;

            listCell = new List<Cell> {cell};
            startPoint.X = cell.RightX;
            dataSizeNext = dataSize;
            //coef normal, suivant

            for (int j = 0; j < propertiesToDisplay[i].Count; j++) {
                IPropertiesToDisplay p = propertiesToDisplay[i][j];
                // Only the first coefficient column reads coef; every later column reads coefMel.
                // The property is looked up on coef but read from columnCoef, so coefMel must expose it
                // too, as a non-null Data.
                object? columnCoef = (j == 0) ? coef : coefMel;
                // A property missing on coef's type prints as an empty cell, so the columns stay
                // aligned.
                if (coef.GetType().GetProperty(p.Property) != null) {
                    cell = new Cell(startPoint, (((Data)columnCoef.GetType().GetProperty(p.Property)!.GetValue(columnCoef, null)!)
                    ).EditionDisplayValueAndUnit, brdEntetes, dataSizeNext, SformatsConfigPrinting.CenterStringFormat);
                } else {
                    cell = new Cell(startPoint, string.Empty, brdEntetes, dataSizeNext, SformatsConfigPrinting.CenterStringFormat);
                }

                listCell.Add(cell);
                startPoint.X = cell.RightX;
            }

            Rows.Add(new Row(index, listCell));
            startPoint = firstPoint;
            // The next row starts below the first cell of this row, and that cell sets the row
            // height.
            startPoint.Y = Rows[index].Cells[0].BottomY;
            index++;
        }
    }


    /// <summary>
    /// Spreads annotations over nbCols equal columns of the drawing area. Each column is filled
    /// from top to bottom before the next one starts.
    /// </summary>
    internal void GetCoeffPartielAnnotations(List<PrintAnnotation> listAnnotations, Rectangle drawAera, int nbCols) {
        int indexLigne = 0;
        int nbLignes;
        // The column width uses integer division. For example, a width of 1000 over 3 columns
        // gives 333.
        Size dataSize = new Size(drawAera.Width / nbCols, drawAera.Height);
        Size dataSizeHeader = new Size(dataSize.Width, ConfigPrinting.DataHeight);

        Borders brdEntetes = Borders.All;
        Point startPoint = new Point(drawAera.X, drawAera.Y);
        this.Rows = new();
        int totalItems = listAnnotations.Count;
        // Rounded up: 6 annotations in 3 columns give 2 lines per column, 7 give 3.
        nbLignes = (totalItems + nbCols - 1) / nbCols;
        foreach (PrintAnnotation annotation in listAnnotations) {
            if (indexLigne >= nbLignes) {
                startPoint.Y = drawAera.Y;
                startPoint.X = Rows[0].Cells.Last().RightX;
                indexLigne = 0;
            }

            Cell cell;
            // A string entry is a plain header and prints the localized "KreaPrintVerif.{text}"
            // label. Any other entry must be an IPropertiesToDisplay whose property exists on the
            // annotation's coefficient.
            if (annotation.EntetePptes is string) {
                cell = new Cell(startPoint,
                    Project.Localizer[($"{"KreaPrintVerif."}{annotation.EntetePptes}")], brdEntetes,
                    dataSizeHeader, SformatsConfigPrinting.DefaultStringFormat, PensConfigPrinting.InvisiblePen);
            } else {
                IPropertiesToDisplay prop = (IPropertiesToDisplay)annotation.EntetePptes;
                object? objectCol = annotation.Coefficient.GetType().GetProperty(prop.Property)!
                    .GetValue(annotation.Coefficient, null);

                if (objectCol is Data dataObjectCol) {
                    string txtCol = $"{Project.Localizer[($"{"KreaPrintVerif."}{prop.Property}")]} {dataObjectCol.EditionDisplayValueAndUnit}";
                    cell = new Cell(startPoint, txtCol, brdEntetes, dataSizeHeader, SformatsConfigPrinting.LineLowerFormat,
                        PensConfigPrinting.InvisiblePen);
                } else if (objectCol is Enum enumObjectCol) {
                    string txtCol = $"{Project.Localizer[($"{"KreaPrintVerif."}{prop.Property}")]} {enumObjectCol.LocalizedString()}";
                    cell = new Cell(startPoint, txtCol, brdEntetes, dataSizeHeader, SformatsConfigPrinting.LineLowerFormat,
                        PensConfigPrinting.InvisiblePen);
                } else {
                    // Values that are neither Data nor an enum print a fixed placeholder text.
                    string txtCol = "!!! propriété inconnue !!!";
                    cell = new Cell(startPoint, txtCol, brdEntetes, dataSizeHeader, SformatsConfigPrinting.LineLowerFormat,
                        PensConfigPrinting.InvisiblePen);
                }
            }

            // Each Row gathers the cells of one line across all columns. The first column creates
            // the lines in order, so the list position matches Index.
            if (Rows.Exists(r => r.Index == indexLigne)) {
                Rows[indexLigne].Cells.Add(cell);
            } else {
                List<Cell> listCol = new List<Cell>();
                listCol.Add(cell);
                Row ligne = new Row(indexLigne, listCol);

                Rows.Add(ligne);
            }

            startPoint.Y = cell.BottomY;
            indexLigne++;
        }
    }

    /// <summary>
    /// Flattens the lines of every block into one list, keeping block order and then line order. An
    /// empty input returns an empty list, and the grid is not touched.
    /// </summary>
    internal static List<ResultatVerifLigne> GetLignesResultatsVerif(List<ResultatVerifBloc> listResultat) {
        List<ResultatVerifLigne> retList = new List<ResultatVerifLigne>();

        foreach (ResultatVerifBloc blocres in listResultat) {
            foreach (ResultatVerifLigne ligneres in blocres.LignesResultat) {
                retList.Add(ligneres);
            }
        }

        return retList;
    }

    /// <summary>
    /// Prints floor openings from indexTremie onward, using headers made from the first entry. Cell
    /// height is the fixed data height, not the descriptor's height.
    /// </summary>
    internal void GetTremies(List<TremieForPrinting>? tremies, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int indexTremie) {
        if (tremies == null || tremies.Count == 0) {
            return;
        }

        Point startPoint = firstPoint;
        int index = 0;

        TremieForPrinting sample = tremies[0];
        CreateEnteteForTremies(propertiesToDisplay, startPoint, sample);

        startPoint = firstPoint;
        startPoint.Y = HeaderCells[0].CellDown.BottomY;

        foreach (TremieForPrinting tremieWithActionName in tremies) {
            if (index < indexTremie) {
                index++;
                continue;
            }

            List<Cell> listCell = new List<Cell>();
            foreach (IPropertiesToDisplay p in propertiesToDisplay.Where(pr => pr.Display)) {
                object? valueProperty = null;
                string valuePropertyToDisplay = "";

                // "ActionName" prints the owning action's name. "Tremie.X" reads property X of the
                // opening, and the 7-character prefix is removed. Any other property prints as
                // empty.
                if (p.Property == "ActionName") {
                    valuePropertyToDisplay = tremieWithActionName.ActionName;
                } else if (p.Property.StartsWith("Tremie.")) {
                    string tremieProp = p.Property.Substring(7);
                    PropertyInfo? prop = tremieWithActionName.Tremie!.GetType().GetProperty(tremieProp);

                    if (prop != null) {
                        valueProperty = prop.GetValue(tremieWithActionName.Tremie, null);

                        if (valueProperty is Data dataValue) {
                            valuePropertyToDisplay = dataValue.DisplayValue;
                        } else {
                            valuePropertyToDisplay = valueProperty?.ToString() ?? "-";
                        }
                    } else {
                        valuePropertyToDisplay = "-";
                    }
                }

                Cell cell;
                // Index columns print the one-based position in the full list. With indexTremie 5,
                // the first printed number is 6.
                if (p.IsIndex) {
                    cell = new Cell(startPoint, (index + 1).ToString(), Borders.All,
                        new Size(p.Width, ConfigPrinting.DataHeight), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                } else {
                    cell = new Cell(startPoint, valuePropertyToDisplay, Borders.All,
                        new Size(p.Width, ConfigPrinting.DataHeight), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                }

                listCell.Add(cell);
                int maxRightX = listCell.Select(d => d.RightX).Max();
                startPoint.X = maxRightX;
            }

            startPoint.Y = listCell.Select(d => d.BottomY).Max();
            startPoint.X = firstPoint.X;

            Row ligne = new Row(index, listCell);
            this.Rows.Add(ligne);

            index++;
        }
    }

    /// <summary>
    /// Builds the opening table headers. Unlike the other header builders, it moves X by each
    /// descriptor's width rather than by the measured cell edge.
    /// </summary>
    private void CreateEnteteForTremies(List<IPropertiesToDisplay> propertiesToDisplay, Point point, TremieForPrinting sample) {
        foreach (IPropertiesToDisplay p in propertiesToDisplay) {
            if (!p.Display) {
                continue;
            }

            Data? data = null;
            string propertyName;

            if (p.Property == "ActionName") {
                // The fallback "Action" is used only if the localizer returns null.
                propertyName = Project.Localizer["TremiePrinting.Cell.Action"] ?? "Action";
            } else if (p.Property.StartsWith("Tremie.")) {
                string tremieProp = p.Property.Substring(7);
                propertyName = tremieProp;

                PropertyInfo? prop = sample?.Tremie?.GetType().GetProperty(tremieProp);
                if (prop != null) {
                    object? value = prop.GetValue(sample.Tremie, null);
                    // Dimensionless values are not passed to the header, so it gets no Data for
                    // them. Values that are not Data are not passed either.
                    if (value is Data dataValue && dataValue.DataTypeName != EnumDataType.Dimensionless) {
                        data = dataValue;
                    }
                }
            } else {
                propertyName = p.Property;
            }

            // Headers are built with the grid's own edition and the fine pen. For opening
            // properties, the name after the "Tremie." prefix is used.
            EnteteCell cell = new EnteteCell(point, data, propertyName, p.Width, _edition, PensConfigPrinting.FinePen);
            HeaderCells.Add(cell);
            point.X += p.Width;
        }
    }
}
