/*
 * Exports the form's history grids to spreadsheet files. Each export method reads one DataGridView
 * by row and column index and copies it into a typed table from a fresh dsHistory dataset. It sets
 * the column types before adding rows, so the copied cell text is converted, then copies the grid
 * header texts into the column captions. The table then goes to ExcelExport, which calls
 * ExcelWriter in a fixed nesting order of document, worksheet, row and cell. The logbook export
 * splits into two files, and its header suffix makes ExcelExport add two title rows. An empty grid
 * produces no file.
 */
namespace Torvono {
  using System;
  using System.Data;
  using System.Windows.Forms;
  public partial class History : Form {

    /// <summary>
    /// Column 0 becomes DateTime and columns 1 through 12 become Decimal. The grid must have at
    /// least 13 columns, and every cell must hold a value whose text converts to its column type;
    /// otherwise the row assignment throws. With zero rows, nothing is written.
    /// </summary>
    private void Exec_Excel_Exports_TabIndex_07(String sSaveFileName) {
      DataGridView dataGridView = this.dataGridViewDailyOverview;

      if (dataGridView.Rows.Count > 0) {
        HistoryPrinter.dsHistory ds = new HistoryPrinter.dsHistory();
        DataTable dt = ds.Tables["dtDailyOverview"];
        // The types are set on a newly created table before any row exists, because a DataColumn
        // refuses a type change once the table holds data. The strings assigned below are
        // converted into these types, so the rows carry dates and numbers rather than text.
        dt.Columns[0].DataType = System.Type.GetType("System.DateTime");
        dt.Columns[1].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[2].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[3].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[4].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[5].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[6].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[7].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[8].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[9].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[10].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[11].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[12].DataType = System.Type.GetType("System.Decimal");

        for (int row = 0; row < dataGridView.Rows.Count; row++) {
          DataRow dr = dt.NewRow();
          // Only the first ten characters of the cell text are kept, which drops anything after
          // them, such as a time part. A text shorter than ten characters throws
          // ArgumentOutOfRangeException.
          dr["COL0"] = ((dataGridView[0, row].Value.ToString()).Substring(0, 10));
          dr["COL1"] = (dataGridView[1, row].Value.ToString());
          dr["COL2"] = (dataGridView[2, row].Value.ToString());
          // Columns 3 and 4 are parsed as float and rounded to one decimal before the Decimal
          // column converts them; for example, 5.26 becomes "5.3". Both the parsing and the
          // formatting use the current culture.
          dr["COL3"] = (float.Parse(dataGridView[3, row].Value.ToString()).ToString("0.0"));
          dr["COL4"] = (float.Parse(dataGridView[4, row].Value.ToString()).ToString("0.0"));
          dr["COL5"] = (dataGridView[5, row].Value.ToString());
          dr["COL6"] = (dataGridView[6, row].Value.ToString());
          dr["COL7"] = (dataGridView[7, row].Value.ToString());
          dr["COL8"] = (dataGridView[8, row].Value.ToString());
          dr["COL9"] = (dataGridView[9, row].Value.ToString());
          dr["COL10"] = (dataGridView[10, row].Value.ToString());
          dr["COL11"] = (dataGridView[11, row].Value.ToString());
          dr["COL12"] = (dataGridView[12, row].Value.ToString());
          dt.Rows.Add(dr);
        }
        // ExcelExport writes each column's Caption as the header row. An unset Caption falls back
        // to the column name, such as COL0, so the grid header texts are copied in here.
        dt.Columns["COL0"].Caption = (dataGridView.Columns[0].HeaderText);
        dt.Columns["COL1"].Caption = (dataGridView.Columns[1].HeaderText);
        dt.Columns["COL2"].Caption = (dataGridView.Columns[2].HeaderText);
        dt.Columns["COL3"].Caption = (dataGridView.Columns[3].HeaderText);
        dt.Columns["COL4"].Caption = (dataGridView.Columns[4].HeaderText);
        dt.Columns["COL5"].Caption = (dataGridView.Columns[5].HeaderText);
        dt.Columns["COL6"].Caption = (dataGridView.Columns[6].HeaderText);
        dt.Columns["COL7"].Caption = (dataGridView.Columns[7].HeaderText);
        dt.Columns["COL8"].Caption = (dataGridView.Columns[8].HeaderText);
        dt.Columns["COL9"].Caption = (dataGridView.Columns[9].HeaderText);
        dt.Columns["COL10"].Caption = (dataGridView.Columns[10].HeaderText);
        dt.Columns["COL11"].Caption = (dataGridView.Columns[11].HeaderText);
        dt.Columns["COL12"].Caption = (dataGridView.Columns[12].HeaderText);
        // With no header suffix, the file holds only the caption row and the data rows.
        ExcelExport(dt, sSaveFileName, false);
      }
    }

