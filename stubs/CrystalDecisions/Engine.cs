// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): a report keeps
// its text objects by name and the DataSet it is given; no .rpt layout is loaded.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition definition = new ReportDefinition();
        internal DataSet DataSource;

        public ReportDefinition ReportDefinition
        {
            get { return definition; }
        }

        /// <summary>
        /// Only keeps the DataSet, while the Crystal engine binds its tables to the report's data
        /// tables.
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class ReportDefinition
    {
        private readonly ReportObjects reportObjects = new ReportObjects();
        private readonly Sections sections = new Sections();

        public ReportObjects ReportObjects
        {
            get { return reportObjects; }
        }

        public Sections Sections
        {
            get { return sections; }
        }
    }

    // Without a layout, a text object comes into being on its first lookup; the order is kept.
    public class ReportObjects
    {
        internal readonly List<TextObject> Items = new List<TextObject>();

        public ReportObject this[string name]
        {
            get
            {
                TextObject item = Items.Find(o => o.Name == name);
                if (item == null)
                {
                    item = new TextObject(name);
                    Items.Add(item);
                }
                return item;
            }
        }
    }

    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index) items.Add(new Section());
                return items[index];
            }
        }
    }

    public class Section
    {
    }

    public class ReportObject
    {
        internal readonly string Name;

        internal ReportObject(string name)
        {
            Name = name;
        }
    }

    public class TextObject : ReportObject
    {
        internal TextObject(string name) : base(name)
        {
        }

        public string Text { get; set; }
    }
}
