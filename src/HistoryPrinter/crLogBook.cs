namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crLogBook.
	/// </summary>
	public class crLogBook: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crLogBook()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crLogBook.rpt";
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
				return "Torvono.HistoryPrinter.crLogBook.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
