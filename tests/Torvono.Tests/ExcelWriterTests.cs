/*
 * Writes a one-row SpreadsheetML workbook through ExcelWriter's auto-styled cells, then reloads it
 * as XML to check that a decimal, a DateTime and a string each get their own ss:Type. The calls
 * open and close document, worksheet and row in nesting order before Close. Only after that is the
 * file loaded and deleted.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace Torvono.Tests
{
    public class ExcelWriterTests
    {
        [Fact]
        public void NumbersDatesAndTextBecomeTheirOwnCellTypes()
        {
            string file = Path.GetTempFileName();
            using (ExcelWriter writer = new ExcelWriter(file))
            {
                writer.WriteStartDocument();
                writer.WriteStartWorksheet("Sheet1");
                writer.WriteStartRow();
                writer.WriteExcelAutoStyledCell(12.5m);
                writer.WriteExcelAutoStyledCell(new DateTime(2014, 3, 5, 14, 30, 0));
                writer.WriteExcelAutoStyledCell("Occlusion");
                writer.WriteEndRow();
                writer.WriteEndWorksheet();
                writer.WriteEndDocument();
                writer.Close();
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            File.Delete(file);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            // Selects every Data element in document order, so data[0] to data[2] are the three
            // cells as written.
            XmlNodeList data = doc.SelectNodes("/ss:Workbook/ss:Worksheet/ss:Table/ss:Row/ss:Cell/ss:Data", ns);

            Assert.Equal(3, data.Count);
            Assert.Equal("Number", data[0].Attributes["ss:Type"].Value);
            Assert.Equal("12.5", data[0].InnerText);
            Assert.Equal("DateTime", data[1].Attributes["ss:Type"].Value);
            // The date is written in ISO form with milliseconds and no zone, the form
            // SpreadsheetML DateTime data takes.
            Assert.Equal("2014-03-05T14:30:00.000", data[1].InnerText);
            // The date cell must reference a style that carries a NumberFormat; the style ID is
            // read from the cell rather than assumed.
            string style = data[1].ParentNode.Attributes["ss:StyleID"].Value;
            Assert.NotNull(doc.SelectSingleNode("//ss:Style[@ss:ID='" + style + "']/ss:NumberFormat", ns));
            Assert.Equal("String", data[2].Attributes["ss:Type"].Value);
            Assert.Equal("Occlusion", data[2].InnerText);
        }
    }
}
