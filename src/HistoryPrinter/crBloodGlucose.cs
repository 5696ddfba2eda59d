namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crBloodGlucose.
	/// </summary>
	public class crBloodGlucose: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crBloodGlucose()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crBloodGlucose.rpt";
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
				return "Torvono.HistoryPrinter.crBloodGlucose.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
