/*
 * A path primitive holding a list of geometries, built through AppearanceHelper from either a
 * graphics Path's data or a Line. It serializes the geometries into a data array, scales the
 * appearance offsets and then every geometry into viewport units, and collects the points of all
 * geometries into one shared output.
 */
using Infragistics.Portable.Graphics.Shapes;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PathVisualData : PrimitiveVisualData
	{
		public override string Type
		{
			get { return "Path"; }
		}

		public PathVisualData()
			: base("path1")
		{
			this.Data = new List<GeometryData>();
		}

		internal PathVisualData(string name, Infragistics.Portable.Graphics.Shapes.Path path)
			: base(name)
		{
			this.Data = AppearanceHelper.FromGeometry(path.Data);

			AppearanceHelper.GetShapeAppearance(this.Appearance, path);
		}

		internal PathVisualData(string name, Infragistics.Portable.Graphics.Shapes.Line line)
			: base(name)
		{
			// AppearanceHelper.FromLineData supplies the geometry list from the Line.
			this.Data = AppearanceHelper.FromLineData(line);

			AppearanceHelper.GetShapeAppearance(this.Appearance, line);
		}

		public List<GeometryData> Data { get; set; }

		protected override string SerializeOverride()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("data: [");
			for (var i = 0; i < this.Data.Count; i++)
			{
				if (i != 0) { builder.Append(", "); }
				// A missing geometry entry is written as null, so the array keeps its length.
				builder.Append(this.Data[i] != null ? this.Data[i].Serialize() : "null");
			}
			builder.AppendLine("]");
			return builder.ToString();
		}

        public override void ScaleByViewport(RectData viewport)
        {

            // Appearance offsets are scaled before the geometries. The two are independent, so the
            // order does not change the result.
            base.ScaleByViewport(viewport);
            foreach (var geometry in this.Data)
            {
                geometry.ScaleByViewport(viewport);
            }
        }

		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			for (var fi = 0; fi < this.Data.Count; fi++)
			{
				this.Data[fi].GetPointsOverride(points, settings);
			}
		}
	}
}
