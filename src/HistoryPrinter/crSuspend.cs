namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crSuspend.
	/// </summary>
	public class crSuspend: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crSuspend()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crSuspend.rpt";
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
				return "Torvono.HistoryPrinter.crSuspend.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
