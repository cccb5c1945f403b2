/*
 * Turns a DataSet into text through an XSLT stylesheet. CreateXml writes each table as
 * intermediate XML: a Parameters block built from the caller's XLElement list, then rows of cells
 * that each carry a style, a type and a value. ExportDataSet then loads the stylesheet from the
 * executable's folder and transforms that XML into a string. XLElementComparer orders parameters
 * by row, then by column, and rejects two different labels at the same position. Number values are
 * written with "." as the decimal mark whatever the current culture is.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using KRea.CommonLibrary.Classes;

namespace KRea.Files;

public class ExportXL
{
    /// <summary>
    /// XSLT_NAME is resolved against the executable's directory. If any table has rows, tooltips
    /// must not be null, because its Count is read for every cell.
    /// </summary>
    public static string ExportDataSet(DataSet ds, Parameters param, bool WithHeaderColumn, string XSLT_NAME,
        Dictionary<int, string> tooltips)
    {
        var myXslTrans = new XslCompiledTransform();
        var strm = new MemoryStream();

        // With a null encoding, XmlTextWriter writes UTF-8 to the stream and leaves the encoding
        // attribute out of the declaration.
        XmlWriter writerXml = new XmlTextWriter(strm, null);

        myXslTrans.Load(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + XSLT_NAME);


        var strXML = CreateXml(ds, param, WithHeaderColumn, tooltips);
        var xtr = new XmlTextReader(new StringReader(strXML));
        var myXPathDoc = new XPathDocument(xtr);
        myXslTrans.Transform(myXPathDoc, null, writerXml, null);
        // Closing the writer flushes its buffer, so this must run before strm.ToArray or the
        // output would be cut short.
        writerXml.Close();
        // The bytes are decoded as UTF-8 to match the writer's default, and the text is returned
        // through one more UTF-8 round trip.
        var encodedBytes = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(strm.ToArray()));

        return Encoding.UTF8.GetString(encodedBytes);
    }

    /// <summary>
    /// Produces NewDataSet &gt; Table(Name, Parameters &gt; RowParameters(Index, CellParameters*)*,
    /// Row &gt; Cell(Style, Cmnt?, Type, Value)*) for every table.
    /// </summary>
    private static string CreateXml(DataSet ds, Parameters param, bool WithHeaderColumn,
        Dictionary<int, string> tooltips)
    {
        var stringWriter = new StringWriter();

        var writerXML = new XmlTextWriter(stringWriter);
        writerXML.Formatting = Formatting.Indented;

        writerXML.WriteStartDocument(true);
        writerXML.WriteStartElement("NewDataSet");

        foreach (DataTable table in ds.Tables)
        {
            writerXML.WriteStartElement("Table");
            writerXML.WriteElementString("Name", table.TableName);

            // Parameters
            writerXML.WriteStartElement("Parameters");
            var RowList = new ArrayList();
            var compare = new XLElementComparer();
            // Sorts the caller's list in place, and again for every table, so each Table gets the
            // same Parameters block. Two elements at one row and column with different labels make
            // the comparer throw here.
            param.ParametersList.Sort(0, param.ParametersList.Count, compare);

            // RowList records the row positions already written, so each distinct RowPosition
            // yields one RowParameters element. For example, elements at (0,1), (2,0) and (0,0)
            // sort to (0,0), (0,1), (2,0): row 0 is written with cells 0 and 1, then row 2.
            foreach (XLElement RowParam in param.ParametersList)
            {
                if (RowList.Contains(RowParam.RowPosition))
                    continue;

                RowList.Add(RowParam.RowPosition);
                writerXML.WriteStartElement("RowParameters");

                writerXML.WriteElementString("Index", RowParam.RowPosition.ToString());
                // Scans the whole sorted list for each written row, so a row's cells come out in
                // column order. The cost grows with the square of the list length.
                foreach (XLElement cellParam in param.ParametersList)
                    if (cellParam.RowPosition == RowParam.RowPosition)
                    {
                        writerXML.WriteStartElement("CellParameters");
                        writerXML.WriteElementString("Index", cellParam.ColumnPosition.ToString());
                        writerXML.WriteElementString("Label", cellParam.Label);
                        writerXML.WriteElementString("Style", cellParam.Style.ToString());
                        // Across carries the element's Len, the number of cells it spans.
                        writerXML.WriteElementString("Across", cellParam.Len.ToString());
                        writerXML.WriteEndElement();
                    }

                writerXML.WriteEndElement();
            }

            writerXML.WriteEndElement();

            // The first row's runtime value types decide every column's Type. A DBNull or any
            // unlisted type there makes the column "String" for all rows; a table with no rows
            // has no cell to type.
            var typeRow = table.Rows.Count > 0 ? table.Rows[0] : null;
            var tableColumnType = new ArrayList();
            foreach (DataColumn column in table.Columns)
            {
                var columnType = typeRow?[column.Ordinal].GetType().ToString();

                // Only Decimal, Double, Int16, Int32 and Int64 count as Number. Single, Byte and
                // the unsigned types all become String.
                switch (columnType)
                {
                    case "System.String":
                        tableColumnType.Add("String");
                        break;

                    case "System.Decimal":
                        tableColumnType.Add("Number");
                        break;

                    case "System.Double":
                        tableColumnType.Add("Number");
                        break;

                    case "System.Int16":
                        tableColumnType.Add("Number");
                        break;

                    case "System.Int32":
                        tableColumnType.Add("Number");
                        break;

                    case "System.Int64":
                        tableColumnType.Add("Number");
                        break;

                    default:
                        tableColumnType.Add("String");
                        break;
                }
            }

            // The currency decimal separator is replaced by "."; for example, in a culture that
            // uses ",", a value printed as "3,5" is written as "3.5".
            var myCultureInfo = Thread.CurrentThread.CurrentCulture.NumberFormat;
            // first turns false after the first cell is written, so outside header mode only
            // column 0 of the first row gets a Cmnt.
            var first = true;

            foreach (DataRow row in table.Rows)
            {
                writerXML.WriteStartElement("Row");
                foreach (DataColumn column in table.Columns)
                {
                    writerXML.WriteStartElement("Cell");
                    if (WithHeaderColumn)
                    {
                        // A cell whose text equals its column name, ignoring case, is treated as a
                        // header row cell; for example, the value "depth" in column "Depth". The
                        // tooltip lookup then throws KeyNotFoundException if tooltips is non-empty
                        // but lacks that column's ordinal.
                        if (row[column.Ordinal].ToString().ToLowerInvariant() ==
                            column.ColumnName.ToLowerInvariant())
                        {
                            writerXML.WriteElementString("Style", EnumXLStyle.ColumnHeader.ToString());
                            if (tooltips.Count > 0)
                                writerXML.WriteElementString("Cmnt",
                                    tooltips[column.Ordinal].Replace(myCultureInfo.CurrencyDecimalSeparator, "."));
                        }
                        else
                        {
                            writerXML.WriteElementString("Style", EnumXLStyle.Item.ToString());
                        }
                    }
                    else
                    {
                        writerXML.WriteElementString("Style", EnumXLStyle.Item.ToString());

                        if (tooltips.Count > 0 && first)
                            writerXML.WriteElementString("Cmnt",
                                tooltips[column.Ordinal].Replace(myCultureInfo.CurrencyDecimalSeparator, "."));
                    }

                    writerXML.WriteElementString("Type", tableColumnType[column.Ordinal].ToString());
                    // A DBNull cell gives an empty Value, since DBNull.ToString returns an empty
                    // string.
                    writerXML.WriteElementString("Value",
                        tableColumnType[column.Ordinal].ToString() == "Number"
                            ? row[column.Ordinal].ToString().Replace(myCultureInfo.CurrencyDecimalSeparator, ".")
                            : row[column.Ordinal].ToString());
                    writerXML.WriteEndElement();
                    first = false;
                }

                writerXML.WriteEndElement();
            }

            writerXML.WriteEndElement();
        }

        writerXML.WriteEndElement();

        // Flushing and closing the writer completes the buffered XML before the StringWriter is
        // read.
        writerXML.Flush();
        writerXML.Close();
        stringWriter.Flush();

        return stringWriter.ToString();
    }
}

/// <summary>
/// Holds the XLElement parameters. ParametersList hands out the live list, not a copy, so the sort
/// in CreateXml reorders this object.
/// </summary>
public class Parameters : IEnumerable
{
    private readonly ArrayList _parameters;

    public Parameters()
    {
        _parameters = [];
    }

    public void Add(string parameter, int row, int column, EnumXLStyle style, int len)
    {
        _parameters.Add(new XLElement(parameter, row, column, style, len));
    }

    public ArrayList ParametersList => _parameters;

    public IEnumerator GetEnumerator() => _parameters.GetEnumerator();
}

/// <summary>
/// Has no setters, so an element's label, position, style and span are fixed once it is
/// constructed.
/// </summary>
public class XLElement
{
    private const int unassigned = -1;
    private int _Len;
    private string _label = string.Empty;

    private int _rowPosition = unassigned; // row position of the parameters (display)
    private int _columnPosition = unassigned; // column position of the parameters (display)
    private EnumXLStyle _style = EnumXLStyle.Item; // display style of the parameters. 

    /// <summary>
    /// A default element has row and column -1, an empty label, Item style and Len 1.
    /// </summary>
    public XLElement()
    {
        _label = string.Empty;
        _rowPosition = unassigned;
        _columnPosition = unassigned;
        _style = EnumXLStyle.Item;
        _Len = 1;
    }

    public static XLElement CreateNew()
    {
        return new XLElement();
    }


    /// <summary>
    ///     Construit un nouveau XLElement...
    /// </summary>
    public XLElement(string label, int row, int column, EnumXLStyle style, int len)
    {
        // No value is checked: a negative position, a zero len or a null label is stored as given.
        _label = label;
        _rowPosition = row;
        _columnPosition = column;
        _style = style;
        _Len = len;
    }

    public string Label => _label;

    public int RowPosition => _rowPosition;

    public int ColumnPosition => _columnPosition;

    public EnumXLStyle Style => _style;

    public int Len => _Len;
}

public class XLElementComparer : IComparer
{
    /// <summary>
    /// Nulls sort first. Other elements order by RowPosition, then ColumnPosition; (1,2) against
    /// (1,3) returns -1. At the same position, equal labels return 0 and different labels throw.
    /// Any object that is not an XLElement fails the cast.
    /// </summary>
    public int Compare(object x, object y)
    {
        if (x == null)
            if (y == null)
                return 0; // null == null
            else
                return -1; // null < anything
        if (y == null)
            return 1; // anything > null  

        var xel = (XLElement)x;
        var yel = (XLElement)y;
        if (xel.RowPosition > yel.RowPosition) return 1;
        if (xel.RowPosition < yel.RowPosition) return -1;
        if (xel.ColumnPosition > yel.ColumnPosition) return 1;
        if (xel.ColumnPosition < yel.ColumnPosition) return -1;
        if (string.Compare(xel.Label, yel.Label, StringComparison.Ordinal) != 0)
            throw new Exception("XL Cells are Equals !!!");

        return 0; // xel == yel
    }
}
