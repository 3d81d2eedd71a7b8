/*
 * Abstract base for drawable primitives. It owns the name, tags and appearance, runs point
 * extraction through GetPoints, scales the appearance before any subclass coordinates and frames
 * serialization. Subclasses provide the type, the points and the extra serialized members.
 */
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.VisualData
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public abstract class PrimitiveVisualData : IVisualData
    {
        public abstract string Type { get; }
        /// <summary>
        /// This constructor leaves Name, Tags and Appearance null. The named constructor is the one
        /// that creates empty tags and a fresh appearance.
        /// </summary>
        protected PrimitiveVisualData()
        {
        }
        protected PrimitiveVisualData(string name)
        {
            this.Name = name;
            this.Tags = new ShapeTags();
            this.Appearance = new PrimitiveAppearanceData();
        }
        public PrimitiveAppearanceData Appearance { get; set; }
        public ShapeTags Tags { get; set; }
        public string Name { get; set; }
        public abstract void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings);
        public virtual void ScaleByViewport(RectData viewport)
        {
            this.Appearance.ScaleByViewport(viewport);
        }

        /// <summary>
        /// GetPoints creates the outer list and lets the subclass append one inner list per segment
        /// or figure, so callers never pass their own list.
        /// </summary>
        public List<List<PointData>> GetPoints(GetPointsSettings settings)
        {
            var retVal = new List<List<PointData>>();
            this.GetPointsOverride(retVal, settings);
            return retVal;
        }
        public string Serialize()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("{");
            builder.AppendLine("appearance: " + (this.Appearance != null ? this.Appearance.Serialize() : "null") + ", ");
            builder.AppendLine("tags: [");
            for (var i = 0; i < this.Tags.Count; i++)
            {
                if (i != 0) { builder.Append(", "); }
                builder.Append("\"" + this.Tags[i] + "\"");
            }
            builder.AppendLine("],");

            builder.AppendLine("type: \"" + this.Type + "\", ");
            builder.AppendLine("name: \"" + this.Name + "\", ");
            // Subclass members follow the name line, which already ends in a comma, so they join
            // the same object.
            builder.AppendLine(this.SerializeOverride());
            builder.AppendLine("}");
            return builder.ToString();
        }

        protected virtual string SerializeOverride()
        {
            return "";
        }
    }
}
