/*
 * Resolves the paint for one fill or stroke of a parsed SVG node at draw time. A brush is None,
 * Inherits or carries its own Brush. Inherits asks the owning node to search its ancestors through
 * GetInheritedBrush, and the result then gets the owning node's fill-opacity or stroke-opacity,
 * chosen by AttributeType.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls
{
    internal class SVGBrush
    {
        #region Public Properties

        public Brush Brush { get; internal set; }

        public SVGBrushType BrushType { get; internal set; }

        /// <summary>
        /// Owning node, whose opacity values and ancestor chain drive GetBrush; the node's Fill and
        /// Stroke setters assign it.
        /// </summary>
        public SVGNode Node { get; internal set; }

        public SVGAttributeType AttributeType { get; internal set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// parentBrush is the caller's fallback, used when the ancestor lookup finds nothing or
        /// finds another Inherits brush. Returns null when this brush or the matched ancestor brush
        /// is None, so nothing is painted.
        /// </summary>
        public Brush GetBrush(Brush parentBrush)
        {
            switch (BrushType)
            {
                case SVGBrushType.Inherits:
                    {
                        if(Node != null)
                        {
                            SVGBrush inheritedBrush = Node.GetInheritedBrush(AttributeType);
                            if (inheritedBrush != null)
                                switch (inheritedBrush.BrushType)
                                {
                                    case SVGBrushType.None:
                                        return null;
                                    case SVGBrushType.Inherits:
                                        return ApplyOpacity(parentBrush);
                                    default:
                                        // The ancestor's own Brush is used, but the opacity comes
                                        // from this brush's node, not the ancestor's.
                                        return ApplyOpacity(inheritedBrush.Brush);
                                }
                        }
                        return ApplyOpacity(parentBrush);
                    }
                case SVGBrushType.None:
                    return null;
            }
            return ApplyOpacity(this.Brush);
        }

        private Brush ApplyOpacity(Brush brushToModify)
        {
            // NaN in FillOpacity or StrokeOpacity means the attribute was never set, so the brush
            // passes through unchanged.
            if (this.Node.IsPresentationNode())
            {
                SVGPresentationNode pNode = (SVGPresentationNode)Node;
                if (AttributeType == SVGAttributeType.Fill && !double.IsNaN(pNode.FillOpacity))
                    return BrushUtil.ModifyOpacity(brushToModify, pNode.FillOpacity);
                else if (AttributeType == SVGAttributeType.Stroke && !double.IsNaN(pNode.StrokeOpacity))
                    return BrushUtil.ModifyOpacity(brushToModify, pNode.StrokeOpacity);
            }

            return brushToModify;
        }

        #endregion
    }
}
