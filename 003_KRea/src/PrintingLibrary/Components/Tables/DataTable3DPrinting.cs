using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace KRea.PrintingLibrary.Components.Tables
{
    /// <summary>
    /// Prints one DataTable as a grid, one page per call to DrawTable. A table with more than
    /// MAX_COLUMNS_PER_TABLE columns is split into narrower tables printed one after another, each
    /// starting on a new page.
    /// </summary>
    internal class DataTable3DPrinting : AElementPrinting
    {
        private readonly DataTable _dataTable;
        private PrintGrid _grid;
        private int _currentRowIndex;

        // Limite maximale de colonnes par tableau pour les tableaux 3D
        private const int MAX_COLUMNS_PER_TABLE = 20;

        // Marge supérieure au-dessus du tableau
        private const int TOP_MARGIN = 20;

        // Liste pour stocker les tableaux divisés
        private List<DataTable> _splitTables;

        // Index du tableau actuellement en cours d'impression
        private int _currentTableIndex;

        // Indique si nous sommes en mode multi-tableaux
        private bool _isMultiTableMode;

        internal DataTable3DPrinting(Rectangle rectangle, DataTable dataTable)
        {
            Rectangle = rectangle;
            _dataTable = dataTable;
            _grid = new PrintGrid("DataTable3DPrinting");
            _currentRowIndex = 0;
            _currentTableIndex = 0;
            _isMultiTableMode = false;

            // Vérifier si nous devons diviser le tableau en plusieurs parties
            if (_dataTable != null && _dataTable.Columns.Count > MAX_COLUMNS_PER_TABLE)
            {
                // SplitDataTable may return a single table, for example when Phase pushes the
                // count only just over the limit. Multi-table mode is only on with two or more
                // parts, so a single part prints from _dataTable directly.
                _splitTables = SplitDataTable(_dataTable);
                _isMultiTableMode = _splitTables.Count > 1;
            }
            else
            {
                // A null _dataTable gives a list holding null. DrawTable checks for null before
                // using this list.
                _splitTables = new List<DataTable> { _dataTable };
            }
        }

        /// <summary>
        /// Divise un DataTable en plusieurs tableaux de taille acceptable
        /// La colonne Phase est répétée en tête de chaque tableau
        /// </summary>
        private List<DataTable> SplitDataTable(DataTable originalTable)
        {
            var result = new List<DataTable>();

            // An empty list here leaves _isMultiTableMode false, so DrawTable prints _dataTable
            // itself.
            if (originalTable == null || originalTable.Columns.Count == 0)
                return result;

            int totalColumns = originalTable.Columns.Count;
            int processedColumns = 0;

            // Vérifier si c'est un tableau avec la colonne Phase
            bool hasPhaseColumn = originalTable.Columns.Contains("Phase");
            // Phase takes one slot in every part, so each part holds at most 19 other columns plus
            // Phase. Twenty columns are reached without exceeding MAX_COLUMNS_PER_TABLE.
            int offset = hasPhaseColumn ? 1 : 0;
            int columnsPerTable = hasPhaseColumn ? MAX_COLUMNS_PER_TABLE - 1 : MAX_COLUMNS_PER_TABLE;

            // Continuer jusqu'à ce que toutes les colonnes soient traitées
            while (processedColumns < totalColumns)
            {
                // Créer un nouveau tableau pour cette partie
                var newTable = new DataTable();
                newTable.TableName = originalTable.TableName;

                // Dupliquer la colonne Phase en premier pour chaque tableau
                if (hasPhaseColumn && processedColumns == 0)
                {
                    DataColumn phaseColumn = originalTable.Columns["Phase"];
                    DataColumn newPhaseColumn = new DataColumn(phaseColumn.ColumnName, phaseColumn.DataType);
                    newPhaseColumn.Caption = phaseColumn.Caption;
                    newTable.Columns.Add(newPhaseColumn);
                }
                else if (hasPhaseColumn && processedColumns > 0)
                {
                    // Pour les tableaux suivants, ajouter la colonne Phase en premier
                    DataColumn phaseColumn = originalTable.Columns["Phase"];
                    DataColumn newPhaseColumn = new DataColumn(phaseColumn.ColumnName, phaseColumn.DataType);
                    newPhaseColumn.Caption = phaseColumn.Caption;
                    newTable.Columns.Add(newPhaseColumn);
                }

                // Ajouter des colonnes jusqu'à atteindre la limite pour ce tableau
                int columnsAdded = 0;
                // Each part starts at the first column not yet processed. Phase, wherever it sits,
                // is skipped by the name check in the loop.
                int startColumn = processedColumns;
                int i;

                // Example with Phase first and 45 columns: the parts cover indices 1-19, 20-38 and
                // 39-44. That gives three tables of 20, 20 and 7 columns.
                for (i = startColumn; i < totalColumns && columnsAdded < columnsPerTable; i++)
                {
                    // Ignorer la colonne Phase déjà ajoutée
                    if (hasPhaseColumn && originalTable.Columns[i].ColumnName == "Phase")
                        continue;

                    DataColumn originalColumn = originalTable.Columns[i];
                    DataColumn newColumn = new DataColumn(originalColumn.ColumnName, originalColumn.DataType);
                    newColumn.Caption = originalColumn.Caption;
                    newTable.Columns.Add(newColumn);
                    columnsAdded++;
                }

                if (columnsAdded == 0)
                    break;

                // Copier également les valeurs pour chaque ligne
                foreach (DataRow originalRow in originalTable.Rows)
                {
                    DataRow newRow = newTable.NewRow();

                    // Copier d'abord la valeur de la colonne Phase
                    if (hasPhaseColumn)
                    {
                        // Phase is copied separately because the loop below skips it by name.
                        newRow["Phase"] = originalRow["Phase"];
                    }

                    // Copier les valeurs des autres colonnes
                    foreach (DataColumn col in newTable.Columns)
                    {
                        // Only the columns added to this part exist in newTable, so each row
                        // copies just that slice of values.
                        if (col.ColumnName != "Phase" && originalTable.Columns.Contains(col.ColumnName))
                        {
                            newRow[col.ColumnName] = originalRow[col.ColumnName];
                        }
                    }

                    newTable.Rows.Add(newRow);
                }

                result.Add(newTable);

                // Passer au prochain ensemble de colonnes
                processedColumns = i;
            }

            return result;
        }

        internal Rectangle FinalDrawArea { get; private set; }

        internal void UpdateRectangle(Rectangle newRectangle)
        {
            Rectangle = newRectangle;
        }

        /// <summary>
        /// Called once per page. HasMorePages is set true while rows of the current part remain, or
        /// when a new part must start on the next page. FinalDrawArea is set only once everything
        /// is printed, and gives the space left under the last row.
        /// </summary>
        internal void DrawTable(IPrintPageEventArgs e)
        {
            // An empty source prints nothing and still reports the whole rectangle as free.
            if (_dataTable == null || _dataTable.Rows.Count == 0)
            {
                e.HasMorePages = false;
                FinalDrawArea = Rectangle;
                return;
            }

            // Déterminer quel tableau est actuellement en cours d'impression
            var currentTable = _isMultiTableMode ? _splitTables[_currentTableIndex] : _dataTable;

            // The grid is built lazily on the first page of each part. Replacing _grid when moving
            // to the next part causes it to be rebuilt here.
            if (_grid.Rows.Count == 0)
            {
                PrepareTableData(currentTable);
                if (_grid.Rows.Count == 0)
                {
                    e.HasMorePages = false;
                    FinalDrawArea = Rectangle;
                    return;
                }
            }

            // Headers are drawn only on the first page of each part, because continuation pages
            // start at a non-zero row index.
            if (_currentRowIndex == 0 && _grid.HeaderCells.Count > 0)
            {
                ToolsPrinting.DrawEnteteCell(e, _grid.HeaderCells);
            }

            ToolsPrinting.DrawDatas(
                e,
                Rectangle,
                _grid,
                _currentRowIndex,
                out int endRow,
                null);

            // If no row fits, printing stops instead of asking for more pages. This avoids
            // requesting new pages forever when the rectangle is too small.
            if (endRow <= _currentRowIndex)
            {
                e.HasMorePages = false;
                FinalDrawArea = Rectangle;
            }
            else
            {
                _currentRowIndex = endRow;

                // Si nous avons affiché toutes les lignes du tableau actuel
                if (_currentRowIndex >= _grid.Rows.Count)
                {
                    // Vérifier s'il reste des tableaux à afficher
                    if (_isMultiTableMode && _currentTableIndex < _splitTables.Count - 1)
                    {
                        // Passer au tableau suivant
                        _currentTableIndex++;
                        _currentRowIndex = 0;

                        // Réinitialiser la grille pour le nouveau tableau
                        _grid = new PrintGrid("DataTable3DPrinting");

                        // Demander une nouvelle page pour continuer avec le prochain tableau
                        e.HasMorePages = true;
                    }
                    else
                    {
                        // Plus de tableaux à afficher
                        e.HasMorePages = false;

                        if (_grid.Rows.Count > 0 && _currentRowIndex > 0)
                        {
                            // endRow can point one past the last row, so the index is clamped to
                            // the last drawn row. The remaining area starts at that row's bottom
                            // edge.
                            var lastRow = _grid.Rows[Math.Min(_currentRowIndex - 1, _grid.Rows.Count - 1)];
                            if (lastRow.Cells.Count > 0)
                            {
                                FinalDrawArea = new Rectangle(
                                    Rectangle.X,
                                    lastRow.Cells[0].BottomY,
                                    Rectangle.Width,
                                    Rectangle.Height - (lastRow.Cells[0].BottomY - Rectangle.Y));
                            }
                            else
                            {
                                FinalDrawArea = Rectangle;
                            }
                        }
                        else
                        {
                            FinalDrawArea = Rectangle;
                        }
                    }
                }
                else
                {
                    // Il reste encore des lignes dans le tableau actuel
                    e.HasMorePages = true;
                }
            }
        }

        /// <summary>
        /// Headers and rows are laid out against the current Rectangle. If UpdateRectangle is
        /// called after the grid is built, the new rectangle has no effect on it.
        /// </summary>
        private void PrepareTableData(DataTable table = null)
        {
            // Utiliser la table spécifiée ou la table par défaut
            DataTable tableToUse = table ?? _dataTable;
            // Appeler la méthode CreateHeaders avec la table à utiliser
            CreateHeaders(tableToUse);
            // Appeler CreateDataRows avec la table à utiliser
            CreateDataRows(tableToUse);
        }

        private void CreateDataRows(DataTable table = null)
        {
            // Utiliser la table spécifiée ou la table par défaut
            DataTable tableToUse = table ?? _dataTable;

            // Data rows start below the top margin plus the header height, so the first row sits
            // directly under the headers.
            Point startPosition = new Point(Rectangle.X, Rectangle.Y + TOP_MARGIN + ConfigPrinting.EnteteDataHeight);
            int rowIndex = 0;

            foreach (DataRow row in tableToUse.Rows)
            {
                List<Cell> cells = new List<Cell>();
                startPosition.X = Rectangle.X;

                for (int i = 0; i < tableToUse.Columns.Count; i++)
                {
                    DataColumn column = tableToUse.Columns[i];

                    int columnWidth = CalculateColumnWidth(column);

                    string cellValue = row[i]?.ToString() ?? "";

                    cells.Add(new Cell(startPosition, cellValue, Borders.All, new Size(columnWidth, ConfigPrinting.DataHeight), SformatsConfigPrinting.CenterStringFormat, null));

                    startPosition.X += columnWidth;
                }

                Row dataRow = new Row(rowIndex, cells);
                _grid.Rows.Add(dataRow);
                startPosition.Y += ConfigPrinting.DataHeight;
                rowIndex++;
            }
        }

        /// <summary>
        /// All column widths are fixed, so a part of 20 columns (Phase plus 19) is 45 + 19 × 50 =
        /// 995 units wide, whatever the rectangle width.
        /// </summary>
        private int CalculateColumnWidth(DataColumn column)
        {
            // Largeur par défaut
            int minWidth = 50;

            // Donner un espace spécifique à la colonne Phase
            if (column.ColumnName.Equals("Phase", StringComparison.OrdinalIgnoreCase))
            {
                return 45;
            }

            return minWidth;
        }

        private void CreateHeaders(DataTable table = null)
        {
            // Utiliser la table spécifiée ou la table par défaut
            DataTable tableToUse = table ?? _dataTable;

            Point startPosition = new Point(Rectangle.X, Rectangle.Y + TOP_MARGIN);

            // Créer les en-têtes des colonnes
            foreach (DataColumn column in tableToUse.Columns)
            {
                int columnWidth = CalculateColumnWidth(column);

                // Caption is used when set, otherwise ColumnName. The Phase header is then
                // replaced by its localized label.
                string headerText = !string.IsNullOrEmpty(column.Caption) ? column.Caption : column.ColumnName;

                // Traduire spécifiquement la colonne Phase
                if (column.ColumnName.Equals("Phase", StringComparison.OrdinalIgnoreCase))
                {
                    headerText = KReaBusinessLibrary.Project.Localizer["ImpressionForm.Control.lblPhase", LocalizedGroup.Impression];
                }

                EnteteCell enteteCell = CreateCustomHeaderCell(startPosition, headerText, columnWidth);
                _grid.HeaderCells.Add(enteteCell);

                startPosition.X += columnWidth;
            }
        }

        private EnteteCell CreateCustomHeaderCell(Point position, string headerText, int width)
        {
            EnteteCell enteteCell = new EnteteCell();

            // La CellUp porte le texte de l'en-tête
            Point firstRowPosition = position;
            // The leading line break pushes the text down by one line within the taller upper
            // cell.
            string firstRowText = "\n" + headerText; // Un saut de ligne avant le texte pour le centrer dans la cellule

            int fontHeight = 9;
            // The upper cell is fontHeight taller than CellUpEnteteDataHeight, so it overlaps the
            // lower cell, which starts at CellUpEnteteDataHeight. Neither cell draws a border on
            // their shared edge.
            int height = ConfigPrinting.CellUpEnteteDataHeight + fontHeight;
            enteteCell.CellUp = new Cell(
                firstRowPosition,
                firstRowText,
                Borders.Right | Borders.Top | Borders.Left, // Pas de bordure inférieure pour première moitié
                new Size(width, height),
                Color.Transparent,
                SformatsConfigPrinting.CenterStringFormat,
                true,
                null);

            // La CellDown est vide et ferme le bas de l'en-tête
            Point secondRowPosition = new Point(position.X, position.Y + ConfigPrinting.CellUpEnteteDataHeight);
            enteteCell.CellDown = new Cell(
                secondRowPosition,
                string.Empty, // Le texte se trouve dans CellUp
                Borders.Bottom | Borders.Right | Borders.Left, // Pas de bordure supérieure pour créer un effet "inline"
                new Size(width, ConfigPrinting.CellDwEnteteDataHeight),
                Color.Transparent,
                SformatsConfigPrinting.CenterStringFormat,
                true,
                null);

            return enteteCell;
        }
    }
}
