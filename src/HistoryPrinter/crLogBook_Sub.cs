namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crLogBook_Sub.
	/// </summary>
	public class crLogBook_Sub: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crLogBook_Sub()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "crLogBook_Sub.rpt";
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
				return "Torvono.HistoryPrinter.crLogBook_Sub.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
