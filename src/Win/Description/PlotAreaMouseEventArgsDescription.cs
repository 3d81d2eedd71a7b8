/*
 * Describes a mouse event on a chart plot area, with the same shape as the button event
 * description except that it carries IsDuringManipulation in place of ManipulationOccurred.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class PlotAreaMouseEventArgsDescription : Description
    {
        private PointDescription _chartPosition;
        private PointDescription _plotAreaPosition;
        private bool _isDuringManipulation;
        /// <summary>
        /// Holds a reference to a series viewer description, stored as given; the setter does no
        /// checks, so null is accepted.
        /// </summary>
        private SeriesViewerDescription _viewer;
    
        public virtual string Type
        {
            get
            {
                return "PlotAreaMouseEventArgs";
            }
        }

        /// <summary>
        /// The client name is "chartPosition", while the dirty key is "ChartPosition", which is
        /// also the key of the metadata entry.
        /// </summary>
        [ClientName("chartPosition")]
        public PointDescription ChartPosition
        {
            get
            {
                return _chartPosition;
            }
		    set
		    {
			    _chartPosition = value;
                MarkDirty("ChartPosition");
		    }
        }

        [ClientName("plotAreaPosition")]
        public PointDescription PlotAreaPosition
        {
            get
            {
                return _plotAreaPosition;
            }
		    set
		    {
			    _plotAreaPosition = value;
                MarkDirty("PlotAreaPosition");
		    }
        }

        [ClientName("isDuringManipulation")]
        public bool IsDuringManipulation
        {
            get
            {
                return _isDuringManipulation;
            }
		    set
		    {
			    // Stores the flag and marks "IsDuringManipulation" dirty; the field is false until
			    // a value is assigned.
			    _isDuringManipulation = value;
                MarkDirty("IsDuringManipulation");
		    }
        }

        [ClientName("viewer")]
        public SeriesViewerDescription Viewer
        {
            get
            {
                return _viewer;
            }
		    set
		    {
			    _viewer = value;
                MarkDirty("Viewer");
		    }
        }
    }
}
