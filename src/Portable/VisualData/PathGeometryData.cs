/*
 * A path geometry made of an ordered list of figures. Serialization, viewport scaling and point
 * extraction are each passed on figure by figure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PathGeometryData : GeometryData
	{
		public PathGeometryData()
		{
			// Figures starts empty, so a new path serializes as "figures: []" and yields no point
			// lists.
			this.Figures = new List<PathFigureData>();
		}
		public override string Type
		{
			get { return "Path"; }
		}

		public List<PathFigureData> Figures { get; set; }

		protected override string SerializeOverride()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("figures: [");
			for (var i = 0; i < this.Figures.Count; i++)
			{
				if (i != 0) { builder.Append(", "); }
				builder.Append(this.Figures[i].Serialize());
			}
			builder.AppendLine("]");
			return builder.ToString();
		}

        public override void ScaleByViewport(RectData viewport)
        {
            foreach (var figure in this.Figures)
            {
                figure.ScaleByViewport(viewport);
            }
        }

		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			// Each figure appends its own point lists to the shared output, in figure order, using
			// the same settings.
			for (var fi = 0; fi < this.Figures.Count; fi++)
			{
				this.Figures[fi].GetPointsOverride(points, settings);
			}
		}

	}
}
