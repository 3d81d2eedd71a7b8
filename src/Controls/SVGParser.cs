/*
 * Turns an SVG string into an SVGNode tree with a hand-written character scanner. The public Parse
 * finds the first svg tag, builds an SVGRoot from its attribute text and hands the rest to the
 * private recursive Parse. That method reads each child tag, creates a node through ProcessNode
 * and recurses into it until the parent's closing tag. ProcessNode splits attribute text into name
 * and quoted-value pairs for SetAttribute, which dispatches to helpers for numbers, viewBox
 * rectangles, transforms, brushes, caps, joins and dash arrays. Unknown elements are skipped with
 * their content; unknown attributes are ignored.
 */
using System;
using System.Linq;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls
{
    internal class SVGParser
    {
        #region Public Methods

        /// <summary>
        /// Returns the root of the first svg element, or null when none is found. Characters
        /// outside a tag name are gathered into name and cleared whenever a tag other than svg
        /// closes, so a leading declaration is dropped.
        /// </summary>
        public static SVGNode Parse(string svg)
        {
            // getName is true while the tag name is read into specifier. Once whitespace or '>'
            // ends it, later characters are collected in name as the tag's attribute text.
            bool getName = false;
            string name = "";
            string specifier = "";

            for (int i = 0; i < svg.Length; i++)
            {
                char c = svg[i];
                if (c == '<')
                {
                    getName = true;
                }
                else if (getName)
                {
                    if (char.IsWhiteSpace(c) || c == '>' )
                    {
                        if (c == '>')
                        {
                            // Steps back so the next pass sees this '>' outside name mode and
                            // closes the tag. For "<svg>" the '>' is read twice: first ending the
                            // name, then closing the element with empty attributes.
                            i -= 1;
                        }
                        getName = false;
                    }
                    else
                    {
                        specifier += c.ToString();
                    }
                }
                else
                {
                    // A tag ends at '>' or at '/' followed by '>'. For a self-closing svg, i stops
                    // on the '/', and the root is returned with no children.
                    if (svg[i] == '>' || (svg[i] == '/' && svg[i+1] == '>'))
                    {
                        if (specifier == "svg")
                        {
                            // Example: for '<svg width="10">' the name is 'svg' and the attribute
                            // text is 'width="10"', since the space that ended the name is not
                            // kept.
                            SVGRoot root = (SVGRoot) ProcessNode(SVGNodeType.Root, null, name);
                            if (svg[i] == '>')
                                i = Parse(svg, i + 1, root);
                            return root;
                        }
                        else
                        {
                            // Any other tag, such as a declaration or comment before the svg
                            // element, is dropped with all text gathered so far.
                            getName = false;
                            name = "";
                            specifier = "";
                        }
                    }
                    else
                    {
                        name += c.ToString();
                    }

                }
            }

            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the child elements of parent starting at startPosition. Returns the index of the
        /// '&gt;' that ends parent's closing tag, so the caller's loop steps past it. Returns -1
        /// when the string ends first, and a -1 from any nested call is passed straight up.
        /// </summary>
        private static int Parse(string svg, int startPosition, SVGNode parent)
        {
            bool getName = false;
            // inTag is true between '<' and the end of a tag; text content between tags is
            // ignored.
            bool inTag = false;
            SVGNode node = null;
            string specifier = "";
            string attributes = "";

            for (int i = startPosition; i < svg.Length; i++)
            {
                char c = svg[i];
                if (c == '<')
                {
                    getName = true;
                    inTag = true;
                }
                else if (inTag)
                {
                    if (getName)
                    {
                        // A '/' right after '<' is parent's closing tag. The offset is the tag
                        // name's length plus '>', so the result is that '>': for '</g>' with '/'
                        // at 20 it returns 22. Line, rect and path share "rect>" because their
                        // names all have four letters.
                        if (parent != null && c == '/')
                        {
                            if (parent.NodeType == SVGNodeType.Group)
                                return i + "g>".Length;
                            else if (parent.NodeType == SVGNodeType.Line || parent.NodeType == SVGNodeType.Rect || parent.NodeType == SVGNodeType.Path)
                                return i + "rect>".Length;
                            else if (parent.NodeType == SVGNodeType.Circle)
                                return i + "circle>".Length;
                            else if (parent.NodeType == SVGNodeType.Ellipse)
                                return i + "ellipse>".Length;
                            else if (parent.NodeType == SVGNodeType.Root)
                                return i + "svg>".Length;
                        }

                        if (char.IsWhiteSpace(c) || c == '>')
                        {
                            if (c == '>')
                            {
                                // Same step-back as in the public Parse: the '>' is handled again
                                // as the end of the tag.
                                i -= 1;
                            }
                            getName = false;
                        }
                        else
                        {
                            specifier += c.ToString();
                        }
                    }
                    else
                    {
                        // On '/' followed by '>', i stays on the '/'; the '>' after it is then met
                        // outside a tag and ignored.
                        if (svg[i] == '>' || (svg[i] == '/' && svg[i + 1] == '>'))
                        {
                            switch (specifier)
                            {
                                case "svg":
                                    node = ProcessNode(SVGNodeType.Root, parent, attributes);
                                    break;
                                case "g":
                                    node = ProcessNode(SVGNodeType.Group, parent, attributes);
                                    break;
                                case "line":
                                    node = ProcessNode(SVGNodeType.Line, parent, attributes);
                                    break;
                                case "path":
                                    node = ProcessNode(SVGNodeType.Path, parent, attributes);
                                    break;
                                case "rect":
                                    node = ProcessNode(SVGNodeType.Rect, parent, attributes);
                                    break;
                                case "circle":
                                    node = ProcessNode(SVGNodeType.Circle, parent, attributes);
                                    break;
                                case "ellipse":
                                    node = ProcessNode(SVGNodeType.Ellipse, parent, attributes);
                                    break;
                            }

                            // Unrecognized element, so node is null. Its content is skipped up to
                            // the first text ending in '/' + name + '>', leaving i on that '>'.
                            if (node == null)
                            {
                                string tagEnd = "";
                                // A self-closing tag or a comment has no close tag to look for.
                                bool hasCloseTag = svg[i] != '/' && !specifier.StartsWith("!");
                                // j and i advance together, and the break comes before i++, so i
                                // ends on the closing '>'. For '<defs>a</defs>', with the opening
                                // tag's '>' at 5, i ends at 13.
                                for (int j = i; hasCloseTag && j < svg.Length; j++)
                                {
                                    tagEnd += svg[j].ToString();
                                    if (tagEnd.EndsWith("/" + specifier + ">"))
                                        break;
                                    i++;
                                }
                            }
                            else
                            {
                                // The Parent link was set by the node's constructor; this adds the
                                // matching entry to the children list, in document order.
                                if (parent != null)
                                    parent.Children.Add(node);
                                if (svg[i] == '>')
                                {
                                    // An element closed with '>' may have children, so parsing
                                    // recurses into it. A self-closing one has none, and the loop
                                    // goes on.
                                    i = Parse(svg, i + 1, node);
                                    if (i < 0)
                                        return -1;
                                }
                            }

                            getName = false;
                            inTag = false;
                            node = null;
                            specifier = "";
                            attributes = "";
                        }
                        else
                        {
                            attributes += c.ToString();
                        }
                    }
                }
            }

            // Reached only when the string ends before parent's closing tag.
            return -1;
        }

        /// <summary>
        /// Creates the node for nodeType, then walks attributes and calls SetAttribute for each
        /// pair. For 'x1="0" y1="5"', the space after "0" flushes x1 with "0", and the quote at the
        /// last index flushes y1 with "5". Only quoted text reaches value, so whitespace inside
        /// quotes, as in a viewBox, is kept.
        /// </summary>
        private static SVGNode ProcessNode(SVGNodeType nodeType, SVGNode parent, string attributes)
        {
            SVGNode node = null;
            switch (nodeType)
            {
                case SVGNodeType.Root:
                    node = new SVGRoot();
                    break;
                case SVGNodeType.Group:
                    node = new SVGGroup(parent);
                    break;
                case SVGNodeType.Rect:
                    node = new SVGRect(parent);
                    break;
                case SVGNodeType.Line:
                    node = new SVGLine(parent);
                    break;
                case SVGNodeType.Path:
                    node = new SVGPath(parent);
                    break;
                case SVGNodeType.Circle:
                    node = new SVGCircle(parent);
                    break;
                case SVGNodeType.Ellipse:
                    node = new SVGEllipse(parent);
                    break;
            }

            bool getName = true;
            bool inQuote = false;
            string name = "";
            string value = "";
            // Small state machine: characters before '=' build the name, characters inside double
            // quotes build the value. Spaces between pairs end the name only by the pair being
            // flushed, and whitespace before a name is never added to it.
            for (int i = 0; i < attributes.Length;i++)
            {
                if (attributes[i] == '=')
                {
                    getName = false;
                }
                else if (attributes[i] == '\"')
                {
                    inQuote = !inQuote;
                    // A closing quote at the very end flushes the final pair, since no whitespace
                    // follows to do it.
                    if (
                        !inQuote && i == attributes.Length-1
                       )
                    {
                        SetAttribute(node, name, value);
                        getName = true;
                        inQuote = false;
                        name = "";
                        value = "";
                    }
                }
                else if (!getName && !inQuote && (char.IsWhiteSpace(attributes[i])|| i == attributes.Length-1))
                {
                    SetAttribute(node, name, value);
                    getName = true;
                    inQuote = false;
                    name = "";
                    value = "";
                }
                else
                {                    
                    if (getName && (name.Length > 0 || !char.IsWhiteSpace(attributes[i])))
                        name += attributes[i].ToString();
                    if (inQuote)
                        value += attributes[i].ToString();
                }
            }

            return node;
        }

        /// <summary>
        /// Applies one attribute in three passes: attributes every node has, then those of its
        /// concrete type, then paint and stroke attributes. Names match exactly and
        /// case-sensitively; any other name changes nothing.
        /// </summary>
        private static void SetAttribute(SVGNode node, string attributeName, string attributeValue)
        {
            switch (attributeName)
            {
                case "id":
                    node.ID = attributeValue;
                    break;
                case "transform":
                    // The transform text becomes a TransformGroup; ParseTransform sets the order
                    // of its children.
                    node.Transform = ParseTransform(attributeValue);
                    break;
                case "class":
                    node.Classes = attributeValue;
                    break;
            }

            // NodeType decides each cast, so each branch runs only for the class that NodeType
            // belongs to; a circle is cast to SVGEllipse, its base class.
            if (node.NodeType == SVGNodeType.Root)
            {
                SVGRoot root = (SVGRoot)node;
                switch (attributeName)
                {
                    case "width":
                        root.Width = ParseDouble(attributeValue);
                        break;
                    case "height":
                        root.Height = ParseDouble(attributeValue);
                        break;
                    case "viewBox":
                        root.ViewBox = ParseRect(attributeValue);
                        break;
                }
            }
            else if (node.NodeType == SVGNodeType.Path)
            {
                SVGPath path = (SVGPath)node;
                switch (attributeName)
                {
                    case "d":
                        path.Data = Geometry.Parse(attributeValue);
                        break;
                }
            }
            else if (node.NodeType == SVGNodeType.Rect)
            {
                SVGRect rect = (SVGRect)node;
                switch (attributeName)
                {
                    case "width":
                        rect.Width = ParseDouble(attributeValue);
                        break;
                    case "height":
                        rect.Height = ParseDouble(attributeValue);
                        break;
                    case "rx":
                        rect.RX = ParseDouble(attributeValue);
                        break;
                    case "ry":
                        rect.RY = ParseDouble(attributeValue);
                        break;
                }
            }
            else if (node.NodeType == SVGNodeType.Line)
            {
                SVGLine line = (SVGLine)node;
                switch (attributeName)
                {
                    case "x1":
                        line.X1 = ParseDouble(attributeValue);
                        break;
                    case "y1":
                        line.Y1 = ParseDouble(attributeValue);
                        break;
                    case "x2":
                        line.X2 = ParseDouble(attributeValue);
                        break;
                    case "y2":
                        line.Y2 = ParseDouble(attributeValue);
                        break;
                }
            }
            else if (node.NodeType == SVGNodeType.Ellipse || node.NodeType == SVGNodeType.Circle)
            {
                SVGEllipse ellipse = (SVGEllipse)node;
                switch (attributeName)
                {
                    case "cx":
                        ellipse.CenterX = ParseDouble(attributeValue);
                        break;
                    case "cy":
                        ellipse.CenterY = ParseDouble(attributeValue);
                        break;
                    // r gives a circle, or an ellipse, equal radii.
                    case "r":
                        ellipse.RadiusX = ParseDouble(attributeValue);
                        ellipse.RadiusY = ParseDouble(attributeValue);
                        break;
                    case "rx":
                        ellipse.RadiusX = ParseDouble(attributeValue);
                        break;
                    case "ry":
                        ellipse.RadiusY = ParseDouble(attributeValue);
                        break;
                }
            }

            // Every node type the parser creates passes this check, so the svg root and groups can
            // carry fill and stroke for their descendants to inherit.
            if (node.IsPresentationNode())
            {
                SVGPresentationNode presentationNode = (SVGPresentationNode)node;
                switch (attributeName)
                {
                    case "fill":
                        // The Fill setter binds the new brush to this node and the fill role; a
                        // later fill attribute on the same element replaces it.
                        presentationNode.Fill = ParseBrush(attributeValue);
                        break;
                    case "fill-opacity":
                        // Read with Double.Parse directly, so unlike ParseDouble no px or % suffix
                        // is removed here; the same holds for opacity and stroke-opacity.
                        presentationNode.FillOpacity = Double.Parse(attributeValue, CultureInfo.InvariantCulture);
                        break;
                    case "opacity":
                        presentationNode.Opacity = Double.Parse(attributeValue, CultureInfo.InvariantCulture);
                        break;
                    case "stroke":
                        presentationNode.Stroke = ParseBrush(attributeValue);
                        break;
                    case "stroke-linecap":
                        presentationNode.StrokeLineCap = ParseLineCap(attributeValue);
                        break;
                    case "stroke-linejoin":
                        presentationNode.StrokeLineJoin = ParseLineJoin(attributeValue);
                        break;
                    case "stroke-width":
                        // stroke-width goes to StrokeThickness, replacing the default of 1.
                        presentationNode.StrokeThickness = ParseDouble(attributeValue);
                        break;
                    case "stroke-miterlimit":
                        presentationNode.StrokeMiterLimit = ParseDouble(attributeValue);
                        break;
                    case "stroke-dasharray":
                        presentationNode.StrokeDashArray = ParseDashArray(attributeValue);
                        break;
                    case "stroke-opacity":
                        presentationNode.StrokeOpacity = Double.Parse(attributeValue, CultureInfo.InvariantCulture);
                        break;
                }
            }

        }

        /// <summary>
        /// Strips "px" and "%" units and reads the bare number, so "50%" yields 50, not 0.5.
        /// Parsing uses the invariant culture's number format.
        /// </summary>
        private static double ParseDouble(string value)
        {
            return Double.Parse(value.Replace("px", "").Replace("%", ""), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads space-separated numbers into a Rect and repeats values when fewer than four are
        /// given. One value fills all four fields; two give X = Y and Width = Height; three give
        /// separate X and Y with Width = Height. A viewBox of '0 0 24 24' yields X 0, Y 0, Width
        /// 24, Height 24. Parts beyond the fourth are ignored.
        /// </summary>
        private static Rect ParseRect(string value)
        {
            Rect rect = new Rect();
            string[] parts = value.Split(' ');
            if (parts.Length == 1)
            {
                double val = ParseDouble(parts[0]);
                rect.X = val;
                rect.Y = val;
                rect.Width = val;
                rect.Height = val;
            }
            else if (parts.Length == 2)
            {
                rect.X = ParseDouble(parts[0]);
                rect.Y = rect.X;
                rect.Width = ParseDouble(parts[1]);
                rect.Height = rect.Width;
            }
            else if (parts.Length == 3)
            {
                rect.X = ParseDouble(parts[0]);
                rect.Y = ParseDouble(parts[1]);
                rect.Width = ParseDouble(parts[2]);
                rect.Height = rect.Width;
            }
            else
            {
                rect.X = ParseDouble(parts[0]);
                rect.Y = ParseDouble(parts[1]);
                rect.Width = ParseDouble(parts[2]);
                rect.Height = ParseDouble(parts[3]);
            }
            return rect;
        }

        /// <summary>
        /// Splits the list at each ')', trims leading whitespace from every piece and matches its
        /// function name by prefix. Each transform is inserted at index 0, so the group lists them
        /// in reverse: 'translate(10,20) rotate(45)' yields rotate(45) first, then
        /// translate(10,20). Pieces with other names, and the empty piece after the final ')', add
        /// nothing, so the result may be an empty group.
        /// </summary>
        private static Transform ParseTransform(string value)
        {
            string[] transforms = value.Split(')');

            TransformGroup transformGroup = new TransformGroup();

            for (int i = 0; i < transforms.Length; i++)
            {
                string val = transforms[i].TrimStart();
                if (val.StartsWith("rotate"))
                {
                    string[] rotateSpec;
                    // Arguments are split on commas when any comma is present, otherwise on single
                    // spaces. Double.Parse with its default styles accepts the spaces left after a
                    // comma.
                    if (val.Contains(","))
                        rotateSpec = val.Replace("rotate(", "").Split(',');
                    else
                        rotateSpec = val.Replace("rotate(", "").Split(' ');
                    RotateTransform rT = new RotateTransform()
                    {
                        Angle = double.Parse(rotateSpec[0], CultureInfo.InvariantCulture)
                    };
                    // With extra arguments, the second and third set the rotation center.
                    if (rotateSpec.Length > 1)
                    {
                        rT.CenterX = double.Parse(rotateSpec[1], CultureInfo.InvariantCulture);
                        rT.CenterY = double.Parse(rotateSpec[2], CultureInfo.InvariantCulture);
                    }
                    transformGroup.Children.Insert(0, rT);
                    continue;
                }
                else if (val.StartsWith("translate"))
                {
                    string[] translateSpec;
                    if (val.Contains(","))
                        translateSpec = val.Replace("translate(", "").Split(',');
                    else
                        translateSpec = val.Replace("translate(", "").Split(' ');
                    TranslateTransform tT = new TranslateTransform()
                    {
                        X = double.Parse(translateSpec[0], CultureInfo.InvariantCulture),
                        Y = translateSpec.Length > 1 ? double.Parse(translateSpec[1], CultureInfo.InvariantCulture) : 0
                    };
                    transformGroup.Children.Insert(0, tT);
                    continue;
                }
                else if (val.StartsWith("scale"))
                {
                    string[] scaleSpec;
                    if (val.Contains(","))
                        scaleSpec = val.Replace("scale(", "").Split(',');
                    else
                        scaleSpec = val.Replace("scale(", "").Split(' ');
                    
                    ScaleTransform sT = new ScaleTransform();
                    // One value scales both axes equally; two set them separately; any other count
                    // leaves the ScaleTransform as constructed.
                    if (scaleSpec.Length == 1)
                    {
                        sT.ScaleX = Double.Parse(scaleSpec[0], CultureInfo.InvariantCulture);
                        sT.ScaleY = sT.ScaleX;
                    }
                    else if (scaleSpec.Length == 2)
                    {
                        sT.ScaleX = Double.Parse(scaleSpec[0], CultureInfo.InvariantCulture);
                        sT.ScaleY = Double.Parse(scaleSpec[1], CultureInfo.InvariantCulture);
                    }
                    transformGroup.Children.Insert(0, sT);
                    continue;
                }
                else if (val.StartsWith("matrix"))
                {
                    string[] matrixSpec;
                    if (val.Contains(","))
                        matrixSpec = val.Replace("matrix(", "").Split(',');
                    else
                        matrixSpec = val.Replace("matrix(", "").Split(' ');
                    MatrixTransform mT = new MatrixTransform();
                    Matrix matrix = new Matrix();
                    // The six values map in order to M11, M12, M21, M22, OffsetX and OffsetY,
                    // matching SVG's matrix(a b c d e f).
                    matrix.M11 = double.Parse(matrixSpec[0], CultureInfo.InvariantCulture);
                    matrix.M12 = double.Parse(matrixSpec[1], CultureInfo.InvariantCulture);
                    matrix.M21 = double.Parse(matrixSpec[2], CultureInfo.InvariantCulture);
                    matrix.M22 = double.Parse(matrixSpec[3], CultureInfo.InvariantCulture);
                    matrix.OffsetX = double.Parse(matrixSpec[4], CultureInfo.InvariantCulture);
                    matrix.OffsetY = double.Parse(matrixSpec[5], CultureInfo.InvariantCulture);
                    mT.Matrix = matrix;
                    transformGroup.Children.Insert(0, mT);
                    continue;
                }
            }

            return transformGroup;
        }

        /// <summary>
        /// Only the exact strings "none" and "inherits" get those types. Any other text, such as
        /// "#ff0000" or "red", becomes a Specified brush whose Fill holds that text unchanged. Node
        /// and AttributeType are left for the Fill or Stroke setter to assign.
        /// </summary>
        private static SVGBrush ParseBrush(string value)
        {
            SVGBrush brush = new SVGBrush();
            if (value == "none")
            {
                brush.BrushType = SVGBrushType.None;
                return brush;
            }
            else if (value == "inherits")
            {
                brush.BrushType = SVGBrushType.Inherits;
                return brush;
            }

            brush.BrushType = SVGBrushType.Specified;
            brush.Brush = new Brush() { Fill = value };
            return brush;
        }

        /// <summary>
        /// Values other than square and round, including butt, give Flat.
        /// </summary>
        private static PenLineCap ParseLineCap(string value)
        {
            switch (value)
            {
                case "square":
                    return PenLineCap.Square;
                case "round":
                    return PenLineCap.Round;
                default:
                    return PenLineCap.Flat;
            }
        }
        
        /// <summary>
        /// Values other than bevel and round give Miter.
        /// </summary>
        private static PenLineJoin ParseLineJoin(string value)
        {
            switch (value)
            {
                case "bevel":
                    return PenLineJoin.Bevel;
                case "round":
                    return PenLineJoin.Round;
                default:
                    return PenLineJoin.Miter;
            }
        }

        /// <summary>
        /// Splits on single spaces and parses each part, so '5 3' gives [5, 3], with one array
        /// entry per part.
        /// </summary>
        private static double[] ParseDashArray(string value)
        {
            string[] split = value.Split(' ');
            double[] dashArray = new double[split.Length];
            for (int i = 0; i < split.Length; i++)
            {
                dashArray[i] = Double.Parse(split[i], CultureInfo.InvariantCulture);
            }
            return dashArray;
        }

        #endregion
    }
}