    /// <summary>
    /// Exports the refill grid into a DateTime column and one Decimal column. The same rules for
    /// empty grids and type conversion apply as in the daily overview export.
    /// </summary>
    private void Exec_Excel_Exports_TabIndex_08(String sSaveFileName) {
      DataGridView dataGridView = this.dataGridViewRefill;

      if (dataGridView.Rows.Count > 0) {
        HistoryPrinter.dsHistory ds = new HistoryPrinter.dsHistory();
        DataTable dt = ds.Tables["dtRefill"];
        dt.Columns[0].DataType = System.Type.GetType("System.DateTime");
        dt.Columns[1].DataType = System.Type.GetType("System.Decimal");

        for (int row = 0; row < dataGridView.Rows.Count; row++) {
          DataRow dr = dt.NewRow();
          // The last three characters of the cell text are dropped, so a text ending in 08:15:42
          // ends in 08:15 before the DateTime conversion. A text shorter than three characters
          // throws.
          dr["COL0"] = ((dataGridView[0, row].Value.ToString()).Substring(0, (dataGridView[0, row].Value.ToString().Length - 3)));
          dr["COL1"] = (dataGridView[1, row].Value.ToString());
          dt.Rows.Add(dr);
        }
        dt.Columns["COL0"].Caption = (dataGridView.Columns[0].HeaderText);
        dt.Columns["COL1"].Caption = (dataGridView.Columns[1].HeaderText);
        ExcelExport(dt, sSaveFileName, false);
      }
    }

    /// <summary>
    /// Inserts a suffix before the last dot of the requested name: "log.xls" gives "log(1).xls" and
    /// "log(2).xls", and "log" gives "log(1)" and "log(2)". The two exports run one after the other
    /// and independently, so an empty second grid leaves only the first file.
    /// </summary>
    private void Exec_Excel_Exports_TabIndex_09(String sSaveFileName) {
      int iDot = sSaveFileName.LastIndexOf('.');
      String sBase = (iDot >= 0) ? sSaveFileName.Substring(0, iDot) : sSaveFileName;
      String sExt = (iDot >= 0) ? sSaveFileName.Substring(iDot) : "";

      Exec_Excel_Exports_TabIndex_09_01(sBase + "(1)" + sExt);
      Exec_Excel_Exports_TabIndex_09_02(sBase + "(2)" + sExt);
    }
    /// <summary>
    /// Column 0 is DateTime and the 15 following columns are Decimal, with each cell's text stored
    /// as it is. Passing "(1)" to ExcelExport adds it to the title and switches on the two extra
    /// header rows, whose period labels are laid out for these sixteen columns.
    /// </summary>
    private void Exec_Excel_Exports_TabIndex_09_01(String sSaveFileName) {
      DataGridView dataGridView = this.dataGridView5;

      if (dataGridView.Rows.Count > 0) {
        HistoryPrinter.dsHistory ds = new HistoryPrinter.dsHistory();
        DataTable dt = ds.Tables["dtLogBook_1"];
        dt.Columns[0].DataType = System.Type.GetType("System.DateTime");
        dt.Columns[1].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[2].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[3].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[4].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[5].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[6].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[7].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[8].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[9].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[10].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[11].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[12].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[13].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[14].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[15].DataType = System.Type.GetType("System.Decimal");
        for (int row = 0; row < dataGridView.Rows.Count; row++) {
          DataRow dr = dt.NewRow();
          dr["COL0"] = (dataGridView[0, row].Value.ToString());
          dr["COL1"] = (dataGridView[1, row].Value.ToString());
          dr["COL2"] = (dataGridView[2, row].Value.ToString());
          dr["COL3"] = (dataGridView[3, row].Value.ToString());
          dr["COL4"] = (dataGridView[4, row].Value.ToString());
          dr["COL5"] = (dataGridView[5, row].Value.ToString());
          dr["COL6"] = (dataGridView[6, row].Value.ToString());
          dr["COL7"] = (dataGridView[7, row].Value.ToString());
          dr["COL8"] = (dataGridView[8, row].Value.ToString());
          dr["COL9"] = (dataGridView[9, row].Value.ToString());
          dr["COL10"] = (dataGridView[10, row].Value.ToString());
          dr["COL11"] = (dataGridView[11, row].Value.ToString());
          dr["COL12"] = (dataGridView[12, row].Value.ToString());
          dr["COL13"] = (dataGridView[13, row].Value.ToString());
          dr["COL14"] = (dataGridView[14, row].Value.ToString());
          dr["COL15"] = (dataGridView[15, row].Value.ToString());
          dt.Rows.Add(dr);
        }
        dt.Columns["COL0"].Caption = (dataGridView.Columns[0].HeaderText);
        dt.Columns["COL1"].Caption = (dataGridView.Columns[1].HeaderText);
        dt.Columns["COL2"].Caption = (dataGridView.Columns[2].HeaderText);
        dt.Columns["COL3"].Caption = (dataGridView.Columns[3].HeaderText);
        dt.Columns["COL4"].Caption = (dataGridView.Columns[4].HeaderText);
        dt.Columns["COL5"].Caption = (dataGridView.Columns[5].HeaderText);
        dt.Columns["COL6"].Caption = (dataGridView.Columns[6].HeaderText);
        dt.Columns["COL7"].Caption = (dataGridView.Columns[7].HeaderText);
        dt.Columns["COL8"].Caption = (dataGridView.Columns[8].HeaderText);
        dt.Columns["COL9"].Caption = (dataGridView.Columns[9].HeaderText);
        dt.Columns["COL10"].Caption = (dataGridView.Columns[10].HeaderText);
        dt.Columns["COL11"].Caption = (dataGridView.Columns[11].HeaderText);
        dt.Columns["COL12"].Caption = (dataGridView.Columns[12].HeaderText);
        dt.Columns["COL13"].Caption = (dataGridView.Columns[13].HeaderText);
        dt.Columns["COL14"].Caption = (dataGridView.Columns[14].HeaderText);
        dt.Columns["COL15"].Caption = (dataGridView.Columns[15].HeaderText);
        ExcelExport(dt, sSaveFileName, false, "(1)");
      }
    }

