/*
 * Abstract base for geometry descriptions: subclasses supply the type name, viewport scaling,
 * point extraction and extra members, and Serialize places those members after the quoted type
 * inside braces.
 */
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public abstract class GeometryData : IVisualData
	{
		public abstract string Type { get; }

        public abstract void ScaleByViewport(RectData viewport);

		public abstract void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings);

		public string Serialize()
		{
			return "{ type: \"" + this.Type + "\", " + this.SerializeOverride() + "}";
		}

		protected virtual string SerializeOverride()
		{
			return "";
		}
	}
}
