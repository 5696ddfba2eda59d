/*
 * Copies the rows shown in the History form's grids into tables of a fresh dsHistory dataset and
 * passes them on, either to a Crystal Reports log-book report shown in a History_Print dialog or
 * to ExcelExport for a chosen .xls file. Each routine is tied to one fixed grid and one named
 * table, returns at once when that grid has no rows, and copies cells by position, so grid column
 * order is the contract. The Excel button asks for a file name first and then picks the routine
 * from tabControl1's selected tab. Warning 108, a member hiding an inherited one, is silenced for
 * this file.
 */
#pragma warning disable 108
namespace Torvono
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class History : Form
    {
        /// <summary>
        /// Builds the first log-book report from dataGridView5 and shows it for printing. Grid
        /// columns 0 to 15 go unchanged as text into COL0 to COL15 of dtLogBook_1. The report's
        /// fixed text objects are then relabelled from the settings strings and the form's period
        /// labels before the print dialog opens.
        /// </summary>
        private void Exec_Print_TabIndex_09_01()
        {
            DataGridView m_viewData = dataGridView5;

            // Returns before any dataset or report is created, so an empty grid shows no dialog at
            // all.
            if (m_viewData.Rows.Count == 0) { return; }

            // A new dataset on each call, so rows from an earlier print never carry over into this
            // one.
            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            // The table is looked up by name; if dsHistory had no table called dtLogBook_1, the
            // indexer would return null and the first NewRow call would throw.
            m_BaseTable = m_dsRecord.Tables["dtLogBook_1"];
            // Every grid row is read, and the cell indexer takes the column first and the row
            // second.
            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                // Cell values are turned into text with ToString, so a cell whose Value is null
                // stops the whole print with a NullReferenceException. Grid column i always feeds
                // COLi, from column 0 up to column 15.
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString();
                newRow["COL1"] = m_viewData[1, m_nRow].Value.ToString();
                newRow["COL2"] = m_viewData[2, m_nRow].Value.ToString();
                newRow["COL3"] = m_viewData[3, m_nRow].Value.ToString();
                newRow["COL4"] = m_viewData[4, m_nRow].Value.ToString();
                newRow["COL5"] = m_viewData[5, m_nRow].Value.ToString();
                newRow["COL6"] = m_viewData[6, m_nRow].Value.ToString();
                newRow["COL7"] = m_viewData[7, m_nRow].Value.ToString();
                newRow["COL8"] = m_viewData[8, m_nRow].Value.ToString();
                newRow["COL9"] = m_viewData[9, m_nRow].Value.ToString();
                newRow["COL10"] = m_viewData[10, m_nRow].Value.ToString();
                newRow["COL11"] = m_viewData[11, m_nRow].Value.ToString();
                newRow["COL12"] = m_viewData[12, m_nRow].Value.ToString();
                newRow["COL13"] = m_viewData[13, m_nRow].Value.ToString();
                newRow["COL14"] = m_viewData[14, m_nRow].Value.ToString();
                newRow["COL15"] = m_viewData[15, m_nRow].Value.ToString();
                // NewRow only creates a row matching the table's schema; the row joins the table,
                // and so reaches the report, only once it is added here.
                m_BaseTable.Rows.Add(newRow);
            }

            Torvono.HistoryPrinter.crLogBook Refreport = new Torvono.HistoryPrinter.crLogBook();
            // The report is bound to the whole dataset, and its own definition chooses which
            // table, here dtLogBook_1, it reads.
            Refreport.SetDataSource(m_dsRecord);

            CrystalDecisions.CrystalReports.Engine.TextObject tObject;
            // Text objects are fetched by their name in the report definition. Because of the "as"
            // cast, a missing name or an object of another kind gives null, and setting Text on it
            // throws.
            tObject = Refreport.ReportDefinition.ReportObjects["Text33"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The title is the log-book text from settings with "(1)" appended, which tells this
            // report apart from the "(2)" one built by Exec_Print_TabIndex_09_02.
            tObject.Text = Torvono.Properties.Settings.Default.frmLogBook + "(1)";

            tObject = Refreport.ReportDefinition.ReportObjects["Text17"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            String m_sUnit = "";
            // The glucose unit setting is stored as an int and compared with the MmolUnit enum
            // value; any other value, not only a mg/dL value, falls to the " (mg/dL)" suffix.
            if (Torvono.Properties.Settings.Default.glucoseUnit == (int)Torvono.Record.GlucoseUnit.MmolUnit)
            {
                m_sUnit = " (mmol/L)";
            }
            else
            {
                m_sUnit = " (mg/dL)";
            }
            tObject.Text = Torvono.Properties.Settings.Default.frmBG + m_sUnit;

            tObject = Refreport.ReportDefinition.ReportObjects["Text18"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Each period heading has two lines, the settings text, then "\r\n", then the current
            // text of the matching label on this form, so whatever those labels show at print time
            // appears in the report.
            tObject.Text = Torvono.Properties.Settings.Default.frmNight + "\r\n" + labelNight.Text;
            tObject = Refreport.ReportDefinition.ReportObjects["Text19"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBreakfast + "\r\n" + labelBreakfast.Text;

            tObject = Refreport.ReportDefinition.ReportObjects["Text20"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmLunch + "\r\n" + labelLunch.Text;

            tObject = Refreport.ReportDefinition.ReportObjects["Text21"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmDinner + "\r\n" + labelDinner.Text;

            tObject = Refreport.ReportDefinition.ReportObjects["Text22"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmEvening + "\r\n" + labelEvening.Text;

            // Text1 gets the date heading, and Text2 to Text16 repeat BG, Carbo and Bolus five
            // times, giving three sub-headings under each of the five period headings.
            tObject = Refreport.ReportDefinition.ReportObjects["Text1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmDate;
            tObject = Refreport.ReportDefinition.ReportObjects["Text2"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text3"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text4"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text5"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text6"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text7"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text8"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text9"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text10"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text11"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text12"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text13"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text14"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text15"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text16"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;

            History_Print m_Printer = new History_Print();
            // The printer form takes the report through its m_oReportSource field, which must be
            // set before ShowDialog for the dialog to have a report to show.
            m_Printer.m_oReportSource = Refreport;
            // ShowDialog is modal, so this method does not return until the print dialog has
            // closed.
            m_Printer.ShowDialog();
        }


        /// <summary>
        /// Builds the second log-book report from dataGridView6 into dtLogBook_2, using
        /// crLogBook_Sub in place of crLogBook. Here grid columns 1 to 15 are parsed as numbers and
        /// written with one decimal, while column 0 is copied as it stands.
        /// </summary>
        private void Exec_Print_TabIndex_09_02()
        {
            DataGridView m_viewData = dataGridView6;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtLogBook_2"];
            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString();
                // float.Parse uses the current culture, so the cell text must use this culture's
                // decimal separator; text that is not a number throws FormatException. Example: a
                // cell holding 5.47 is stored as "5.5", and one holding 6 as "6.0".
                newRow["COL1"] = float.Parse(m_viewData[1, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL2"] = float.Parse(m_viewData[2, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL3"] = float.Parse(m_viewData[3, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL4"] = float.Parse(m_viewData[4, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL5"] = float.Parse(m_viewData[5, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL6"] = float.Parse(m_viewData[6, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL7"] = float.Parse(m_viewData[7, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL8"] = float.Parse(m_viewData[8, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL9"] = float.Parse(m_viewData[9, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL10"] = float.Parse(m_viewData[10, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL11"] = float.Parse(m_viewData[11, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL12"] = float.Parse(m_viewData[12, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL13"] = float.Parse(m_viewData[13, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL14"] = float.Parse(m_viewData[14, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL15"] = float.Parse(m_viewData[15, m_nRow].Value.ToString()).ToString("0.0");
                m_BaseTable.Rows.Add(newRow);
            }

            // This report class numbers its text objects differently from crLogBook, so the names
            // used below are not interchangeable with those in Exec_Print_TabIndex_09_01.
            Torvono.HistoryPrinter.crLogBook_Sub Refreport = new Torvono.HistoryPrinter.crLogBook_Sub();
            Refreport.SetDataSource(m_dsRecord);

            CrystalDecisions.CrystalReports.Engine.TextObject tObject;
            tObject = Refreport.ReportDefinition.ReportObjects["Text33"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Suffix "(2)" sets this report's title apart from the first log-book report.
            tObject.Text = Torvono.Properties.Settings.Default.frmLogBook + "(2)";

            // In this report Text18 holds the glucose heading with its unit, and the period
            // headings start at Text19, one object later than in the first report.
            tObject = Refreport.ReportDefinition.ReportObjects["Text18"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            String m_sUnit = "";
            if (Torvono.Properties.Settings.Default.glucoseUnit == (int)Torvono.Record.GlucoseUnit.MmolUnit)
            {
                m_sUnit = " (mmol/L)";
            }
            else
            {
                m_sUnit = " (mg/dL)";
            }
            tObject.Text = Torvono.Properties.Settings.Default.frmBG + m_sUnit;

            tObject = Refreport.ReportDefinition.ReportObjects["Text19"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmNight + "\r\n" + labelNight.Text;

            tObject = Refreport.ReportDefinition.ReportObjects["Text20"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBreakfast + "\r\n" + labelBreakfast.Text;

            tObject = Refreport.ReportDefinition.ReportObjects["Text21"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmLunch + "\r\n" + labelLunch.Text;

            // Dinner uses Text23 here, while Text22 still takes the evening heading below, so the
            // order of names is not continuous.
            tObject = Refreport.ReportDefinition.ReportObjects["Text23"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmDinner + "\r\n" + labelDinner.Text;

            tObject = Refreport.ReportDefinition.ReportObjects["Text22"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmEvening + "\r\n" + labelEvening.Text;

            tObject = Refreport.ReportDefinition.ReportObjects["Text1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Text1 gets the statistics text from settings, where the first report puts the date
            // heading; Text2 to Text16 follow the same BG, Carbo, Bolus pattern.
            tObject.Text = Torvono.Properties.Settings.Default.frmStatistics;
            tObject = Refreport.ReportDefinition.ReportObjects["Text2"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text3"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text4"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text5"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text6"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text7"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text8"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text9"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text10"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text11"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text12"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text13"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;
            tObject = Refreport.ReportDefinition.ReportObjects["Text14"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBG;
            tObject = Refreport.ReportDefinition.ReportObjects["Text15"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmCarbo;
            tObject = Refreport.ReportDefinition.ReportObjects["Text16"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            tObject.Text = Torvono.Properties.Settings.Default.frmBolus;

            History_Print m_Printer = new History_Print();
            m_Printer.m_oReportSource = Refreport;
            m_Printer.ShowDialog();
        }

        /// <summary>
        /// Asks for a target .xls file, then exports the grid belonging to the tab that is
        /// currently selected. The dialog's result is not checked; the code relies on FileName
        /// staying empty when no file is picked.
        /// </summary>
        private void btnExcelExport_Click(object sender, System.EventArgs e)
        {
            String m_sSaveFileName = "";
            SaveFileDialog m_SFD = new SaveFileDialog();
            m_SFD.Filter = "Excel files (*.xls)|*.xls";
            m_SFD.Title = "Export in Excel format";
            // A newly created SaveFileDialog starts with an empty FileName, so cancelling leaves
            // it empty and the check below stops the export.
            m_SFD.ShowDialog();

            m_sSaveFileName = m_SFD.FileName;
            if (m_sSaveFileName == "") { return; }
            // The tab index selects the export routine, from 0 to 9. Any other index matches no
            // case, and nothing is exported.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    Exec_Excel_Exports_TabIndex_00(m_sSaveFileName);
                    break;
                case 1:
                    Exec_Excel_Exports_TabIndex_01(m_sSaveFileName);
                    break;
                case 2:
                    Exec_Excel_Exports_TabIndex_02(m_sSaveFileName);
                    break;
                case 3:
                    Exec_Excel_Exports_TabIndex_03(m_sSaveFileName);
                    break;
                case 4:
                    Exec_Excel_Exports_TabIndex_04(m_sSaveFileName);
                    break;
                case 5:
                    Exec_Excel_Exports_TabIndex_05(m_sSaveFileName);
                    break;
                case 6:
                    Exec_Excel_Exports_TabIndex_06(m_sSaveFileName);
                    break;
                case 7:
                    Exec_Excel_Exports_TabIndex_07(m_sSaveFileName);
                    break;
                case 8:
                    Exec_Excel_Exports_TabIndex_08(m_sSaveFileName);
                    break;
                case 9:
                    Exec_Excel_Exports_TabIndex_09(m_sSaveFileName);
                    break;
            }
        }

        /// <summary>
        /// Exports the alarm grid to Excel with three columns: the time text from grid column 0,
        /// the text from grid column 5 and the number from grid column 6. Grid columns 1 to 4 are
        /// not exported.
        /// </summary>
        private void Exec_Excel_Exports_TabIndex_00(String sSaveFileName)
        {
            DataGridView m_viewData = dataGridViewAlarm;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtAlarms"];
            // Column types are changed while the new table is still empty, before any row is
            // added. Values assigned as strings below are then converted to DateTime, String and
            // Decimal when stored, so text that cannot be read as that type makes the assignment
            // throw.
            m_BaseTable.Columns[0].DataType = System.Type.GetType("System.DateTime");
            m_BaseTable.Columns[1].DataType = System.Type.GetType("System.String");
            m_BaseTable.Columns[2].DataType = System.Type.GetType("System.Decimal");
            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                // The last three characters of the cell's text are dropped before conversion to
                // DateTime; for example, a 19-character value keeps its first 16. Text shorter
                // than three characters makes Substring throw ArgumentOutOfRangeException.
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString().Substring(0, m_viewData[0, m_nRow].Value.ToString().Length - 3);
                // Grid columns are picked here by position, 5 and 6 into COL1 and COL2, so a
                // change to the grid's column order changes what is exported.
                newRow["COL1"] = m_viewData[5, m_nRow].Value.ToString();
                // The value is rounded to one decimal as text, for example 12.34 becomes "12.3",
                // and then stored in the Decimal column.
                newRow["COL2"] = float.Parse(m_viewData[6, m_nRow].Value.ToString()).ToString("0.0");
                m_BaseTable.Rows.Add(newRow);
            }

            // The grid's header text is copied into each column's Caption, and the table goes to
            // ExcelExport with those captions set.
            m_BaseTable.Columns["COL0"].Caption = m_viewData.Columns[0].HeaderText;
            m_BaseTable.Columns["COL1"].Caption = m_viewData.Columns[5].HeaderText;
            m_BaseTable.Columns["COL2"].Caption = m_viewData.Columns[6].HeaderText;
            // The finished table is passed to ExcelExport with the chosen path, false and an empty
            // string.
            ExcelExport(m_BaseTable,sSaveFileName,false,"");
        }


        /// <summary>
        /// Exports the blood glucose grid, with time and value columns, into dtBloodGlucose.
        /// </summary>
        private void Exec_Excel_Exports_TabIndex_01(String sSaveFileName)
        {
            DataGridView m_viewData = dataGridViewBG;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtBloodGlucose"];
            // DateTime and Decimal types are set on the empty table, so the string values below
            // are converted when assigned.
            m_BaseTable.Columns[0].DataType = System.Type.GetType("System.DateTime");
            m_BaseTable.Columns[1].DataType = System.Type.GetType("System.Decimal");
            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                // Unlike the other exports, the full time text is stored here with no characters
                // cut off, and it must parse as a DateTime as it stands.
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString();
                // The value is stored without rounding; its text must parse as a Decimal, or the
                // assignment throws.
                newRow["COL1"] = m_viewData[1, m_nRow].Value.ToString();
                m_BaseTable.Rows.Add(newRow);
            }

            m_BaseTable.Columns["COL0"].Caption = m_viewData.Columns[0].HeaderText;
            m_BaseTable.Columns["COL1"].Caption = m_viewData.Columns[1].HeaderText;
            ExcelExport(m_BaseTable, sSaveFileName, false, "");
        }

        /// <summary>
        /// Exports the bolus grid in four columns: time, two text columns, and an amount rounded to
        /// two decimals.
        /// </summary>
        private void Exec_Excel_Exports_TabIndex_02(String sSaveFileName)
        {
            DataGridView m_viewData = dataGridViewBolus;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtBolus"];
            m_BaseTable.Columns[0].DataType = System.Type.GetType("System.DateTime");
            m_BaseTable.Columns[1].DataType = System.Type.GetType("System.String");
            m_BaseTable.Columns[2].DataType = System.Type.GetType("System.String");
            m_BaseTable.Columns[3].DataType = System.Type.GetType("System.Decimal");
            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                // Three trailing characters are cut from the time text, as in the alarm export.
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString().Substring(0, m_viewData[0, m_nRow].Value.ToString().Length - 3);
                newRow["COL1"] = m_viewData[1, m_nRow].Value.ToString();
                newRow["COL2"] = m_viewData[2, m_nRow].Value.ToString();
                // Two decimals here, where most exports use one; for example, 1.234 becomes "1.23"
                // before it is stored as a Decimal.
                newRow["COL3"] = float.Parse(m_viewData[3, m_nRow].Value.ToString()).ToString("0.00");
                m_BaseTable.Rows.Add(newRow);
            }
            // Captions come from grid headers 0 to 3 and match COL0 to COL3 in order.
            m_BaseTable.Columns["COL0"].Caption = m_viewData.Columns[0].HeaderText;
            m_BaseTable.Columns["COL1"].Caption = m_viewData.Columns[1].HeaderText;
            m_BaseTable.Columns["COL2"].Caption = m_viewData.Columns[2].HeaderText;
            m_BaseTable.Columns["COL3"].Caption = m_viewData.Columns[3].HeaderText;

            ExcelExport(m_BaseTable, sSaveFileName, false, "");
        }

        /// <summary>
        /// Exports the basal grid: shortened time text and a rate rounded to two decimals.
        /// </summary>
        private void Exec_Excel_Exports_TabIndex_03(String sSaveFileName)
        {
            DataGridView m_viewData = dataGridViewBasal;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtBasal"];
            m_BaseTable.Columns[0].DataType = System.Type.GetType("System.DateTime");
            m_BaseTable.Columns[1].DataType = System.Type.GetType("System.Decimal");

            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString().Substring(0, m_viewData[0, m_nRow].Value.ToString().Length - 3);
                // Uses the same two-decimal rounding as the bolus amount, so 0.875 is stored as
                // "0.88" or "0.87" depending on how float holds that value.
                newRow["COL1"] = float.Parse(m_viewData[1, m_nRow].Value.ToString()).ToString("0.00");
                m_BaseTable.Rows.Add(newRow);
            }
            m_BaseTable.Columns["COL0"].Caption = m_viewData.Columns[0].HeaderText;
            m_BaseTable.Columns["COL1"].Caption = m_viewData.Columns[1].HeaderText;
            ExcelExport(m_BaseTable, sSaveFileName, false, "");
        }

        /// <summary>
        /// Exports the carbohydrate grid: shortened time text and the amount as shown in the grid.
        /// </summary>
        private void Exec_Excel_Exports_TabIndex_04(String sSaveFileName)
        {
            DataGridView m_viewData = dataGridViewCarbo;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtCarbohydrate"];
            m_BaseTable.Columns[0].DataType = System.Type.GetType("System.DateTime");
            m_BaseTable.Columns[1].DataType = System.Type.GetType("System.Decimal");

            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString().Substring(0, m_viewData[0, m_nRow].Value.ToString().Length - 3);
                // The amount is copied without parsing or rounding and is converted to Decimal
                // only when stored, so the grid text must be in a format Decimal can read.
                newRow["COL1"] = m_viewData[1, m_nRow].Value.ToString();
                m_BaseTable.Rows.Add(newRow);
            }

            m_BaseTable.Columns["COL0"].Caption = m_viewData.Columns[0].HeaderText;
            m_BaseTable.Columns["COL1"].Caption = m_viewData.Columns[1].HeaderText;
            ExcelExport(m_BaseTable, sSaveFileName, false, "");
        }


        /// <summary>
        /// Exports the daily totals grid, dataGridView3, as a date column and three numbers each
        /// rounded to one decimal.
        /// </summary>
        private void Exec_Excel_Exports_TabIndex_05(String sSaveFileName)
        {
            DataGridView m_viewData = dataGridView3;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtDailyTotal"];
            // One DateTime column and three Decimal columns are set before any row exists.
            m_BaseTable.Columns[0].DataType = System.Type.GetType("System.DateTime");
            m_BaseTable.Columns[1].DataType = System.Type.GetType("System.Decimal");
            m_BaseTable.Columns[2].DataType = System.Type.GetType("System.Decimal");
            m_BaseTable.Columns[3].DataType = System.Type.GetType("System.Decimal");
            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                // Three characters are trimmed from the end of the date text here too, before it
                // is stored as a DateTime.
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString().Substring(0, m_viewData[0, m_nRow].Value.ToString().Length - 3);
                // Each of the three totals goes through float.Parse and one-decimal formatting;
                // for example, 35.46 becomes "35.5".
                newRow["COL1"] = float.Parse(m_viewData[1, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL2"] = float.Parse(m_viewData[2, m_nRow].Value.ToString()).ToString("0.0");
                newRow["COL3"] = float.Parse(m_viewData[3, m_nRow].Value.ToString()).ToString("0.0");
                m_BaseTable.Rows.Add(newRow);
            }
            m_BaseTable.Columns["COL0"].Caption = m_viewData.Columns[0].HeaderText;
            m_BaseTable.Columns["COL1"].Caption = m_viewData.Columns[1].HeaderText;
            m_BaseTable.Columns["COL2"].Caption = m_viewData.Columns[2].HeaderText;
            m_BaseTable.Columns["COL3"].Caption = m_viewData.Columns[3].HeaderText;

            ExcelExport(m_BaseTable, sSaveFileName, false, "");
        }

        /// <summary>
        /// Exports the suspend grid, dataGridView4, as shortened time text and one text column.
        /// </summary>
        private void Exec_Excel_Exports_TabIndex_06(String sSaveFileName)
        {
            DataGridView m_viewData = dataGridView4;

            if (m_viewData.Rows.Count == 0) { return; }

            Torvono.HistoryPrinter.dsHistory m_dsRecord = new Torvono.HistoryPrinter.dsHistory();
            DataTable m_BaseTable;
            m_BaseTable = m_dsRecord.Tables["dtSuspend"];
            m_BaseTable.Columns[0].DataType = System.Type.GetType("System.DateTime");
            // The second column stays a String, so grid column 1 is copied as text without any
            // conversion.
            m_BaseTable.Columns[1].DataType = System.Type.GetType("System.String");
            
            for (int m_nRow = 0; m_nRow < m_viewData.Rows.Count; m_nRow++)
            {
                DataRow newRow = m_BaseTable.NewRow();
                // The time text has its last three characters cut before the DateTime conversion,
                // as in the other time-based exports.
                newRow["COL0"] = m_viewData[0, m_nRow].Value.ToString().Substring(0, m_viewData[0, m_nRow].Value.ToString().Length - 3);
                newRow["COL1"] = m_viewData[1, m_nRow].Value.ToString();
                m_BaseTable.Rows.Add(newRow);
            }

            // Captions copy the grid headers so that ExcelExport gets them along with the table.
            m_BaseTable.Columns["COL0"].Caption = m_viewData.Columns[0].HeaderText;
            m_BaseTable.Columns["COL1"].Caption = m_viewData.Columns[1].HeaderText;
            ExcelExport(m_BaseTable, sSaveFileName, false, "");
        }
    }
}
