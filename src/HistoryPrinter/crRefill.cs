namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crRefill.
	/// </summary>
	public class crRefill: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crRefill()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crRefill.rpt";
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
				return "Torvono.HistoryPrinter.crRefill.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
