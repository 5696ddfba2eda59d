namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crCarbohydrate.
	/// </summary>
	public class crCarbohydrate: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crCarbohydrate()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crCarbohydrate.rpt";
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
				return "Torvono.HistoryPrinter.crCarbohydrate.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
