/*
 * Builds a dataset of eleven named tables, each holding only string columns named from a shared
 * list, and defines enums giving each field's position in those tables and in the history grids.
 * The constructor calls AddTable once per table with a column count, and AddTable takes that many
 * names from the front of History_Table_Column.
 */
using System.Data;

namespace Torvono.HistoryPrinter
{
    /// <summary>
    /// The dataset the history reports print from. Every column is text named COL0, COL1, ...;
    /// the Excel export retypes columns while a table is still empty.
    /// </summary>
    public class dsHistory : DataSet
    {
        /// <summary>
        /// Sixteen names cap every table at 16 columns; asking AddTable for more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] History_Table_Column = {
            "COL0", "COL1", "COL2", "COL3", "COL4", "COL5", "COL6", "COL7",
            "COL8", "COL9", "COL10", "COL11", "COL12", "COL13", "COL14", "COL15" };

        public dsHistory()
        {
            this.DataSetName = "dsHistory";
            AddTable("dtAlarms", 3);
            AddTable("dtBloodGlucose", 2);
            AddTable("dtBolus", 4);
            AddTable("dtBasal", 2);
            AddTable("dtCarbohydrate", 2);
            AddTable("dtDailyTotal", 4);
            AddTable("dtSuspend", 2);
            // Thirteen columns match the thirteen members of TABLE_DAILY_OVERVIEW, positions 0 to
            // 12.
            AddTable("dtDailyOverview", 13);
            AddTable("dtRefill", 2);
            // Both log book tables use all sixteen names.
            AddTable("dtLogBook_1", 16);
            AddTable("dtLogBook_2", 16);
        }

        private void AddTable(string name, int columns)
        {
            // Tables.Add throws DuplicateNameException if a table of that name is already in the
            // dataset, so each name may be added only once.
            DataTable table = this.Tables.Add(name);
            // For example, a count of 3 adds COL0, COL1 and COL2.
            for (int i = 0; i < columns; i++)
            {
                table.Columns.Add(History_Table_Column[i], typeof(string));
            }
        }
    }

    // Column positions in the dsHistory tables (TABLE_*) and in the History grids (COLUMN_INDEX_*).
    public enum TABLE_ALARM { DATE_TIME = 0, TYPE = 1, REMAINED = 2 }
    /// <summary>
    /// Alarm positions differ between table and grid, with TYPE at 1 in the table but 5 in the
    /// grid, so copying must map through both enums.
    /// </summary>
    public enum COLUMN_INDEX_ALARM { DATE_TIME = 0, TYPE = 5, REMAINED = 6 }
    public enum TABLE_BLOOD_GLUCOSE { DATE_TIME = 0, VALUE = 1 }
    public enum COLUMN_INDEX_BLOOD_GLUCOSE { DATE_TIME = 0, VALUE = 1 }
    public enum TABLE_BOLUS { DATE_TIME = 0, TYPE = 1, BOLUS_COMMAND = 2, BOLUS_DELIVERY = 3 }
    public enum COLUMN_INDEX_BOLUS { DATE_TIME = 0, TYPE = 1, BOLUS_COMMAND = 2, BOLUS_DELIVERY = 3 }
    public enum TABLE_BASAL { DATE_TIME = 0, DELIVERY = 1 }
    public enum COLUMN_INDEX_BASAL { DATE_TIME = 0, DELIVERY = 1 }
    public enum TABLE_CARBOHYDRATE { DATE_TIME = 0, CARBOHYDRATE = 1 }
    public enum COLUMN_INDEX_CARBO { DATE_TIME = 0, CARBO = 1 }
    public enum TABLE_DAILY_TOTAL { DATE = 0, BASAL = 1, BOLUS = 2, TDD = 3 }
    public enum COLUMN_INDEX_DAILY_TOTAL { DATE = 0, BASAL = 1, BOLUS = 2, TDD = 3 }
    public enum TABLE_SUSPEND { DATE_TIME = 0, VALUE = 1 }
    public enum COLUMN_INDEX_SUSPEND { DATE_TIME = 0, VALUE = 1 }
    public enum TABLE_DAILY_OVERVIEW { DATE = 0, AVG_BG = 1, STD_BG = 2, MIN_BG = 3, MAX_BG = 4, READING = 5, NORMAL_BG = 6, TDD = 7, BOLUS = 8, BOLUS_CALCULATION = 9, BASAL = 10, CARBO = 11, CARBO_COUNTING = 12 }
    public enum COLUMN_INDEX_DAILY_OVERVIEW { DATE = 0, AVG_BG = 1, STD_BG = 2, MIN_BG = 3, MAX_BG = 4, READING = 5, NORMAL_BG = 6, TDD = 7, BOLUS = 8, BOLUS_CALCULATION = 9, BASAL = 10, CARBO = 11, CARBO_COUNTING = 12 }
    public enum TABLE_REFILL { DATE_TIME = 0, VALUE = 1 }
    public enum COLUMN_INDEX_REFILL { DATE_TIME = 0, VALUE = 1 }
}
