namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crDailyTotal.
	/// </summary>
	public class crDailyTotal: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crDailyTotal()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crDailyTotal.rpt";
			}
			set
			{
				// do nothing
			}
		}

		public override bool NewGenerator 
		{
			get 
			{ 
				return true; 
			}
			set
			{
				// do nothing
			}
		}

		public override string FullResourceName
		{
			get
			{
				return "Torvono.HistoryPrinter.crDailyTotal.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
