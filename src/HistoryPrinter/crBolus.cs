namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crBolus.
	/// </summary>
	public class crBolus: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crBolus()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crBolus.rpt";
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
				return "Torvono.HistoryPrinter.crBolus.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
