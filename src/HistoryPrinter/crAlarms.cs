namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crAlarms.
	/// </summary>
	public class crAlarms: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crAlarms()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crAlarms.rpt";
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
				return "Torvono.HistoryPrinter.crAlarms.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