    /// <summary>
    /// Column 0 stays String here, so its text is copied unchanged. Columns 1 to 15 are parsed as
    /// float and rounded to one decimal; for example, 7.04 becomes "7.0". An empty or non-numeric
    /// cell makes float.Parse throw.
    /// </summary>
    private void Exec_Excel_Exports_TabIndex_09_02(String sSaveFileName) {
      DataGridView dataGridView = this.dataGridView6;

      if (dataGridView.Rows.Count > 0) {
        HistoryPrinter.dsHistory ds = new HistoryPrinter.dsHistory();
        DataTable dt = ds.Tables["dtLogBook_2"];
        dt.Columns[0].DataType = System.Type.GetType("System.String");
        dt.Columns[1].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[2].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[3].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[4].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[5].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[6].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[7].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[8].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[9].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[10].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[11].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[12].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[13].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[14].DataType = System.Type.GetType("System.Decimal");
        dt.Columns[15].DataType = System.Type.GetType("System.Decimal");
        for (int row = 0; row < dataGridView.Rows.Count; row++) {
          DataRow dr = dt.NewRow();
          dr["COL0"] = (dataGridView[0, row].Value.ToString());
          dr["COL1"] = (float.Parse(dataGridView[1, row].Value.ToString()).ToString("0.0"));
          dr["COL2"] = (float.Parse(dataGridView[2, row].Value.ToString()).ToString("0.0"));
          dr["COL3"] = (float.Parse(dataGridView[3, row].Value.ToString()).ToString("0.0"));
          dr["COL4"] = (float.Parse(dataGridView[4, row].Value.ToString()).ToString("0.0"));
          dr["COL5"] = (float.Parse(dataGridView[5, row].Value.ToString()).ToString("0.0"));
          dr["COL6"] = (float.Parse(dataGridView[6, row].Value.ToString()).ToString("0.0"));
          dr["COL7"] = (float.Parse(dataGridView[7, row].Value.ToString()).ToString("0.0"));
          dr["COL8"] = (float.Parse(dataGridView[8, row].Value.ToString()).ToString("0.0"));
          dr["COL9"] = (float.Parse(dataGridView[9, row].Value.ToString()).ToString("0.0"));
          dr["COL10"] = (float.Parse(dataGridView[10, row].Value.ToString()).ToString("0.0"));
          dr["COL11"] = (float.Parse(dataGridView[11, row].Value.ToString()).ToString("0.0"));
          dr["COL12"] = (float.Parse(dataGridView[12, row].Value.ToString()).ToString("0.0"));
          dr["COL13"] = (float.Parse(dataGridView[13, row].Value.ToString()).ToString("0.0"));
          dr["COL14"] = (float.Parse(dataGridView[14, row].Value.ToString()).ToString("0.0"));
          dr["COL15"] = (float.Parse(dataGridView[15, row].Value.ToString()).ToString("0.0"));
          dt.Rows.Add(dr);
        }
        dt.Columns["COL0"].Caption = (dataGridView.Columns[0].HeaderText);
        dt.Columns["COL1"].Caption = (dataGridView.Columns[1].HeaderText);
        dt.Columns["COL2"].Caption = (dataGridView.Columns[2].HeaderText);
        dt.Columns["COL3"].Caption = (dataGridView.Columns[3].HeaderText);
        dt.Columns["COL4"].Caption = (dataGridView.Columns[4].HeaderText);
        dt.Columns["COL5"].Caption = (dataGridView.Columns[5].HeaderText);
        dt.Columns["COL6"].Caption = (dataGridView.Columns[6].HeaderText);
        dt.Columns["COL7"].Caption = (dataGridView.Columns[7].HeaderText);
        dt.Columns["COL8"].Caption = (dataGridView.Columns[8].HeaderText);
        dt.Columns["COL9"].Caption = (dataGridView.Columns[9].HeaderText);
        dt.Columns["COL10"].Caption = (dataGridView.Columns[10].HeaderText);
        dt.Columns["COL11"].Caption = (dataGridView.Columns[11].HeaderText);
        dt.Columns["COL12"].Caption = (dataGridView.Columns[12].HeaderText);
        dt.Columns["COL13"].Caption = (dataGridView.Columns[13].HeaderText);
        dt.Columns["COL14"].Caption = (dataGridView.Columns[14].HeaderText);
        dt.Columns["COL15"].Caption = (dataGridView.Columns[15].HeaderText);
        ExcelExport(dt, sSaveFileName, false, "(2)");
      }
    }

