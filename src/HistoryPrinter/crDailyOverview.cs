namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crDailyOverview.
	/// </summary>
	public class crDailyOverview: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crDailyOverview()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crDailyOverview.rpt";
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
				return "Torvono.HistoryPrinter.crDailyOverview.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
