/*
 * A strongly typed Crystal Reports document bound to the crBasal.rpt resource that exposes the
 * report's first five sections by position.
 */
using System.ComponentModel;

namespace Torvono.HistoryPrinter
{
	/// <summary>
	/// Summary description for crBasal.
	/// </summary>
	public class crBasal: CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public crBasal()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Setters in this class ignore their value, so these resource names are fixed.
				return "crBasal.rpt";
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
				// Always true; the setter ignores its value.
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
				// The namespace-qualified form of ResourceName.
				return "Torvono.HistoryPrinter.crBasal.rpt";
			}
			set
			{
				// do nothing
			}
		}


		#region Visible Section

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
	{
		get
		{
			// Sections are indexed from zero, so Section1 is Sections[0] and Section5 is
			// Sections[4]. Each getter reads ReportDefinition again on every call.
			return this.ReportDefinition.Sections[0];
		}
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2
	{
		get
		{
			return this.ReportDefinition.Sections[1];
		}
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section3
	{
		get
		{
			return this.ReportDefinition.Sections[2];
		}
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section4
	{
		get
		{
			return this.ReportDefinition.Sections[3];
		}
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section5
	{
		get
		{
			return this.ReportDefinition.Sections[4];
		}
	}

		#endregion
	}
}
