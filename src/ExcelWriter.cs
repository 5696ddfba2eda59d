/*
 * Streams an Excel workbook through one XmlWriter that the constructor opens on the file. Calls
 * must nest in order: WriteStartDocument, then for each sheet WriteStartWorksheet, then rows
 * (WriteStartRow, cells, WriteEndRow), then WriteEndWorksheet, and finally WriteEndDocument and
 * Close or Dispose. The start and end methods only open and close elements, so the writer's
 * open-element stack is the shared state and any unmatched call nests the output wrongly.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Torvono
{
    /// <summary>
    /// Writes an Excel XML Spreadsheet 2003 file. Numbers, dates and text become Number, DateTime
    /// (with a date style) and String cells.
    /// </summary>
    public class ExcelWriter : IDisposable
    {
        private const string Ns = "urn:schemas-microsoft-com:office:spreadsheet";
        private XmlWriter writer;

        public ExcelWriter(string fileName)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            writer = XmlWriter.Create(fileName, settings);
        }

        public void WriteStartDocument()
        {
            writer.WriteStartDocument();
            writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
            writer.WriteStartElement("Workbook", Ns);
            // Binds the ss prefix to the same namespace, so the ss-qualified attributes below
            // share the workbook's default namespace.
            writer.WriteAttributeString("xmlns", "ss", null, Ns);
            writer.WriteStartElement("Styles");
            writer.WriteStartElement("Style");
            // WriteExcelAutoStyledCell refers to this "Date" ID by name, so renaming one without
            // the other leaves date cells unformatted.
            writer.WriteAttributeString("ss", "ID", Ns, "Date");
            writer.WriteStartElement("NumberFormat");
            writer.WriteAttributeString("ss", "Format", Ns, "yyyy-mm-dd hh:mm");
            writer.WriteEndElement();
            writer.WriteEndElement();
            // Closes only Styles; Workbook stays open until WriteEndDocument closes every element
            // still open.
            writer.WriteEndElement();
        }

        public void WriteStartWorksheet(string name)
        {
            writer.WriteStartElement("Worksheet");
            writer.WriteAttributeString("ss", "Name", Ns, name);
            writer.WriteStartElement("Table");
        }

        public void WriteStartRow()
        {
            writer.WriteStartElement("Row");
        }

        public void WriteExcelUnstyledCell(string value)
        {
            WriteCell(null, "String", value);
        }

        public void WriteExcelAutoStyledCell(object value)
        {
            if (value is DateTime)
            {
                // Uses a fixed pattern in the invariant culture, so the text does not depend on
                // the machine's locale.
                WriteCell("Date", "DateTime", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
            }
            else if (value is decimal || value is double || value is float || value is int || value is long)
            {
                // The invariant culture keeps the decimal point, so 1.5 is written as "1.5" and
                // never "1,5".
                WriteCell(null, "Number", Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else
            {
                // A null value becomes an empty String cell.
                WriteCell(null, "String", Convert.ToString(value));
            }
        }

        private void WriteCell(string style, string type, string value)
        {
            writer.WriteStartElement("Cell");
            // With a null style the StyleID attribute is omitted entirely.
            if (style != null) writer.WriteAttributeString("ss", "StyleID", Ns, style);
            writer.WriteStartElement("Data");
            writer.WriteAttributeString("ss", "Type", Ns, type);
            writer.WriteString(value);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void WriteEndRow()
        {
            writer.WriteEndElement();
        }

        public void WriteEndWorksheet()
        {
            // Closes Table and then Worksheet, the two elements WriteStartWorksheet opened.
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void WriteEndDocument()
        {
            writer.WriteEndDocument();
        }

        public void Close()
        {
            writer.Close();
        }

        public void Dispose()
        {
            writer.Close();
        }
    }
}
