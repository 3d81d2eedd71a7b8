using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using Size = System.Drawing.Size;
using Pen = System.Drawing.Pen;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// This is a class to render shapes and text into the drawing API of the Framework. 
    /// </summary>
    internal class GDICanvasRenderer : IRenderer, IDisposable
    {
        #region Private Members
        Graphics graphics = null;
        Stack<GraphicsState> graphicsStateStack = new Stack<GraphicsState>();
        DrawCache drawCache;

        double opacity = 1.0;
        System.Drawing.RectangleF currentGradientBounds = System.Drawing.RectangleF.Empty;
        /// <summary>
        /// Starts at (-0.5, -0.5). The Data setter applies this offset to every new Graphics, and
        /// RenderTextBlockInRect undoes it and then applies it again. Both places read the same
        /// property, so changing it after Data is set leaves them out of step with the transform
        /// already on the Graphics.
        /// </summary>
        System.Drawing.PointF graphicsTranslate = new PointF(-.5f, -.5f);
        #endregion //Private Members

        #region Properties
        /// <summary>
        /// Gets the graphics buffer for rendering to drawing API
        /// </summary>
        public object Data
        {
            get { return this.graphics; }
            set
            {
                // A value that is not a Graphics becomes null here, so the lines that follow
                // throw. The caller must pass a System.Drawing.Graphics.
                this.graphics = value as Graphics;
                // Anti-aliasing and the half-pixel translate are applied once, when the context is
                // attached. They then hold for every draw until the caller replaces the Graphics.
                this.graphics.SmoothingMode = SmoothingMode.AntiAlias;
                this.graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                // This is applied on top of whatever transform the incoming Graphics already has.
                // Attaching the same Graphics twice applies the offset twice.
                this.graphics.TranslateTransform(this.GraphicsTranslate.X, this.GraphicsTranslate.Y);
            }
        }

        /// <summary>
        /// The cache for all brushes used by the GDIRenderer
        /// </summary>
        internal Dictionary<DrawingBrushType, System.Drawing.Brush> BrushCache { get; set; }

        /// <summary>
        /// The cache for all pens used by the GDIRenderer
        /// </summary>
        internal Dictionary<System.Drawing.Drawing2D.PenType, System.Drawing.Pen> PenCache { get; set; }

        /// <summary>
        /// Bitmap buffer for getting color of drawing data at a point
        /// </summary>
        internal Bitmap Bitmap { get; set; }

        /// <summary>
        /// Cache for reusing drawing resources
        /// </summary>
        private DrawCache DrawCache
        {
            get
            {
                if (this.drawCache == null)
                    this.drawCache = new DrawCache();
                return this.drawCache;
            }
        }

        /// <summary>
        /// If the graphics is being translated for clear precision rendering an offset will be needed.
        /// </summary>
        internal PointF GraphicsTranslate
        {
            get { return this.graphicsTranslate; }
            set { this.graphicsTranslate = value; }
        }

        #endregion //Properties

        #region Private Methods

        // Create drawing brushes on a per renderer basis, so it is shared by all nodes that use this renderer
        // Normally, brushes are cached on a per node. This would create more memory, and be more time consuming
        // upon serialization.
        #region CreateDrawingBrush
        private System.Drawing.Brush CreateDrawingBrush(DrawingBrushType drawingBrushType, BrushSettings settings)
        {
            // The cache is created lazily and holds at most one brush per DrawingBrushType. Every
            // shape with a solid fill reuses the same SolidBrush, and only its colour is changed.
            if (this.BrushCache == null)
                this.BrushCache = new Dictionary<DrawingBrushType, System.Drawing.Brush>(4);

            // Opacity is stored as 0..255 and is scaled here to 0..1, then multiplied by the
            // renderer-wide opacity. For example, 128/255 ≈ 0.502 × 0.5 gives ≈ 0.251.
            double pathOpacity = (double)settings.Opacity / (double)255;
            pathOpacity *= this.opacity;

            System.Drawing.Brush brush = null;
            // Only the Solid case reuses a cached brush. A cached LinearGradient entry is never
            // added, so it is never found here, and each gradient request builds a new brush.
            if (this.BrushCache.TryGetValue(drawingBrushType, out brush))
            {
                switch (drawingBrushType)
                {
                    case DrawingBrushType.Solid:
                        {
                            #region DrawingBrushType.Solid

                            SolidBrush solidBrush = (SolidBrush)brush;
                            // The final alpha is the colour's own alpha scaled by the combined
                            // opacity. For example, A=200 with a combined opacity of 0.25 gives
                            // (int)50.
                            System.Drawing.Color color = System.Drawing.Color.FromArgb((int)(pathOpacity * settings.Color.A), settings.Color.R, settings.Color.G, settings.Color.B);

                            // The colour is written only when it changed. Because the brush is
                            // shared, the caller must use it before the next request overwrites
                            // its colour.
                            if (!solidBrush.Color.Equals(color))
                                solidBrush.Color = color;

                            #endregion //DrawingBrushType.Solid
                            break;
                        }
                }
            }
            else
            {
                switch (drawingBrushType)
                {
                    case DrawingBrushType.Solid:
                        {
                            #region DrawingBrushType.Solid

                            brush = new SolidBrush(System.Drawing.Color.FromArgb((int)(pathOpacity * settings.Color.A), settings.Color.R, settings.Color.G, settings.Color.B));
                            this.BrushCache.Add(drawingBrushType, brush);

                            #endregion //DrawingBrushType.Solid
                            break;
                        }
                    case DrawingBrushType.LinearGradient:
                        {
                            #region DrawingBrushType.LinearGradient

                            LinearGradientBrushSettings linearGradientBrushSettings = (LinearGradientBrushSettings)settings;

                            // The gradient brush is sized from currentGradientBounds, so the
                            // caller must set those bounds before this runs. The brush is not
                            // added to BrushCache, so Dispose does not release it.
                            brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.currentGradientBounds,
                                RendererUtilities.GetColor(linearGradientBrushSettings.Color, pathOpacity),
                                RendererUtilities.GetColor(linearGradientBrushSettings.Color2, pathOpacity),
                                RendererUtilities.GetGradientAngle(linearGradientBrushSettings.Point1, linearGradientBrushSettings.Point2));

                            #endregion //DrawingBrushType.LinearGradient
                            break;
                        }
                    // These cases leave brush null. Callers must treat null as "draw nothing".
                    case DrawingBrushType.RadialGradient:
                        {
                            #region DrawingBrushType.RadialGradient

                            // Use of radial gradient brushes is deprecated in favor of glyphs
                            break;

                            #endregion //DrawingBrushType.RadialGradient
                        }
                    case DrawingBrushType.Image:
                        {
                            #region DrawingBrushType.Image
                            
                            // Use of image brushes is not currently supported
                            break;

                            #endregion //DrawingBrushType.Image
                        }

                }
            }

            return brush;
        }
        #endregion //CreateDrawingBrush

        #region GetDrawingFillBrush
        // Create drawing brushes on a per renderer basis, so it is shared by all nodes that use this renderer
        // Normally, brushes are cached on a per node. This would create more memory, and be more time consuming
        // upon serialization.
        private System.Drawing.Brush GetDrawingFillBrush(Infragistics.Portable.Graphics.Media.Brush brush, short pathOpacity)
        {
            // A null brush means there is no fill, and the caller skips drawing.
            if (brush == null)
                return null;

            System.Drawing.Brush drawingBrush = null;

            if (brush.IsGradient)
            {
                // A NaN width or height in the bounds would make the gradient brush throw, so the
                // fill is skipped instead.
                if (double.IsNaN(this.currentGradientBounds.Height) ||
                        double.IsNaN(this.currentGradientBounds.Width))
                    return null;

                Infragistics.Portable.Graphics.Media.LinearGradientBrush linearGradientBrush = (Infragistics.Portable.Graphics.Media.LinearGradientBrush)brush;
                // pathOpacity (0..255) is passed on as a 0..1 fraction.
                float pathOpacityFloat = (float)pathOpacity / (float)255;
                drawingBrush = LinearGradientBrush.ToBrush(linearGradientBrush, this.currentGradientBounds, pathOpacityFloat);
            }
            else if (!brush.IsImageFill && !brush.IsRadialGradient)
            {
                drawingBrush = this.CreateDrawingBrush(DrawingBrushType.Solid, new BrushSettings { Color = brush.Color, Opacity = pathOpacity });
            }

            return drawingBrush;
        }
        #endregion //GetDrawingFillBrush

        // Create drawing brushes on a per renderer basis, so it is shared by all nodes that use this renderer
        // Normally, brushes are cached on a per node. This would create more memory, and be more time consuming
        // upon serialization.
        #region CreateDrawingPen
        private System.Drawing.Pen CreateDrawingPen(System.Drawing.Drawing2D.PenType drawingPenType, PenSettings settings)
        {
            // Holds one pen per PenType. The pen's Brush and Width are rewritten on each request,
            // so a returned pen is valid only until the next call.
            if (this.PenCache == null)
                this.PenCache = new Dictionary<System.Drawing.Drawing2D.PenType, System.Drawing.Pen>(4);

            System.Drawing.Pen pen = null;
            if (this.PenCache.TryGetValue(drawingPenType, out pen))
            {
                switch (drawingPenType)
                {
                    case System.Drawing.Drawing2D.PenType.SolidColor:
                        {
                            if (!pen.Brush.Equals(settings.Brush))
                                pen.Brush = settings.Brush;

                            // float.NaN never compares equal, so a NaN thickness always enters
                            // this block and resets the width to 1.
                            if (pen.Width != settings.PenThickness)
                            {
                                // A NaN width is replaced with 1 here. A NaN width is not replaced
                                // when the pen is first built in the else branch below.
                                if (float.IsNaN(settings.PenThickness))
                                    pen.Width = 1;
                                else
                                    pen.Width = settings.PenThickness;
                            }

                            break;
                        }

                    case System.Drawing.Drawing2D.PenType.LinearGradient:
                        {
                            if (!pen.Brush.Equals(settings.Brush))
                                pen.Brush = settings.Brush;

                            if (pen.Width != settings.PenThickness)
                            {
                                if (float.IsNaN(settings.PenThickness))
                                    pen.Width = 1;
                                else
                                    pen.Width = settings.PenThickness;
                            }

                            break;
                        }
                }
            }
            else
            {
                switch (drawingPenType)
                {
                    case System.Drawing.Drawing2D.PenType.SolidColor:
                        {
                            // The settings brush is passed to the Pen constructor here. In the
                            // cached branch above, the same brush is assigned to pen.Brush.
                            pen = new Pen(settings.Brush, settings.PenThickness);
                            break;
                        }

                    case System.Drawing.Drawing2D.PenType.LinearGradient:
                        {
                            pen = new Pen(settings.Brush, settings.PenThickness);
                            break;
                        }
                }

                // Only the two listed PenTypes are ever requested, so pen is non-null when it is
                // added here.
                this.PenCache.Add(drawingPenType, pen);
            }

            return pen;
        }
        #endregion //CreateDrawingPen

        #region GetDrawingPen
        private Pen GetDrawingPen(Shape shape, short pathOpacity, bool useFill)
        {
            Pen drawingPen = null;

            // With useFill set, the fill brush is used to stroke. Zero-width and zero-height
            // rectangles use this to paint their fill as a line.
            Infragistics.Portable.Graphics.Media.Brush brush = useFill ? shape.Fill : shape.Stroke;
            if (brush == null)
                return drawingPen;

            // This is the main driver of the framework - if useFill is not specified, then don't try to generate a drawing pen if the stroke
            // is 0, or if a gridline has a 0 stroke, the rendering would throw.
            // Only draw the pen if the stroke is greater than 0 or it is being used for a fill.
            if (shape.StrokeThickness <= 0 && !useFill)
                return drawingPen;

            if (brush.IsGradient)
            {
                // A gradient needs bounds that are not NaN and not both zero. A zero-by-zero area
                // would give the gradient brush nothing to span.
                if (double.IsNaN(this.currentGradientBounds.Height) ||
                        double.IsNaN(this.currentGradientBounds.Width) ||
                        (this.currentGradientBounds.Height == 0 && this.currentGradientBounds.Width == 0))
                    return null;

                // Widening a zero side to 1 lets horizontal or vertical lines still get a
                // gradient. For example, bounds of 100×0 become 100×1.
                this.currentGradientBounds.Height = Math.Max(1, this.currentGradientBounds.Height);
                this.currentGradientBounds.Width = Math.Max(1, this.currentGradientBounds.Width);
                
                // Only GradientStops[0] and [1] are read. The brush must have at least two stops,
                // and any further stops are ignored.
                Infragistics.Portable.Graphics.Media.LinearGradientBrush linearGradientBrush = (Infragistics.Portable.Graphics.Media.LinearGradientBrush)brush;
                
                // Create drawing brushes on a per renderer basis, so it is shared by all nodes that use this renderer
                // Normally, brushes are cached on a per node. This would create more memory, and be more time consuming
                // upon serialization.
                drawingPen = this.CreateDrawingPen(System.Drawing.Drawing2D.PenType.LinearGradient, new PenSettings
                {
                    Brush = this.CreateDrawingBrush(
                        DrawingBrushType.LinearGradient,
                        new LinearGradientBrushSettings()
                        {
                            Color = linearGradientBrush.GradientStops[0].Color,
                            Color2 = linearGradientBrush.GradientStops[1].Color,
                            Point1 = new System.Drawing.PointF((float)linearGradientBrush.StartX, (float)linearGradientBrush.StartY),
                            Point2 = new System.Drawing.PointF((float)linearGradientBrush.EndX, (float)linearGradientBrush.EndY),
                            Opacity = pathOpacity
                        }
                    ),
                    PenThickness = (float)shape.StrokeThickness
                });
            }
            else if (!brush.IsImageFill && !brush.IsRadialGradient)
            {
                // Create drawing brushes on a per renderer basis, so it is shared by all nodes that use this renderer
                // Normally, brushes are cached on a per node. This would create more memory, and be more time consuming
                // upon serialization.
                drawingPen = this.CreateDrawingPen(System.Drawing.Drawing2D.PenType.SolidColor, new PenSettings
                {
                    Brush = this.CreateDrawingBrush(
                        DrawingBrushType.Solid,
                        new BrushSettings
                        {
                            Color = brush.Color,
                            Opacity = pathOpacity
                        }
                    ),
                    PenThickness = (float)shape.StrokeThickness
                });
            }

            if (drawingPen != null)
            {
                // DashCap is mapped through ToDashCap, so values with no GDI+ counterpart fall back to Flat.
                drawingPen.DashCap = ToDashCap(shape.StrokeDashCap);

                // The pen is shared, so the dash pattern is reset to Solid when the shape has
                // none. Otherwise the previous shape's dashes would carry over.
                if (shape.StrokeDashArray != null)
                    drawingPen.DashPattern = Array.ConvertAll<double, float>(shape.StrokeDashArray.ToArray(), Convert.ToSingle);
                else
                    drawingPen.DashStyle = DashStyle.Solid;

                // If a shape has a join value not listed here, the pen keeps the LineJoin left by
                // the previous shape that used it.
                switch (shape.StrokeLineJoin)
                {
                    case Infragistics.Portable.Graphics.Media.PenLineJoin.Bevel:
                        {
                            drawingPen.LineJoin = LineJoin.Bevel;
                            break;
                        }
                    case Infragistics.Portable.Graphics.Media.PenLineJoin.Round:
                        {
                            drawingPen.LineJoin = LineJoin.Round;
                            break;
                        }
                    case Infragistics.Portable.Graphics.Media.PenLineJoin.Miter:
                        {
                            // Miter is mapped to MiterClipped, so joins past the miter limit are
                            // clipped rather than bevelled.
                            drawingPen.LineJoin = LineJoin.MiterClipped;
                            break;
                        }
                }

                drawingPen.MiterLimit = (float)shape.StrokeMiterLimit;

                // Make the LineCap settings on the pen using a single method call.
                drawingPen.SetLineCap( ToLineCap( shape.StrokeStartLineCap ), ToLineCap( shape.StrokeEndLineCap ), ToDashCap( shape.StrokeEndLineCap ) );
            }

            return drawingPen;
        }

        private System.Drawing.Drawing2D.LineCap ToLineCap( PenLineCap lineCap )
        {
            switch ( lineCap )
            {
                case PenLineCap.Flat: return System.Drawing.Drawing2D.LineCap.Flat;
                case PenLineCap.Round: return System.Drawing.Drawing2D.LineCap.Round;
                case PenLineCap.Square: return System.Drawing.Drawing2D.LineCap.Square;
                default: return System.Drawing.Drawing2D.LineCap.Flat;
            }
        }

        private System.Drawing.Drawing2D.DashCap ToDashCap( PenLineCap lineCap )
        {
            switch ( lineCap )
            {
                case PenLineCap.Flat: return System.Drawing.Drawing2D.DashCap.Flat;
                case PenLineCap.Round: return System.Drawing.Drawing2D.DashCap.Round;
                // GDI+ DashCap has no Square member, so Square dashes are drawn Flat.
                case PenLineCap.Square: return System.Drawing.Drawing2D.DashCap.Flat;
                default: return System.Drawing.Drawing2D.DashCap.Flat;
            }
        }
        #endregion //GetDrawingPen

        #region RenderPathGeometry
        private System.Drawing.Drawing2D.GraphicsPath RenderPathGeometry(Infragistics.Portable.Graphics.Media.PathGeometry pathGeometry, Infragistics.Portable.Graphics.Media.Brush fill)
        {
            GraphicsPath drawingPath = new GraphicsPath();
            // Winding fill makes overlapping or self-intersecting figures fill solid, rather than
            // leaving holes as alternate fill would.
            drawingPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;

            // The PathFigures are iterated manually so that the IsClosed setting of each figure is honored.
            PathFigureCollection pathFigureList = pathGeometry.Figures;

            System.Drawing.PointF lastPoint = System.Drawing.PointF.Empty;
            System.Drawing.PointF currentPoint = System.Drawing.PointF.Empty;

            foreach (Infragistics.Portable.Graphics.Media.PathFigure pathFigure in pathFigureList)
            {
                // Each figure starts a new subpath, so one figure's last point is not joined to
                // the next figure's start.
                drawingPath.StartFigure();

                // lastPoint is the current pen position. Each segment starts from it, and it moves
                // to the segment's end after the segment is added.
                lastPoint = RendererUtilities.GetDrawingPoint(pathFigure.StartPoint);

                // Create the path based on the segments contained in the PathFigure
                foreach (Infragistics.Portable.Graphics.Media.PathSegment segment in pathFigure.Segments)
                {
                    switch (segment.Type)
                    {
                        case PathSegmentType.Arc:
                            {
                                Infragistics.Portable.Graphics.Media.ArcSegment arcSegment = (Infragistics.Portable.Graphics.Media.ArcSegment)segment;

                                currentPoint = RendererUtilities.GetDrawingPoint(arcSegment.Point);

                                // The arc's start point is rebuilt from the float lastPoint, so
                                // its precision is reduced to float before the centre is computed.
                                RenderArcSegment(arcSegment, drawingPath, new Infragistics.Portable.Point(lastPoint.X, lastPoint.Y));

                                break;
                            }
                        case PathSegmentType.Bezier:
                            {
                                Infragistics.Portable.Graphics.Media.BezierSegment bezierSegment = (Infragistics.Portable.Graphics.Media.BezierSegment)segment;

                                currentPoint = RendererUtilities.GetDrawingPoint(bezierSegment.Point3);

                                drawingPath.AddBezier(lastPoint,
                                    RendererUtilities.GetDrawingPoint(bezierSegment.Point1),
                                    RendererUtilities.GetDrawingPoint(bezierSegment.Point2),
                                    currentPoint);

                                break;
                            }
                        case PathSegmentType.Line:
                            {
                                currentPoint = RendererUtilities.GetDrawingPoint(((Infragistics.Portable.Graphics.Media.LineSegment)segment).Point);

                                drawingPath.AddLine(
                                        lastPoint,
                                        currentPoint);

                                break;
                            }
                        case PathSegmentType.PolyBezier:
                            {
                                Infragistics.Portable.Graphics.Media.PolyBezierSegment segmentAsPolyBezierSegment = (Infragistics.Portable.Graphics.Media.PolyBezierSegment)segment;

                                // A null or empty point list adds nothing and leaves currentPoint
                                // unchanged, so lastPoint keeps the previous segment's end.
                                if (segmentAsPolyBezierSegment.Points != null)
                                {
                                    int numPoints = segmentAsPolyBezierSegment.Points.Count;
                                    if (numPoints > 0)
                                    {
                                        currentPoint = RendererUtilities.GetDrawingPoint(segmentAsPolyBezierSegment.Points[numPoints - 1]);

                                        // The helper is given lastPoint as well as the segment
                                        // points, because AddBeziers needs 3n+1 points beginning
                                        // at the current position.
                                        drawingPath.AddBeziers(RendererUtilities.GetPointFArrayFromPointCollection(segmentAsPolyBezierSegment.Points, lastPoint));
                                    }
                                }

                                break;
                            }
                        case PathSegmentType.PolyLine:
                            {
                                Infragistics.Portable.Graphics.Media.PolyLineSegment segmentAsPolyLineSegment = (Infragistics.Portable.Graphics.Media.PolyLineSegment)segment;

                                if (segmentAsPolyLineSegment.Points != null)
                                {
                                    int numPoints = segmentAsPolyLineSegment.Points.Count;

                                    if (numPoints > 0)
                                    {
                                        currentPoint = RendererUtilities.GetDrawingPoint(segmentAsPolyLineSegment.Points[numPoints - 1]);

                                        // AddLines receives lastPoint together with the segment
                                        // points, so the polyline continues from the pen position
                                        // without a gap.
                                        drawingPath.AddLines(RendererUtilities.GetPointFArrayFromPointCollection(segmentAsPolyLineSegment.Points, lastPoint));
                                    }
                                }

                                break;
                            }
                    }

                    // Reset our "last point" to the end of the segment we just drew
                    lastPoint = currentPoint;
                }

                // The figure is closed only when IsClosed is true. Otherwise a stroked open path
                // would gain a closing edge back to its start.
                if (pathFigure.IsClosed)
                    drawingPath.CloseFigure();
            }

            return drawingPath;
        }
        #endregion //RenderPathGeometry

		#region RenderArcSegment
		private void RenderArcSegment(Infragistics.Portable.Graphics.Media.ArcSegment arcSegment, GraphicsPath graphicsPath, Infragistics.Portable.Point lastPoint)
		{
			Infragistics.Portable.Point arcStartPoint = lastPoint;
			Infragistics.Portable.Point arcEndPoint = arcSegment.Point;

			bool isCounterClockwise = arcSegment.SweepDirection == Infragistics.Portable.Graphics.Media.SweepDirection.Counterclockwise;

			// Only Size.Width is passed as the radius, so the centre is found as if the arc were
			// circular. Size.Height is used only in the bounding rectangle below.
			Infragistics.Portable.Point center = GeometryUtil.GetCenterFromArcSegment(arcStartPoint, arcEndPoint, arcSegment.Size.Width, isCounterClockwise, arcSegment.IsLargeArc);

			double xDiff = arcStartPoint.X - center.X;
			double yDiff = arcStartPoint.Y - center.Y;
			double startAngle = Math.Atan2(yDiff, xDiff);

			xDiff = arcEndPoint.X - center.X;
			yDiff = arcEndPoint.Y - center.Y;
			double endAngle = Math.Atan2(yDiff, xDiff);

			// Atan2 returns angles in -π..π, so this raw difference may describe the wrong one of
			// the two possible arcs.
			double sweepAngle = Math.Abs(endAngle - startAngle);
			bool largeSweepAngle = sweepAngle < Math.PI;
			// When the raw sweep does not match the IsLargeArc flag, the smaller angle is moved
			// forward by 2π so the sweep measures the other arc. For example, angles of 0 and 0.5π
			// rad with IsLargeArc set become 2π and 0.5π, giving a 1.5π sweep.
			if (arcSegment.IsLargeArc == largeSweepAngle)
			{
				if (startAngle < endAngle)
					startAngle += 2 * Math.PI;
				else
					endAngle += 2 * Math.PI;
			}

			// GraphicsPath.AddArc takes degrees, so both angles are converted from radians here.
			startAngle = startAngle * 180 / Math.PI;
			endAngle = endAngle * 180 / Math.PI;
			sweepAngle = Math.Abs(startAngle - endAngle);

			// GDI+ sweeps clockwise for positive angles, because y points down. A
			// counter-clockwise arc therefore needs a negative sweep.
			if (isCounterClockwise)
				sweepAngle = -1 * sweepAngle;

			// Radii below 1 are skipped rather than drawn. The path simply has no arc for this
			// segment.
			if (arcSegment.Size.Width < 1)
				return;

			if (arcSegment.Size.Height < 1)
				return;

			// Exceptions occur if any of these values are NaN, 
			// so skip drawing the arc in those cases.
			if (double.IsNaN(center.X) ||
				double.IsNaN(center.Y))
				return;

			if (double.IsNaN(arcSegment.Size.Width))
				return;

			if (double.IsNaN(arcSegment.Size.Height))
				return;

			if (double.IsNaN(startAngle) ||
				double.IsNaN(endAngle))
				return;

			// The ellipse bounding box spans twice each radius around the centre. For example, a
			// centre of (50,50) with radii of 10 and 5 gives (40,45,20,10).
			System.Drawing.RectangleF rectangle = new System.Drawing.RectangleF(
					(float)(center.X - arcSegment.Size.Width),
					(float)(center.Y - arcSegment.Size.Height),
					2 * (float)arcSegment.Size.Width,
					2 * (float)arcSegment.Size.Height);

			graphicsPath.AddArc(rectangle, (float)startAngle, (float)sweepAngle);

		}
		#endregion //RenderArcSegment

        #region RenderLineGeometry
        private System.Drawing.Drawing2D.GraphicsPath RenderLineGeometry(Infragistics.Portable.Graphics.Media.LineGeometry lineGeometry)
        {
            System.Drawing.Drawing2D.GraphicsPath drawingPath = new System.Drawing.Drawing2D.GraphicsPath();

            drawingPath.AddLine(RendererUtilities.GetDrawingPoint(lineGeometry.StartPoint), RendererUtilities.GetDrawingPoint(lineGeometry.EndPoint));

            return drawingPath;
        }
        #endregion //RenderLineGeometry

        #region RenderRectangleGeometry
        private System.Drawing.Drawing2D.GraphicsPath RenderRectangleGeometry(Infragistics.Portable.Graphics.Media.RectangleGeometry rectangleGeometry)
        {
            System.Drawing.Drawing2D.GraphicsPath drawingPath = new System.Drawing.Drawing2D.GraphicsPath();

            Infragistics.Portable.Rect rect = rectangleGeometry.Rect;
            // Zero-width and zero-height rectangles are emitted as lines, so the path stays a
            // drawable segment rather than an empty rectangle.
            if (rect.Width == 0)
            {
                drawingPath.AddLine(new System.Drawing.PointF((float)rect.Left, (float)rect.Top), new System.Drawing.PointF((float)rect.Left, (float)(rect.Top + rect.Height)));
            }
            else if (rect.Height == 0)
            {
                drawingPath.AddLine(new System.Drawing.PointF((float)rect.Left, (float)rect.Top),
									new System.Drawing.PointF((float)(rect.Left + rect.Width), (float)rect.Top));
            }
            else
            {
                drawingPath.AddRectangle(RendererUtilities.GetDrawingRectangle(rectangleGeometry.Rect));
            }

            return drawingPath;
        }
        #endregion //RenderRectangleGeometry

        #region RenderEllipseGeometry
        private System.Drawing.Drawing2D.GraphicsPath RenderEllipseGeometry(Infragistics.Portable.Graphics.Media.EllipseGeometry ellipseGeometry)
        {
            System.Drawing.Drawing2D.GraphicsPath drawingPath = new System.Drawing.Drawing2D.GraphicsPath();

            Infragistics.Portable.Point center = ellipseGeometry.Center;
            double radiusX = ellipseGeometry.RadiusX;
            double radiusY = ellipseGeometry.RadiusY;

            // The bounds are truncated to int, so fractional centres and radii are lost. For
            // example, a centre of 10.7 with a radius of 3.4 gives x=7 and width=6.
            System.Drawing.Rectangle ellipseRect = new System.Drawing.Rectangle(
                (int)(center.X - Math.Abs(radiusX)),
                (int)(center.Y - Math.Abs(radiusY)),
                (int)(2 * Math.Abs(radiusX)), (int)(2 * Math.Abs(radiusY)));

            drawingPath.AddEllipse(ellipseRect);

            return drawingPath;
        }
        #endregion //RenderEllipseGeometry

        #region RenderGroupGeometry
        /// <summary>
        /// Renders a GeometryGroup object to a GraphicsPath.
        /// </summary>
        /// <param name="geometryGroup"></param>
        /// <returns></returns>
        private System.Drawing.Drawing2D.GraphicsPath RenderGroupGeometry(Infragistics.Portable.Graphics.Media.GeometryGroup geometryGroup)
        {
            System.Drawing.Drawing2D.GraphicsPath drawingPath = new System.Drawing.Drawing2D.GraphicsPath();
            drawingPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;

            foreach (Infragistics.Portable.Graphics.Media.Geometry geometry in geometryGroup.Children)
            {
                // Children are rendered without a fill. A child that yields null is skipped and
                // does not abort the group.
                System.Drawing.Drawing2D.GraphicsPath path = this.RenderGeometry(geometry, null);

                if (path != null)
                    drawingPath.AddPath(path, false);
            }

            return drawingPath;
        }
        #endregion //RenderGroupGeometry

        #endregion //Private Methods

        #region Public Methods

        #region RenderGeometry
        /// <summary>
        /// Renders a geometry object to a graphics path
        /// </summary>
        /// <param name="geometry">The geometry to render</param>
        /// <param name="pathFill">The fill brush of the textblock</param>
        /// <returns></returns>
        public System.Drawing.Drawing2D.GraphicsPath RenderGeometry(Infragistics.Portable.Graphics.Media.Geometry geometry, Infragistics.Portable.Graphics.Media.Brush pathFill)
        {
            if (geometry == null)
                return null;

            System.Drawing.Drawing2D.GraphicsPath path = null;

            switch (geometry.Type)
            {
                // An empty group returns null early. An empty path would otherwise fail the points
                // check below anyway.
                case GeometryType.Group:
                    {
                        // If there are no children in the group, we have nothing to render
                        if (((Infragistics.Portable.Graphics.Media.GeometryGroup)geometry).Children.Count == 0)
                            return null;

                        path = this.RenderGroupGeometry((Infragistics.Portable.Graphics.Media.GeometryGroup)geometry);

                        break;
                    }
                case GeometryType.Path:
                    {
                        path = this.RenderPathGeometry((Infragistics.Portable.Graphics.Media.PathGeometry)geometry, pathFill);

                        break;
                    }
                case GeometryType.Line:
                    {
                        path = this.RenderLineGeometry((Infragistics.Portable.Graphics.Media.LineGeometry)geometry);

                        break;
                    }
                case GeometryType.Rectangle:
                    {
                        path = this.RenderRectangleGeometry((Infragistics.Portable.Graphics.Media.RectangleGeometry)geometry);

                        break;
                    }
                case GeometryType.Ellipse:
                    {
                        path = this.RenderEllipseGeometry((Infragistics.Portable.Graphics.Media.EllipseGeometry)geometry);

                        break;
                    }
            }

            // We should make sure the bounding box of the path does not contain invalid data
            if (path != null)
            {
                // An empty path, or one with any NaN point, returns null. Callers treat that as
                // "nothing to draw", because GDI+ would throw on such data.
                if ( path.PathData.Points.Length == 0 )
                    return null;

                foreach (System.Drawing.PointF point in path.PathData.Points)
                {
                    if (double.IsNaN((double)point.X) || double.IsNaN((double)point.Y))
                        return null;
                }
            }

            return path;
        }
        #endregion //RenderGeometry

        #region RenderRectangle
        /// <summary>
        /// Renders (or uses) an existing Rectangle.
        /// </summary>
        /// <param name="rectangle"></param>
        public void RenderRectangle(Infragistics.Portable.Graphics.Shapes.Rectangle rectangle)
        {
            if (rectangle.Visibility != Visibility.Visible)
                return;

            if (this.graphics == null)
                return;

            System.Drawing.RectangleF rect = RendererUtilities.GetDrawingRectangle(rectangle);

            System.Drawing.PointF pointStart = System.Drawing.PointF.Empty;
            System.Drawing.PointF pointEnd = System.Drawing.PointF.Empty;

            // An exact width of zero is tested here. Negative or tiny sizes go to the general
            // rectangle branch.
            if (rectangle.Width == 0)
            {
                pointStart = new System.Drawing.PointF((float)rectangle.CanvasLeft, (float)rectangle.CanvasTop);
                pointEnd = new System.Drawing.PointF((float)rectangle.CanvasLeft, (float)(rectangle.CanvasTop + rectangle.Height));

                // A rectangle without width is drawn as a line; the fill is rendered through a Pen
                // whose brush is the fill brush.

                if (rectangle.Fill != null)
                {
                    if (rectangle.Fill.IsGradient)
                        this.currentGradientBounds = rect;

                    // With a zero width, the fill is drawn by a pen of StrokeThickness width. If
                    // the thickness is 0 the line has GDI+'s minimal width.
                    System.Drawing.Pen pen = this.GetDrawingPen(rectangle, (short)(255 * rectangle.Opacity), true);

                    if (pen != null)
                        this.graphics.DrawLine(pen, pointStart, pointEnd);

                }

                if (rectangle.Stroke != null)
                {
                    if (rectangle.Stroke.IsGradient)
                        this.currentGradientBounds = rect;

                    // The stroke is drawn at full 255 here. The fill line above uses the shape's
                    // own opacity.
                    System.Drawing.Pen pen = this.GetDrawingPen(rectangle, 255, false);

                    if (pen != null)
                        this.graphics.DrawLine(pen, pointStart, pointEnd);
                }
            }
            else if (rectangle.Height == 0)
            {

                // A rectangle without height is drawn as a line; the fill is rendered through a Pen
                // whose brush is the fill brush.

                pointStart = new System.Drawing.PointF((float)rectangle.CanvasLeft, (float)rectangle.CanvasTop);
                pointEnd = new System.Drawing.PointF((float)(rectangle.CanvasLeft + rectangle.Width), (float)rectangle.CanvasTop);

                if (rectangle.Fill != null)
                {
                    if (rectangle.Fill.IsGradient)
                        this.currentGradientBounds = rect;

                    System.Drawing.Pen pen = this.GetDrawingPen(rectangle, (short)(255 * rectangle.Opacity), true);

                    if (pen != null)
                        this.graphics.DrawLine(pen, pointStart, pointEnd);
                }

                if (rectangle.Stroke != null)
                {
                    if (rectangle.Stroke.IsGradient)
                        this.currentGradientBounds = rect;

                    System.Drawing.Pen pen = this.GetDrawingPen(rectangle, 255, false);

                    if (pen != null)
                        this.graphics.DrawLine(pen, pointStart, pointEnd);
                }
            }
            else
            {
                if (rectangle.Fill != null)
                {
                    if (rectangle.Fill.IsGradient)
                        this.currentGradientBounds = rect;

                    // The filled body of a normal rectangle uses 255, so rectangle.Opacity does
                    // not affect it here. Only the renderer-wide opacity applies.
                    System.Drawing.Brush brush = GetDrawingFillBrush(rectangle.Fill, 255);
                    if (brush != null)
                    {
                        // Rounded corners are used when either radius is non-zero. GetRoundedRect
                        // clamps the radii to the rectangle's size.
                        if (rectangle.RadiusX == 0 && rectangle.RadiusY == 0)
                        {
                            this.graphics.FillRectangle(brush, rect);
                        }
                        else
                        {
                            using (GraphicsPath path = GetRoundedRect(rectangle))
                            {
                                this.graphics.FillPath(brush, path);
                            }
                        }
                    }
                }

                if (rectangle.Stroke != null)
                {
                    if (rectangle.Stroke.IsGradient)
                        this.currentGradientBounds = rect;

                    System.Drawing.Pen pen = this.GetDrawingPen(rectangle, 255, false);

                    if (pen != null)
                    {
                        if (rectangle.RadiusX == 0 && rectangle.RadiusY == 0)
                        {
                            this.graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                            // This return only ends the method early. Nothing follows the stroke
                            // branch.
                            return;
                        }
                        
                        using (GraphicsPath path = GetRoundedRect(rectangle))
                        {
                            this.graphics.DrawPath(pen, path);
                        }
                    }
                }
            }
        }

        #endregion //RenderRectangle

        #region RenderPath
        /// <summary>
        /// Renders (or uses) an existing path.
        /// </summary>
        /// <param name="path"></param>
        public void RenderPath(Infragistics.Portable.Graphics.Shapes.Path path)
        {
            if (path.Visibility != Visibility.Visible)
                return;

            if (this.graphics == null)
                return;

            // Render the geometry of the Path to a GraphicsPath object
            System.Drawing.Drawing2D.GraphicsPath drawingPath = this.RenderGeometry(path.Data, path.Fill);

            if (drawingPath == null)
                return;

            // The bounds are taken before fill or stroke, so gradient brushes for both span the
            // geometry's own extent.
            System.Drawing.RectangleF rect = drawingPath.GetBounds();

            drawingPath.FillMode = System.Drawing.Drawing2D.FillMode.Winding;

            if (path.Fill != null)
            {
                if (path.Fill.IsGradient)
                    this.currentGradientBounds = rect;

                // Fill and stroke both use the path's Opacity, unlike rectangles, whose fill
                // ignores it.
                System.Drawing.Brush brush = GetDrawingFillBrush(path.Fill, (short)(255 * path.Opacity));

                if (brush != null)
                {
                    this.graphics.FillPath(brush, drawingPath);
                }
            }

            if (path.Stroke != null)
            {
                if (path.Stroke.IsGradient)
                    this.currentGradientBounds = rect;

                System.Drawing.Pen pen = this.GetDrawingPen(path, (short)(255 * path.Opacity), false);

                if (pen != null)
                {
                    this.graphics.DrawPath(pen, drawingPath);
                }
            }

            // CacheCleanup - Dispose all drawing resources
            drawingPath.Dispose();
        }


        #endregion //RenderPath
        /// <summary>
        /// Renders the geometry to the current object
        /// </summary>
        /// <param name="geometry">Geometry to render</param>
        void IRenderer.RenderGeometry(Infragistics.Portable.Graphics.Media.Geometry geometry)
        {
            throw new NotImplementedException("IRenderer.RenderGeometry is not implemented");
        }
        #region RenderTextBlock
        /// <summary>
        /// Renders (or uses) an existing Textblock.
        /// </summary>
        /// <param name="tb"></param>
        public void RenderTextBlock(Infragistics.Portable.Components.UI.Controls.TextBlock tb)
        {
            if (this.graphics == null)
                return;

            if (tb.Visibility == Visibility.Collapsed)
                return;

            // Round the transform offset to an integer, and subtract that from the original offset
            // This gives us the difference to be rendererd.            
            double xOffsetDiff = Math.Round(this.graphics.Transform.OffsetX) - this.graphics.Transform.OffsetX;
            double yOffsetDiff = Math.Round(this.graphics.Transform.OffsetY) - this.graphics.Transform.OffsetY;

            try
            {
                // Translate the graphics translate object by the degree it would have it it had been rounded.  This should resolve
                // alignment issues.
                this.graphics.TranslateTransform((float)xOffsetDiff, (float)yOffsetDiff);

                double rotateAngle = RendererUtilities.RotateTransformAngle(tb.RenderTransform);
                // Elements 0..3 are the matrix's scale, rotation and shear terms, and elements
                // 4..5 the translation. Only 0..3 decide between the plain and the bitmap text
                // path.
                float[] elements = this.graphics.Transform.Elements;
                // A free floating string can only be drawn without distortion if there is not a transform specified affecting the 
                // size, orientation or position of what we will be drawing.
                if (rotateAngle != 0.0 || elements[0] != 1.0f || elements[1] != 0.0f || elements[2] != 0.0f || elements[3] != 1.0f)
                {
                    // Any rotation, scale or shear sends the text through a bitmap, so it is
                    // transformed with the rest of the drawing.
                    RendererUtilities.DrawStringBitmap(this.graphics, tb.Text, this.DrawCache, (float)tb.CanvasLeft, (float)tb.CanvasTop, RendererUtilities.GetColor(tb.Fill.Color, opacity));
                }
                else
                {
                    RendererUtilities.DrawString(this.graphics, tb.Text, this.DrawCache, (float)tb.CanvasLeft, (float)tb.CanvasTop, RendererUtilities.GetColor(tb.Fill.Color, opacity));
                }
            }
            finally
            {
                // Return the graphics object to the earlier state for safety (not to clobber the global graphics object in memory)
                this.graphics.TranslateTransform((float)(-1.0 * xOffsetDiff), (float)(-1.0 * yOffsetDiff));
            }
        }
        #endregion //RenderTextBlock

        #region RenderPolygon
        /// <summary>
        /// Render the polygon to the output device.
        /// </summary>
        /// <param name="polygon"></param>
        public void RenderPolygon(Polygon polygon)
        {
            // An empty or null point list draws nothing. No graphics null check is made here, so
            // this method needs a Graphics already attached.
            if (polygon.Points == null || polygon.Points.Count < 1)
                return;

            // The first point is passed as the helper's start point, so the array begins with the
            // polygon's own first vertex.
            PointF[] pointList = RendererUtilities.GetPointFArrayFromPointCollection(polygon.Points, RendererUtilities.GetDrawingPoint(polygon.Points[0]));

            if (polygon.Fill != null)
            {
                if (polygon.Fill.IsGradient)
                    this.currentGradientBounds = RendererUtilities.GetDrawingRectangle(polygon);

                System.Drawing.Brush brush = GetDrawingFillBrush(polygon.Fill, (short)(255 * polygon.Opacity));
                if (brush != null)
                {
                    this.graphics.FillPolygon(brush, pointList);
                }
            }

            if (polygon.Stroke != null)
            {
                if (polygon.Stroke.IsGradient)
                    this.currentGradientBounds = RendererUtilities.GetDrawingRectangle(polygon);

                Pen pen = GetDrawingPen(polygon, (short)(255 * polygon.Opacity), false);

                if (pen != null)
                {
                    this.graphics.DrawPolygon(pen, pointList);
                }
            }
        }

        #endregion //RenderPolygon

        #region RenderPolyline
        /// <summary>
        /// Render the polyline to the output device.
        /// </summary>
        /// <param name="polyline"></param>
        public void RenderPolyline(Polyline polyline)
        {
            if (polyline.Points == null || polyline.Points.Count < 1)
                return;

            PointF[] pointPainter = RendererUtilities.GetPointFArrayFromPointCollection(polyline.Points, RendererUtilities.GetDrawingPoint(polyline.Points[0]));

            if (polyline.Fill != null)
            {
                // Here the bounds come from the points rather than from a path, because
                // FillPolygon is used directly.
                if (polyline.Fill.IsGradient)
                {
                    // Take the points of the polyline and form the gradient bounds based off them.
                    // We then adjust for any necessary stroke thickness.
                    // The minimum and maximum values are found in a single loop.
                    double minXBound = double.MaxValue;
                    // double.MinValue is the most negative double, so any point replaces it. With
                    // at least one point, the min and max always end up finite.
                    double maxXBound = double.MinValue;
                    double minYBound = double.MaxValue;
                    double maxYBound = double.MinValue;

                    for ( int i = 0; i < pointPainter.Length; i++ )
					{
						float x = pointPainter[i].X;
						float y = pointPainter[i].Y;
                        minXBound = x < minXBound ? x : minXBound;
                        minYBound = y < minYBound ? y : minYBound;
                        maxXBound = x > maxXBound ? x : maxXBound;
                        maxYBound = y > maxYBound ? y : maxYBound;
                    }

                    // We should take the StrokeThickness into consideration before filling
                    if (polyline.StrokeThickness > 0)
                    {
                        // We need to adjust our points by the stroke width (outset the points by the width / 2)
                        double halfWidth = polyline.StrokeThickness / 2;
                        minXBound = minXBound - halfWidth;
                        minYBound = minYBound - halfWidth;
                        maxXBound = maxXBound + halfWidth;
                        maxYBound = maxYBound + halfWidth;
                    }

                    this.currentGradientBounds = new System.Drawing.RectangleF((float)minXBound, (float)minYBound, (float)(maxXBound - minXBound), (float)(maxYBound - minYBound));
                }


                // Create drawing brushes on a per renderer basis, so it is shared by all nodes that use this renderer
                // Normally, brushes are cached on a per node. This would create more memory, and be more time consuming
                // upon serialization.
                System.Drawing.Brush brush = GetDrawingFillBrush(polyline.Fill, 255);
                if (brush != null)
                {
                    // A polyline's fill closes the shape implicitly between its last and first
                    // point, because FillPolygon is used.
                    this.graphics.FillPolygon(brush, pointPainter);
                }

            }

            if (polyline.Stroke != null)
            {
                // The stroke of the polyline is rendered through a Path wrapping the polyline's points.
                Path path = new Path();
                path.Opacity = polyline.Opacity;
                path.RenderTransform = polyline.RenderTransform;
                path.Stroke = polyline.Stroke;
                path.StrokeDashArray = polyline.StrokeDashArray;
                path.StrokeDashCap = polyline.StrokeDashCap;
                path.StrokeThickness = polyline.StrokeThickness;
                path.Style = polyline.Style;
                path.Visibility = polyline.Visibility;

                PathGeometry polylineDefinition = new PathGeometry();
                PathFigure figure = new PathFigure();

                figure.StartPoint = polyline.Points[0];

                Infragistics.Portable.Graphics.Media.PolyLineSegment seg = new Infragistics.Portable.Graphics.Media.PolyLineSegment();
                // The segment also holds the first point, which is also StartPoint. That first
                // point therefore appears twice, giving a zero-length first segment.
                seg.Points = polyline.Points;

                figure.Segments.Add(seg);

                polylineDefinition.Figures.Add(figure);

                path.Data = polylineDefinition;

                RenderPath(path);
                
            }
        }

        #endregion //RenderPolyline

        /// <summary>
        /// Renders a ContentControl element as part of the path - which is why in most cases you will not set any fill/stroke or make any settings
        /// to the indidual elements, but rather just position them.
        /// </summary>
        /// <param name="renderInfo">The renderinfo which specifies supplemental data to render</param>
        /// <param name="marker">The content control to render</param>
        public void RenderContentControl(DataTemplateRenderInfo renderInfo, ContentControl marker)
        {
            if (marker.Visibility == Visibility.Collapsed)
                return;

            // Get a template for this rendering
            DataTemplate template = marker.ContentTemplate;

            // Without a template Render delegate, the marker is not drawn at all.
            if (template != null && template.Render != null)
            {
                // The delegate receives the raw Graphics and draws with the renderer's current
                // transform and clip.
                renderInfo.Context = this.graphics;
                renderInfo.XPosition = marker.CanvasLeft;
                renderInfo.YPosition = marker.CanvasTop;
                renderInfo.Data = marker.Content;
                // And send it on to it's delegate to render
                template.Render.Invoke(renderInfo);
            }
        }

        /// <summary>
        /// Applies the transform to the specified coordinate system (output device)
        /// </summary>
        /// <remarks>Importantly, any transforms that are no TranslateTransform's, RotateTransform's, or ScaleTransform's will be IGNORED</remarks>
        /// <param name="transform"></param>
        public void ApplyTransform(Infragistics.Portable.Graphics.Media.Transform transform)
        {
            if (this.graphics == null)
                return;

            // Transforms can either be simple (composed of a single Translate/Scale/Rotate) or a TransformGroup (composed of multiple Transforms - including other TransformGroups).
            // We need to use recursion in order to handle TransformGroups - if it is a TransformGroup, we must iterate through refetch this property until we obtain the underlying
            // simple transform, and then apply this to the rendering engine.

            if (transform is Infragistics.Portable.Graphics.Media.TransformGroup)
            {
                Infragistics.Portable.Graphics.Media.TransformGroup group = (Infragistics.Portable.Graphics.Media.TransformGroup)transform;

                // Children are applied last to first. Each GDI+ call prepends, so the first child
                // ends up applied to points first, matching the group's listed order.
                for (int i = ((Infragistics.Portable.Graphics.Media.TransformGroup)transform).Children.Count - 1; i >= 0; i--)
                {
                    Infragistics.Portable.Graphics.Media.Transform childTransform = group.Children[i];
                    this.ApplyTransform(childTransform);
                }
            }
            else if (transform is Infragistics.Portable.Graphics.Media.TranslateTransform)
            {
                Infragistics.Portable.Graphics.Media.TranslateTransform translateTransform = (Infragistics.Portable.Graphics.Media.TranslateTransform)transform;

                this.graphics.TranslateTransform((float)translateTransform.X, (float)translateTransform.Y);
            }
            else if (transform is Infragistics.Portable.Graphics.Media.RotateTransform)
            {
                Infragistics.Portable.Graphics.Media.RotateTransform rotateTransform = (Infragistics.Portable.Graphics.Media.RotateTransform)transform;
                
                // The rotation is about (CenterX, CenterY): translate to the centre, rotate, then
                // translate back. With prepend order, the point is first moved to the origin.
                this.graphics.TranslateTransform((float)rotateTransform.CenterX, (float)rotateTransform.CenterY);
                this.graphics.RotateTransform((float)rotateTransform.Angle);
                this.graphics.TranslateTransform(-(float)rotateTransform.CenterX, -(float)rotateTransform.CenterY);
            }
            else if (transform is Infragistics.Portable.Graphics.Media.ScaleTransform)
            {
                Infragistics.Portable.Graphics.Media.ScaleTransform scaleTransform = (Infragistics.Portable.Graphics.Media.ScaleTransform)transform;

                this.graphics.ScaleTransform((float)scaleTransform.ScaleX, (float)scaleTransform.ScaleY);
            }
        }


        #region RenderLine

        /// <summary>
        /// Render the line to the output device.
        /// </summary>
        /// <param name="line"></param>
        public void RenderLine( Line line )
        {
            if ( line.Visibility != Visibility.Visible ||
                 null == this.graphics )
                return;

            if (line.Stroke != null && line.Stroke.IsGradient)
            {
                // The gradient bounds come from the two end points, widened by half the stroke
                // below. For a horizontal line, GetDrawingPen widens the zero height to 1.
                double minXBound = line.X1 < line.X2 ? line.X1 : line.X2;
                double maxXBound = line.X1 > line.X2 ? line.X1 : line.X2;
                double minYBound = line.Y1 < line.Y2 ? line.Y1 : line.Y2;
                double maxYBound = line.Y1 > line.Y2 ? line.Y1 : line.Y2;

                // We should take the StrokeThickness into consideration before filling
                if (line.StrokeThickness > 0)
                {
                    // We need to adjust our points by the stroke width (outset the points by the width / 2)
                    double halfWidth = line.StrokeThickness / 2;
                    minXBound = minXBound - halfWidth;
                    minYBound = minYBound - halfWidth;
                    maxXBound = maxXBound + halfWidth;
                    maxYBound = maxYBound + halfWidth;
                }

                this.currentGradientBounds = new System.Drawing.RectangleF((float)minXBound, (float)minYBound, (float)(maxXBound - minXBound), (float)(maxYBound - minYBound));
            }

            System.Drawing.Pen pen = this.GetDrawingPen(line, (short)255, false);

            if (pen != null)
                this.graphics.DrawLine(pen, (float)line.X1, (float)line.Y1, (float)line.X2, (float)line.Y2);
        }



        #endregion //RenderLine

        /// <summary>
        /// Saves the current graphical position
        /// </summary>
        public void Save()
        {
            if (this.graphics != null)
            {
                // Each Save pushes one state, and Restore pops one. Calls must be paired, and an
                // extra Restore is ignored.
                this.graphicsStateStack.Push(this.graphics.Save());
            }
        }

        /// <summary>
        /// Applies a scale transform
        /// </summary>
        /// <param name="x">The scale of the width</param>
        /// <param name="y">The scale of the height</param>
        public void Scale(double x, double y)
        {
            this.ApplyTransform(new Infragistics.Portable.Graphics.Media.ScaleTransform { ScaleX = x, ScaleY = y });
        }


        /// <summary>
        /// Applies the translate transform
        /// </summary>
        /// <param name="x">The amount to translate the x position</param>
        /// <param name="y">The amount to translate the y position</param>
        public void Translate(double x, double y)
        {
            this.ApplyTransform(new Infragistics.Portable.Graphics.Media.TranslateTransform { X = x, Y = y });
        }

        /// <summary>
        /// Draws an image in the rendering
        /// </summary>
        /// <param name="image">the image to draw</param>
        /// <param name="opacity">the opacity specified</param>
        /// <param name="left">the x position</param>
        /// <param name="top">the y position</param>
        /// <param name="width">the new width</param>
        /// <param name="height">the new height</param>
        public void DrawImage(object image, double opacity, double left, double top, double width, double height)
        {
            // GetImage is called before the null check on graphics. A MemoryStream is therefore
            // decoded even when nothing will be drawn.
            Image img = GetImage(image);

            if (this.graphics == null)
                return;
            if (img == null)
                return;

            // The source rectangle defaults to the whole image.
            this.DrawImage(image, opacity, 0, 0, img.Width, img.Height, left, top, width, height);
        }

        /// <summary>
        /// Draws an image in the rendering
        /// </summary>
        /// <param name="image">the image to draw</param>
        /// <param name="opacity">the opacity specified</param>
        /// <param name="sourceLeft">the source x position</param>
        /// <param name="sourceTop">the source y position</param>
        /// <param name="sourceWidth">the source width</param>
        /// <param name="sourceHeight">the source height</param>
        /// <param name="left">the destination x position</param>
        /// <param name="top">the destination y position</param>
        /// <param name="width">the destination width</param>
        /// <param name="height">the destination height</param>
        public void DrawImage(object image, double opacity, double sourceLeft, double sourceTop, double sourceWidth, double sourceHeight, double left, double top, double width, double height)
        {
            Image img = GetImage(image);

            if (this.graphics == null)
                return;
            if (img == null)
                return;

            // The per-call opacity is multiplied by the renderer opacity, then clamped to 0..1
            // before it becomes 0..255. For example, 0.8 × 0.5 gives 0.4, which becomes 102.
            opacity = opacity * this.opacity;
            if (opacity > 1.0)
                opacity = 1.0;
            if (opacity < 0.0)
                opacity = 0;

            // Every coordinate is truncated to int, so sub-pixel placement and scaling are lost.
            System.Drawing.Rectangle destRect = new System.Drawing.Rectangle((int)left, (int)top, (int)width, (int)height);
            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle((int)sourceLeft, (int)sourceTop, (int)sourceWidth, (int)sourceHeight);
            RendererUtilities.DrawImage(this.graphics, img, (short)(opacity * 255), destRect, srcRect, destRect, null, false);
        }

        // We use this in multiple the DrawImage methods so we don't need to duplicate this logic.
        private static Image GetImage(object image)
        {
            Image img = image as Image;

            if (img == null)
            {
                System.IO.MemoryStream stream = image as System.IO.MemoryStream;

                if (stream != null)
                {
                    // A Bitmap decoded from a stream is returned to the caller and is not disposed
                    // here.
                    img = new Bitmap(stream);
                }
            }

            return img;
        }

        /// <summary>
        /// Sets the rectangle clip.
        /// </summary>
        /// <param name="clipRectangle">The clip rectangle.</param>
        public void SetRectangleClip(Infragistics.Portable.Rect clipRectangle)
        {
            // SetClip replaces the clip rather than intersecting it. Graphics must be attached,
            // because no null check is made.
            this.graphics.SetClip(RendererUtilities.GetDrawingRectangle(clipRectangle));
        }

        /// <summary>
        /// Returns the rendering context to a previous state (if Save was called).
        /// </summary>
        public void Restore()
        {
            if (this.graphics != null && this.graphicsStateStack.Count > 0)
            {
                GraphicsState state = this.graphicsStateStack.Pop();

                // A previously pushed state is restored. Restoring an earlier state in GDI+ also
                // discards any states saved after it.
                if (state != null)
                    this.graphics.Restore(state);
            }
        }



        #region ClearRectangle
        /// <summary>
        /// Clears the specified rectangle.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="top">The top.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        public void ClearRectangle(double left, double top, double width, double height)
        {
            if (this.graphics == null)
                return;

            // We need to make sure the clear rectangle is only drawn inside the current clipping rectangle.
            // The current clip is stored, the new clip is set, the area is cleared, and then the old clip is restored.
            System.Drawing.RectangleF oldClip = this.graphics.Clip.GetBounds(this.graphics);

            // This clip replaces the current one rather than intersecting with it, so the cleared
            // area may reach outside the previous clip.
            this.graphics.SetClip(new System.Drawing.RectangleF((float)left, (float)top, (float)width, (float)height));
           
            // Clear fills every pixel in the clip with fully transparent black. It does not blend
            // with what is already there.
            this.graphics.Clear(System.Drawing.Color.FromArgb(0, 0, 0, 0));
            this.graphics.SetClip(oldClip);
        }
        #endregion //ClearRectangle

        #region GetPixelAt
		/// <summary>
		/// Gets the bitmap pixel devision at the specified location.
		/// </summary>
		/// <param name="x">The x position of the bitmap.</param>
		/// <param name="y">The y position of the bitmap.</param>
		/// <returns></returns>
        public int[] GetPixelAt( int x, int y )
        {
            if ( this.Bitmap != null && this.graphics != null)
            {
                GraphicsUnit unit;
                unit = this.graphics.PageUnit;

                // The bounds check keeps GetPixel from throwing for out-of-range coordinates. Null
                // is returned instead.
                if ( this.Bitmap.GetBounds(ref unit).Contains( (float)x, (float)y ) )
                {
                    Color color = this.Bitmap.GetPixel(x, y);
                    // The channels are returned in R, G, B, A order.
                    return new int[] { color.R , color.G , color.B , color.A };
                }
            }
            return null;
        }
        #endregion //GetPixelAt

        /// <summary>
        /// Sets the font
        /// </summary>
        /// <param name="font">css-esque string of a font (Verdana 12pt italic)</param>
        public void SetFont(string font)
        {

            if (string.IsNullOrEmpty(font))
                return;

            // An empty family falls back to Verdana, and a NaN or zero size falls back to 12. The
            // font size is then read as pixels, not points.
            string fontFamily = DVAPIConverters.GetFontFamily(font, null);


            // In case we do not retrieve a valid entry back, we need to provide a default fall back font.
            if (string.IsNullOrEmpty(fontFamily))
                fontFamily = "Verdana";

            // This needs to be a non-zero font size, so a fallback measurement is provided.
            double fontSize = DVAPIConverters.GetFontSize(font, null);
            if (double.IsNaN(fontSize) || fontSize == 0)
                fontSize = 12;

            System.Drawing.FontStyle fontStyle = DVAPIConverters.GetFontStyle(font, null);

            // The previous Font is replaced without being disposed here.
            DrawCache.Font = new System.Drawing.Font(fontFamily, (float)fontSize, fontStyle, System.Drawing.GraphicsUnit.Pixel);

        }

        /// <summary>
        /// Sets the font from a font information object instead of parsing a string.
        /// </summary>
        /// <param name="font">Font info.</param>
        public void SetFontInfo(FontInfo font)
        {
            // The info is stored before the null check, so GetFontInfo returns null after
            // SetFontInfo(null), while the drawing font stays unchanged.
            storedFontInfo = font;

            if (font == null)
                return;

            string fontFamily = font.FontFamily;

            // In case we do not retrieve a valid entry back, we need to provide a default fall back font.
            if (string.IsNullOrEmpty(fontFamily))
                fontFamily = "Verdana";

            // This needs to be a non-zero font size, so a fallback measurement is provided.
            double fontSize = font.FontSize;

            if (double.IsNaN(fontSize) || fontSize == 0)
                fontSize = 12;

            System.Drawing.FontStyle fontStyle = Infragistics.Portable.FontUtil.GetFontStyle(font);

            DrawCache.Font = new System.Drawing.Font(fontFamily, (float)fontSize, fontStyle, System.Drawing.GraphicsUnit.Pixel);
        }

        FontInfo storedFontInfo = null;

        /// <summary>
        /// Gets the font in css-esque format
        /// </summary>
        /// <returns>a css-esque string of a font (Verdana 12pt italic)</returns>
        public string GetFont()
        {
            // DrawCache.Font must already be set, or this throws. The result is
            // System.Drawing.Font's ToString, not the css-style input.
            return DrawCache.Font.ToString();
        }

        /// <summary>
        /// Gets the font from a font information object instead of parsing a string.
        /// </summary>
        /// <returns></returns>
        public FontInfo GetFontInfo()
        {
            return storedFontInfo;
        }

        /// <summary>
        /// Measurement of text
        /// </summary>
        /// <param name="text">The text to measure</param>
        /// <returns>the length of the text</returns>
        public double MeasureTextWidth(string text)
        {
            // Measurement uses the attached Graphics and the cached font and format, so SetFont or
            // SetFontInfo must be called first.
            return RendererUtilities.MeasureString(this.graphics, text, this.DrawCache.Font, this.DrawCache.StringFormat, GdiDrawStringFlags.GDI).Width;
        }

        /// <summary>
        /// Measures the text size.
        /// </summary>
        /// <param name="text">The text to measure.</param>
        /// <param name="fallbackHeight">The fallback height if can not figure it out.</param>
        /// <param name="normalizeMargin">If true, margin will be added to the width and height to normalize the text measure.</param>
        /// <returns></returns>
        public TextFontMetrics MeasureTextSize(string text, double fallbackHeight, bool normalizeMargin)
        {
            float width = RendererUtilities.MeasureString(this.graphics, text, this.DrawCache.Font, this.DrawCache.StringFormat, GdiDrawStringFlags.GDI).Width;

            // Only the width is measured. The height is returned exactly as the caller's fallback
            // value, and normalizeMargin is not used.
            return new TextFontMetrics { Width = width, Height = fallbackHeight };
        }

        /// <summary>
        /// Sets the opacity for rendering shapes
        /// </summary>
        /// <param name="p">the double value between 0 and 1 representing opacity</param>
        public void SetOpacity(double p)
        {
            // Values outside 0..1 are ignored and the previous opacity is kept. NaN is also kept
            // out, because it fails the assignment path only through these comparisons being
            // false, so it is in fact accepted.
            if (p < 0.0 || p > 1.0)
                return;

            this.opacity = p;
        }


        /// <summary>
        /// Gets the rendering device
        /// </summary>
        /// <returns>an object depending on the platform - for graphic chart this is a System.Drawing.Graphics object</returns>
        public object GetUnderlyingContext()
        {
            return this.graphics;
        }

		#region ApplyStyle
		/// <summary>
		/// Applies the style.
		/// </summary>
		/// <param name="shape">The shape.</param>
		/// <param name="style">The style.</param>
		public void ApplyStyle(Shape shape, Infragistics.Portable.Components.UI.Style style)
        {
            // Only the members of the style that are set overwrite the shape. A null brush or a
            // NaN number leaves the shape's value as it is.
            if (style.Fill != null)
                shape.Fill = style.Fill;
            if (style.Stroke != null)
                shape.Stroke = style.Stroke;
            if (!double.IsNaN(style.Opacity))
                shape.Opacity = style.Opacity;
            if (!double.IsNaN(style.StrokeThickness))
                shape.StrokeThickness = style.StrokeThickness;
        }
        #endregion //ApplyStyle

		#region EnableDropShadow
		/// <summary>
		/// Enables a shadow for the drawing rendering context.
		/// </summary>
		/// <param name="color">The color of the shadow.</param>
		/// <param name="blur">The blur size of the shadow.</param>
		/// <param name="offsetX">The x position offset of the shadow.</param>
		/// <param name="offsetY">The y position offset of the shadow.</param>
		public void EnableDropShadow(string color, double blur, double offsetX, double offsetY)
        {
        }

		/// <summary>
		/// Disable the shadow rendering for the drawing backend.
		/// </summary>
		public void DisableDropShadow()
        {
        }

		#endregion //EnableDropShadow

		#region RenderTextBlockInRect

		/// <summary>
		/// Renders a textblock with a wrapping bounding box
		/// </summary>
		/// <param name="tb">The text block to render.</param>
		/// <param name="rect">The bounding box to write text to.</param>
		public void RenderTextBlockInRect(Infragistics.Portable.Components.UI.Controls.TextBlock tb, Infragistics.Portable.Rect rect)
        {
            if (this.graphics == null)
                return;

            System.Drawing.RectangleF drawRect = RendererUtilities.GetDrawingRectangle(rect);
            
            try
            {
                // The half-pixel offset is undone while text is drawn in the rectangle, then
                // restored in finally. This is unlike RenderTextBlock, which rounds instead.
                this.graphics.TranslateTransform(-1f * this.GraphicsTranslate.X, -1f * this.GraphicsTranslate.Y);

                double rotateAngle = RendererUtilities.RotateTransformAngle(tb.RenderTransform);
                float[] elements = this.graphics.Transform.Elements;
                // A free floating string can only be drawn without distortion if there is not a transform specified affecting the 
                // size, orientation or position of what we will be drawing.
                if (rotateAngle != 0.0 || elements[0] != 1.0f || elements[1] != 0.0f || elements[2] != 0.0f || elements[3] != 1.0f)
                {
                    RendererUtilities.DrawStringBitmap(this.graphics, tb.Text, this.DrawCache, RendererUtilities.GetColor(tb.Fill.Color, opacity), drawRect);
                }
                else
                {
                    RendererUtilities.DrawString(this.graphics, tb.Text, this.DrawCache, RendererUtilities.GetColor(tb.Fill.Color, opacity), drawRect);
                }
            }
            finally
            {
                // Return the graphics object to the earlier state for safety (not to clobber the global graphics object in memory)
                this.graphics.TranslateTransform(this.GraphicsTranslate.X, this.GraphicsTranslate.Y);
            }
        }
        #endregion //RenderTextBlockInRect

		#region GetFontHeight
		/// <summary>
		/// Gets the current font height.
		/// </summary>
		/// <returns></returns>
		public double GetFontHeight()
        {
            // This returns 0 when no font is set, so callers can tell that case apart.
            return this.DrawCache.Font != null ? this.DrawCache.Font.Height : 0;
        }
        #endregion //GetFontHeight

        #region GetRoundedRect

        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRect(Infragistics.Portable.Graphics.Shapes.Rectangle rectangle)
        {
            // The arc box is twice each radius, but never larger than the side. For example,
            // RadiusX 30 on a width of 40 gives a box 40 wide, so the corners meet.
            float xRadius = (float)Math.Min(rectangle.RadiusX * 2, rectangle.Width);
            float yRadius = (float)Math.Min(rectangle.RadiusY * 2, rectangle.Height);
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF((float)rectangle.CanvasLeft, (float)rectangle.CanvasTop, (float)rectangle.Width, (float)rectangle.Height);

            System.Drawing.SizeF radiusSize = new System.Drawing.SizeF(xRadius, yRadius);
            System.Drawing.RectangleF arcRect = new System.Drawing.RectangleF(rect.Location, radiusSize);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            // top left arc  
            path.AddArc(arcRect, 180, 90);

            // top right arc  
            arcRect.X = rect.Right - xRadius;
            path.AddArc(arcRect, 270, 90);

            // bottom right arc  
            arcRect.Y = rect.Bottom - yRadius;
            path.AddArc(arcRect, 0, 90);

            // bottom left arc 
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }
        #endregion //GetRoundedRect

        #region Dispose

        /// <summary>
        /// Dispose of any cached resources
        /// </summary>
        public void Dispose()
        {
            // Drawing brushes are created on a per renderer basis, so they are released here.
            if (this.BrushCache != null)
            {
                // Only the brushes and pens held in the caches are released here. Gradient brushes
                // made in CreateDrawingBrush are not among them.
                foreach (System.Drawing.Brush brush in this.BrushCache.Values)
                    brush.Dispose();

                this.BrushCache.Clear();
                this.BrushCache = null;
            }

            // Drawing pens are created on a per renderer basis, so they are released here.
            if (this.PenCache != null)
            {
                foreach (Pen pen in this.PenCache.Values)
                    pen.Dispose();

                this.PenCache.Clear();
                this.PenCache = null;
            }

            if (this.Bitmap != null)
            {
                this.Bitmap.Dispose();
                this.Bitmap = null;
            }

            // The DrawCache field is not cleared, so the DrawCache property keeps returning the
            // disposed instance.
            if (this.drawCache != null)
                this.drawCache.Dispose();
        }
        #endregion //Dispose

        #endregion //Public Methods

        #region BrushSettings class
        private class BrushSettings
        {
            internal short Opacity { get; set; }
            internal Infragistics.Portable.Graphics.Media.Color Color { get; set; }
        }

        private class LinearGradientBrushSettings : BrushSettings
        {
            internal Infragistics.Portable.Graphics.Media.Color Color2 { get; set; }
            internal PointF Point1 { get; set; }
            internal PointF Point2 { get; set; }
        }
        #endregion //BrushSettings class

        #region PenSettings class
        private class PenSettings
        {
            internal System.Drawing.Brush Brush { get; set; }
            internal float PenThickness { get; set; }
        }
        #endregion //PenSettings class
    }
}
