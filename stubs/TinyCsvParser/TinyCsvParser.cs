// Stand-in for the TinyCsvParser library (not served here): the members that 006's BeamReferential
// calls (CsvParserOptions, CsvMapping<T>, CsvParser<T>.ReadFromStream, CsvMappingResult<T>). The
// fields are split by the served CsvHelper; each mapped column is converted to its property's type
// with the invariant culture.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using CsvHelper.Configuration;

namespace TinyCsvParser
{
    /// <summary>
    /// Options of a parse: whether the first line is a header to skip, and the field separator.
    /// </summary>
    public class CsvParserOptions
    {
        public CsvParserOptions(bool skipHeader, char fieldsSeparator)
        {
            SkipHeader = skipHeader;
            FieldsSeparator = fieldsSeparator;
        }

        public bool SkipHeader { get; }
        public char FieldsSeparator { get; }
    }

    /// <summary>
    /// One parsed line: the entity, or the error that stopped its mapping.
    /// </summary>
    public class CsvMappingResult<TEntity>
    {
        public int RowIndex { get; set; }
        public TEntity Result { get; set; }
        public CsvMappingError Error { get; set; }
        public bool IsValid { get { return Error == null; } }
    }

    public class CsvMappingError
    {
        public int ColumnIndex { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Maps column indexes to properties of TEntity; a derived class calls MapProperty in its constructor.
    /// </summary>
    public abstract class CsvMapping<TEntity> where TEntity : new()
    {
        private readonly List<KeyValuePair<int, PropertyInfo>> _columns = new List<KeyValuePair<int, PropertyInfo>>();

        protected void MapProperty<TProperty>(int columnIndex, Expression<Func<TEntity, TProperty>> property)
        {
            var member = property.Body as MemberExpression;
            var info = member == null ? null : member.Member as PropertyInfo;
            if (info == null)
                throw new ArgumentException("The expression must name a property of " + typeof(TEntity).Name, nameof(property));
            _columns.Add(new KeyValuePair<int, PropertyInfo>(columnIndex, info));
        }

        public CsvMappingResult<TEntity> Map(string[] values, int rowIndex)
        {
            var entity = new TEntity();
            foreach (var column in _columns)
            {
                string text = column.Key < values.Length ? values[column.Key] : null;
                object value;
                if (!TryConvert(text, column.Value.PropertyType, out value))
                    return new CsvMappingResult<TEntity> { RowIndex = rowIndex, Error = new CsvMappingError { ColumnIndex = column.Key, Value = text } };
                column.Value.SetValue(entity, value, null);
            }
            return new CsvMappingResult<TEntity> { RowIndex = rowIndex, Result = entity };
        }

        private static bool TryConvert(string text, Type type, out object value)
        {
            value = null;
            if (text == null)
                return false;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string))
            {
                value = text;
                return true;
            }
            if (string.IsNullOrWhiteSpace(text))
                return target != type;
            try
            {
                // A decimal comma is read as a point, as catalogues written in French use it.
                string invariant = (target == typeof(double) || target == typeof(float) || target == typeof(decimal)) ? text.Trim().Replace(',', '.') : text.Trim();
                value = target.IsEnum ? Enum.Parse(target, invariant, true) : Convert.ChangeType(invariant, target, CultureInfo.InvariantCulture);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Reads the lines of a stream and maps each one with the given mapping.
    /// </summary>
    public class CsvParser<TEntity> where TEntity : new()
    {
        private readonly CsvParserOptions _options;
        private readonly CsvMapping<TEntity> _mapping;

        public CsvParser(CsvParserOptions options, CsvMapping<TEntity> mapping)
        {
            _options = options;
            _mapping = mapping;
        }

        public IEnumerable<CsvMappingResult<TEntity>> ReadFromStream(Stream stream, Encoding encoding)
        {
            return ReadFromReader(new StreamReader(stream, encoding));
        }

        public IEnumerable<CsvMappingResult<TEntity>> ReadFromString(string text)
        {
            return ReadFromReader(new StringReader(text));
        }

        private IEnumerable<CsvMappingResult<TEntity>> ReadFromReader(TextReader reader)
        {
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = _options.FieldsSeparator.ToString(),
                HasHeaderRecord = _options.SkipHeader,
                BadDataFound = null,
                MissingFieldFound = null,
            };
            using (reader)
            using (var parser = new CsvHelper.CsvParser(reader, configuration))
            {
                int rowIndex = 0;
                while (parser.Read())
                {
                    if (rowIndex++ == 0 && _options.SkipHeader)
                        continue;
                    string[] record = parser.Record;
                    // A blank line gives no entity.
                    if (record == null || (record.Length == 1 && string.IsNullOrWhiteSpace(record[0])))
                        continue;
                    yield return _mapping.Map(record, rowIndex - 1);
                }
            }
        }
    }
}
