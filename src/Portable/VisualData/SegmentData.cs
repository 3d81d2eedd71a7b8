/*
 * Base for every path segment kind. Subclasses supply Type, scaling and point listing. Serialize
 * wraps their SerializeOverride text in braces after a type line, as in { type: "Line", point: ...
 * }.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public abstract class SegmentData : IVisualData
    {
		public abstract string Type { get; }

		public abstract void ScaleByViewport(RectData viewport);
        public abstract void GetPointsOverride(List<PointData> current, GetPointsSettings settings);

		public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
			sb.AppendLine("type: \"" + Type + "\", ");
            sb.AppendLine(SerializeOverride());
            sb.AppendLine("}");
            return sb.ToString();
        }

        protected virtual string SerializeOverride()
        {
            // Without an override, the serialized segment holds only its type line and an empty
            // line.
            return "";
        }
	}
}
