/*
 * Defines the in-memory tree that SVGParser builds from SVG markup. An abstract node carries id,
 * class, transform, parent and child list. A presentation layer adds fill, stroke and opacity
 * settings, and each supported element (root svg, group, path, line, rect, ellipse, circle) has
 * its own concrete class. Every presentation node is created with Inherits fill and stroke brushes
 * bound back to itself, so SVGBrush.GetBrush can ask the node to walk its Parent chain for an
 * ancestor's brush. Opacity values start as NaN to mark them unset until the parser assigns them.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using System.Collections.Generic;

namespace Infragistics.Controls
{
    internal abstract class SVGNode
    {
        #region Constructor

        /// <summary>
        /// Only links upward: the parser adds the node to parent.Children separately, so a node
        /// built here is not yet in its parent's list.
        /// </summary>
        public SVGNode(SVGNode parent)
        {
            this.Children = new List<SVGNode>();
            this.Parent = parent;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The base getter returns the enum's default value. Every concrete class overrides it, and
        /// IsPresentationNode and the parser's casts depend on that override.
        /// </summary>
        public virtual SVGNodeType NodeType { get; }

        public string ID { get; internal set; }

        /// <summary>
        /// Set from the transform attribute as a TransformGroup; null when the attribute is absent.
        /// </summary>
        public Transform Transform { get; internal set; }

        public string Classes { get; internal set; }

        public SVGNode Parent { get; internal set; }

        public List<SVGNode> Children { get; internal set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// The base answer is null, meaning no ancestor supplied a brush; SVGPresentationNode
        /// overrides it with the parent walk.
        /// </summary>
        public virtual SVGBrush GetInheritedBrush(SVGAttributeType attributeType)
        {
            return null;
        }

        /// <summary>
        /// Lists all seven concrete node types, so every node the parser creates passes this check
        /// and accepts fill, stroke and opacity attributes.
        /// </summary>
        public bool IsPresentationNode()
        {
            return NodeType == SVGNodeType.Rect || NodeType == SVGNodeType.Line || NodeType == SVGNodeType.Circle || NodeType == SVGNodeType.Ellipse
                || NodeType == SVGNodeType.Path || NodeType == SVGNodeType.Root || NodeType == SVGNodeType.Group;
        }

        #endregion
    }

    /// <summary>
    /// Top of the tree: its constructor passes a null parent, which ends every ancestor walk.
    /// </summary>
    internal class SVGRoot : SVGPresentationNode
    {
        public override SVGNodeType NodeType { get { return SVGNodeType.Root; } }

        public double Width { get; internal set; }

        public double Height { get; internal set; }

        /// <summary>
        /// Filled from the viewBox attribute by SVGParser.ParseRect.
        /// </summary>
        public Rect ViewBox { get; internal set; }

        public SVGRoot()
            : base(null)
        {

        }

    }

    internal class SVGGroup : SVGPresentationNode
    {
        public override SVGNodeType NodeType { get { return SVGNodeType.Group; } }

        public SVGGroup(SVGNode parent)
            : base(parent)
        {

        }

    }

    internal abstract class SVGPresentationNode : SVGNode
    {
        #region Member Variables

        /// <summary>
        /// NaN marks the opacity as unset. SVGBrush.ApplyOpacity skips NaN values, so a node
        /// without fill-opacity or stroke-opacity leaves its brush unchanged.
        /// </summary>
        private double _strokeOpacity = double.NaN;
        private double _fillOpacity = double.NaN;

        #endregion

        #region Constructor

        public SVGPresentationNode(SVGNode parent)
            : base(parent)
        {
            // Starting values for stroke width, miter limit and opacity, kept unless the parser
            // meets the matching attribute.
            this.StrokeThickness = 1.0d;
            this.StrokeMiterLimit = 4.0d;
            this.Opacity = 1.0d;
            // Both brushes start as Inherits. An element with no fill or stroke attribute
            // therefore takes the paint found on its ancestors, or the caller's parent brush if
            // none is found.
            this.Fill = new SVGBrush() { BrushType = SVGBrushType.Inherits, Node = this, AttributeType = SVGAttributeType.Fill }; ;
            this.Stroke = new SVGBrush() { BrushType = SVGBrushType.Inherits, Node = this, AttributeType = SVGAttributeType.Stroke }; ;
        }

        #endregion

        #region Public Properties

        public SVGBrush Fill
        {
            get
            {
                return _fill;
            }
            // Rebinds any assigned brush to this node and to the fill role. A brush from
            // SVGParser.ParseBrush sets neither, so this lets it resolve opacity and inheritance
            // against the right node. Null is stored as is.
            internal set
            {
                _fill = value;
                if(_fill != null)
                {
                    _fill.Node = this;
                    _fill.AttributeType = SVGAttributeType.Fill;
                }
            }
        }
        
        public SVGBrush Stroke
        {
            get
            {
                return _stroke;
            }
            internal set
            {
                _stroke = value;
                if (_stroke != null)
                {
                    _stroke.Node = this;
                    _stroke.AttributeType = SVGAttributeType.Stroke;
                }
            }
        }

        public double StrokeThickness { get; internal set; }

        public double StrokeMiterLimit { get; internal set; }

        public PenLineJoin StrokeLineJoin { get; internal set; }

        public PenLineCap StrokeLineCap { get; internal set; }

        /// <summary>
        /// Parsed from the opacity attribute; SVGBrush does not read it, unlike FillOpacity and
        /// StrokeOpacity.
        /// </summary>
        public double Opacity { get; internal set; }

        /// <summary>
        /// One entry per space-separated number of stroke-dasharray; null when the attribute is
        /// absent.
        /// </summary>
        public double[] StrokeDashArray { get; internal set; }

        public double StrokeOpacity
        {
            get
            {
                return _strokeOpacity;
            }
            internal set
            {
                _strokeOpacity = value;
            }
        }

        public double FillOpacity
        {
            get
            {
                return _fillOpacity;
            }
            internal set
            {
                _fillOpacity = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Walks up the ancestors and returns the first fill or stroke that is Inherits,
        /// Specified or None. A None brush on an ancestor is returned, and the walk stops there.
        /// Since every node starts with an Inherits brush, the direct parent normally answers.
        /// Returns null when there is no parent.
        /// </summary>
        public override SVGBrush GetInheritedBrush(SVGAttributeType attributeType)
        {
            // The root has no parent, so a root's Inherits brush resolves to the caller's parent
            // brush.
            if (this.Parent == null)
                return null;
            else
            {
                SVGNode node = this.Parent;
                while (node != null)
                {
                    // All seven node types pass this check, so the first ancestor answers unless
                    // its brush for this role is null or of another type.
                    if (node.IsPresentationNode())
                    {
                        SVGPresentationNode presentationNode = (SVGPresentationNode)node;
                        var brushType = SVGBrushType.Inherits;
                        if (attributeType == SVGAttributeType.Fill)
                        {
                            if (presentationNode.Fill != null)
                            {
                                brushType = presentationNode.Fill.BrushType;
                                if (brushType == SVGBrushType.Inherits || brushType == SVGBrushType.Specified || brushType == SVGBrushType.None)
                                    return presentationNode.Fill;
                            }
                        }
                        else if (attributeType == SVGAttributeType.Stroke)
                        {
                            if (presentationNode.Stroke != null)
                            {
                                brushType = presentationNode.Stroke.BrushType;
                                if (brushType == SVGBrushType.Inherits || brushType == SVGBrushType.Specified || brushType == SVGBrushType.None)
                                    return presentationNode.Stroke;
                            }
                        }
                    }

                    // A skipped ancestor moves the walk one level up; the loop ends once it passes
                    // the root, whose Parent is null.
                    node = node.Parent;
                }
            }

            // Reached when no ancestor answered; the base returns null.
            return base.GetInheritedBrush(attributeType);
        }

        #endregion
        #region Member Variables

        private SVGBrush _fill;
        private SVGBrush _stroke;

        #endregion
    }

    internal class SVGPath : SVGPresentationNode
    {
        public override SVGNodeType NodeType { get { return SVGNodeType.Path; } }

        /// <summary>
        /// Built from the d attribute by Geometry.Parse; null when the element has no d attribute.
        /// </summary>
        public Geometry Data { get; internal set; }

        public SVGPath(SVGNode parent)
            : base(parent)
        {

        }

    }

    internal class SVGLine : SVGPresentationNode
    {
        public override SVGNodeType NodeType { get { return SVGNodeType.Line; } }

        public double X1 { get; internal set; }

        public double Y1 { get; internal set; }

        public double X2 { get; internal set; }

        public double Y2 { get; internal set; }

        public SVGLine(SVGNode parent)
            : base(parent)
        {

        }

    }

    internal class SVGRect : SVGPresentationNode
    {
        public override SVGNodeType NodeType { get { return SVGNodeType.Rect; } }

        public double Width { get; internal set; }

        public double Height { get; internal set; }

        /// <summary>
        /// Corner radii from rx and ry, read as bare numbers with any px or % suffix removed.
        /// </summary>
        public double RX { get; internal set; }

        public double RY { get; internal set; }

        public SVGRect(SVGNode parent)
            : base(parent)
        {

        }

    }

    internal class SVGEllipse : SVGPresentationNode
    {
        public override SVGNodeType NodeType { get { return SVGNodeType.Ellipse; } }

        public double CenterX { get; internal set; }

        public double CenterY { get; internal set; }

        /// <summary>
        /// rx and ry set these separately; r sets both to the same value.
        /// </summary>
        public double RadiusX { get; internal set; }

        public double RadiusY { get; internal set; }

        public SVGEllipse(SVGNode parent)
            : base(parent)
        {

        }

    }

    /// <summary>
    /// Derives from SVGEllipse so it shares the center and radius properties. Its own NodeType is
    /// what lets the parser match its &lt;/circle&gt; closing tag.
    /// </summary>
    internal class SVGCircle : SVGEllipse
    {
        public override SVGNodeType NodeType { get { return SVGNodeType.Circle; } }

        public SVGCircle(SVGNode parent)
            : base(parent)
        {

        }

    }
}