    /// <summary>
    /// Writes the table as one worksheet named Sheet1. The sheet holds the optional title rows,
    /// then one row of column captions, then one row per data row in table order. On any exception,
    /// the user chooses whether the whole file is written again from the start; Cancel ends the
    /// method without rethrowing.
    /// </summary>
    public static void ExcelExport(System.Data.DataTable data, string fileName, bool openAfter, string sHeader = "") {
      // Starting at Retry makes the loop run at least once. Success sets Cancel, and a failure
      // takes the user's answer, so only a Retry answer repeats the write.
      DialogResult tryAgain = DialogResult.Retry;
      while (tryAgain == DialogResult.Retry) {
        try {
          // The using block disposes the writer even when a write throws, and each pass of the
          // loop opens fileName with a new writer.
          using (ExcelWriter writer = new ExcelWriter(fileName)) {
            writer.WriteStartDocument();

            writer.WriteStartWorksheet("Sheet1");

            /// 데이터셋 테이블 헤더만 추가
            if (sHeader != "") {
              // The five labels are time ranges built from the saved hour settings. They chain end
              // to start: from midnight to timeDawn, then timeBreakfast, timeLunch and timeDinner,
              // and back to midnight.
              String sNight = "", sBreakfast = "", sLunch = "", sDinner = "", sEvening = "";
              // When mnuNew equals "Neu Patient", hours are printed with "#0" plus ":00"; for
              // example, timeDawn 6 gives a night range of "00:00 ~ 6:00". Otherwise each hour is
              // turned into text by static_getLabel, and the two midnight ends read "00:00 AM" and
              // "00:00 PM".
              if (Properties.Settings.Default.mnuNew == "Neu Patient") {
                sNight = "00:00 ~ " + string.Format("{0:#0}", Properties.Settings.Default.timeDawn) + ":00";
                sBreakfast = string.Format("{0:#0}", Properties.Settings.Default.timeDawn) + ":00 ~ " + string.Format("{0:#0}", Properties.Settings.Default.timeBreakfast) + ":00";
                sLunch = string.Format("{0:#0}", Properties.Settings.Default.timeBreakfast) + ":00 ~ " + string.Format("{0:#0}", Properties.Settings.Default.timeLunch) + ":00";
                sDinner = string.Format("{0:#0}", Properties.Settings.Default.timeLunch) + ":00 ~ " + string.Format("{0:#0}", Properties.Settings.Default.timeDinner) + ":00";
                sEvening = string.Format("{0:#0}", Properties.Settings.Default.timeDinner) + ":00 ~ 00:00";
              } else {
                sNight = "00:00 AM ~ " + static_getLabel(Properties.Settings.Default.timeDawn);
                sBreakfast = static_getLabel(Properties.Settings.Default.timeDawn) + " ~ " + static_getLabel(Properties.Settings.Default.timeBreakfast);
                sLunch = static_getLabel(Properties.Settings.Default.timeBreakfast) + " ~ " + static_getLabel(Properties.Settings.Default.timeLunch);
                sDinner = static_getLabel(Properties.Settings.Default.timeLunch) + " ~ " + static_getLabel(Properties.Settings.Default.timeDinner);
                sEvening = static_getLabel(Properties.Settings.Default.timeDinner) + " ~ 00:00 PM";
              }
              // The first extra row holds a single cell: the logbook title setting followed by the
              // suffix, such as "(1)".
              writer.WriteStartRow();
              writer.WriteExcelUnstyledCell(Properties.Settings.Default.frmLogBook + sHeader);
              writer.WriteEndRow();
              writer.WriteStartRow();
              // The second row has 14 cells: the glucose label, then each period label followed by
              // two empty cells, except the last label. The labels therefore sit above table
              // columns 0, 1, 4, 7, 10 and 13, so each period heads three of the sixteen data
              // columns.
              String sGlucose = "";
              // The unit text follows the glucoseUnit setting: the MmolUnit value gives
              // "(mmol/L)", and any other value gives "(mg/dL)".
              if (Properties.Settings.Default.glucoseUnit == (int)Record.GlucoseUnit.MmolUnit) { sGlucose = "(mmol/L)"; } else { sGlucose = "(mg/dL)"; }
              writer.WriteExcelUnstyledCell(Properties.Settings.Default.frmBG + sGlucose);
              writer.WriteExcelUnstyledCell(Properties.Settings.Default.frmNight + "(" + sNight + ")"); writer.WriteExcelUnstyledCell(""); writer.WriteExcelUnstyledCell("");
              writer.WriteExcelUnstyledCell(Properties.Settings.Default.frmBreakfast + "(" + sBreakfast + ")"); writer.WriteExcelUnstyledCell(""); writer.WriteExcelUnstyledCell("");
              writer.WriteExcelUnstyledCell(Properties.Settings.Default.frmLunch + "(" + sLunch + ")"); writer.WriteExcelUnstyledCell(""); writer.WriteExcelUnstyledCell("");
              writer.WriteExcelUnstyledCell(Properties.Settings.Default.frmDinner + "(" + sDinner + ")"); writer.WriteExcelUnstyledCell(""); writer.WriteExcelUnstyledCell("");
              writer.WriteExcelUnstyledCell(Properties.Settings.Default.frmEvening + "(" + sEvening + ")");
              writer.WriteEndRow();
            }

            // The caption row is written whether or not a suffix was given, with one cell per
            // column in the table's column order.
            writer.WriteStartRow();
            foreach (DataColumn column in data.Columns) {
              writer.WriteExcelUnstyledCell(column.Caption);
            }
            writer.WriteEndRow();

            /// 데이터셋 테이블 데이터를 출력할 때 처리하는 부분
            foreach (DataRow row in data.Rows) {
              writer.WriteStartRow();
              // ItemArray lists values in column order, so each cell gets the value as the table
              // stored it, converted to the column's type. A column never assigned yields DBNull.
              foreach (object value in row.ItemArray) {
                // Prints each value's runtime type to the console. GetType also works on DBNull,
                // so an unset cell does not fail at this point.
                Console.WriteLine(value.GetType().ToString());

                writer.WriteExcelAutoStyledCell(value);
              }
              writer.WriteEndRow();
            }
            writer.WriteEndWorksheet();

            // Only after the worksheet and document end calls and Close all succeed is tryAgain
            // set to Cancel, which ends the loop.
            writer.WriteEndDocument();
            writer.Close();
            tryAgain = DialogResult.Cancel;
          }
        } catch (Exception x) {
          // Exceptions from the writer, the settings or static_getLabel all land here. The message
          // box returns Retry or Cancel, and that answer decides whether the loop writes the file
          // again.
          tryAgain = MessageBox.Show(x.Message, "Excel Export", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk);
        }
      }
    }
  }
}
