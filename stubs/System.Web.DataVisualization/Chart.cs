// Plain stand-in for System.Web.UI.DataVisualization.Charting.Chart, written for this project.
// No chart renderer is rebuilt: the control takes its Series and ChartAreas from markup and
// renders a placeholder div with the text "Gràfic".
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace System.Web.UI.DataVisualization.Charting
{
    [ParseChildren(true), PersistChildren(false)]
    public class Chart : WebControl
    {
        private readonly SeriesCollection series = new SeriesCollection();
        private readonly ChartAreaCollection chartAreas = new ChartAreaCollection();

        public Chart() : base(HtmlTextWriterTag.Div)
        {
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SeriesCollection Series
        {
            get { return series; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ChartAreaCollection ChartAreas
        {
            get { return chartAreas; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText("Gràfic");
        }
    }

    public class Series
    {
        public string Name { get; set; }
        /// <summary>
        /// A plain string in this stub, where the library uses the SeriesChartType enum.
        /// </summary>
        public string ChartType { get; set; }
        public string ChartArea { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                    if (s.Name == name) return s;
                // An unknown name gives null here; the library's indexer throws ArgumentException
                // instead.
                return null;
            }
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
    }
}
