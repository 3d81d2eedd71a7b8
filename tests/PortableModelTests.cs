/*
 * Unit tests, run with xUnit, that fix how the portable graphics model behaves. They cover shapes
 * turned into visual data that is serialized to text and scaled into a viewport, CSS colour and
 * gradient strings parsed into colours and brushes, palette and brush blending, path-data parsing,
 * rectangle rules and dependency-property change callbacks. They also cover conversions between
 * the Win data-visualization types and the portable ones. Each test builds its own inputs and
 * asserts on the results, and the only shared state is the static log on the nested Observed
 * class.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;
using Xunit;
using Win = Infragistics.Win.DataVisualization;

namespace Fensarix.Tests
{
	public class PortableModelTests
	{
		/// <summary>
		/// Turns each point list into one string of "x,y" pairs joined by spaces, so a set of
		/// figures can be checked against a string array in a single assertion. The numbers use the
		/// default double-to-string conversion of the current culture.
		/// </summary>
		private static List<string> Flat(List<List<PointData>> lists)
		{
			return lists.Select(l => string.Join(" ", l.Select(p => p.X + "," + p.Y))).ToList();
		}

		// Job: the visual data of shapes, built from portable shapes, serialized and scaled.
		[Fact]
		public void ShapesBecomeVisualDataThatSerializesAndScalesByViewport()
		{
			// The path traces a 100 by 100 square. The lowercase l is relative, so it runs from
			// (110,20) down by 100 to (110,120), and H 10 goes across to (10,120) before Z closes
			// the figure.
			var path = new Path
			{
				Data = Geometry.Parse("M 10 20 L 110 20 l 0 100 H 10 Z"),
				Stroke = new Brush { Color = Color.FromArgb(255, 1, 2, 3) },
				StrokeThickness = 2,
				CanvasLeft = 60
			};
			var pathData = new PathVisualData("p1", path);
			string text = pathData.Serialize();
			Assert.Contains("type: \"Path\"", text);
			Assert.Contains("stroke: { a: 255, r: 1, g: 2, b: 3}", text);
			Assert.Contains("startPoint: { x: 10, y: 20}", text);

			// The viewport starts at (10,20) and is 100 wide and 100 high, so scaling maps x to
			// (x-10)/100 and y to (y-20)/100. For example, CanvasLeft 60 becomes 0.5.
			var viewport = new RectData(10, 20, 100, 100);
			pathData.ScaleByViewport(viewport);
			Assert.Equal(0.5, pathData.Appearance.CanvasLeft);
			// Only four points are expected, so the closing Z adds no repeat of the start point.
			Assert.Equal(new[] { "0,0 1,0 1,1 0,1" }, Flat(pathData.GetPoints(new GetPointsSettings())));

			var line = new LineVisualData("l1", new Line { X1 = 10, Y1 = 20, X2 = 60, Y2 = 120 });
			line.ScaleByViewport(viewport);
			// The line's end (60,120) becomes (0.5,1).
			Assert.Equal(new[] { "0,0 0.5,1" }, Flat(line.GetPoints(new GetPointsSettings())));

			var polyline = new Polyline();
			polyline.Points.Add(new Point(10, 20));
			polyline.Points.Add(new Point(110, 70));
			var polylineData = new PolyLineVisualData("pl1", polyline);
			Assert.Contains("type: \"Polyline\"", polylineData.Serialize());
			polylineData.ScaleByViewport(viewport);
			// The polyline's second point (110,70) becomes (1,0.5).
			Assert.Equal(new[] { "0,0 1,0.5" }, Flat(polylineData.GetPoints(new GetPointsSettings())));

			var polygon = new Polygon { Fill = CSSColorUtil.StringToBrush("linear-gradient(red, blue)") };
			polygon.Points.Add(new Point(60, 70));
			var polygonData = new PolygonVisualData("pg1", polygon);
			Assert.Contains("fillExtended: { type: \"linear\"", polygonData.Serialize());
			polygonData.ScaleByViewport(viewport);
			Assert.Equal(0.5, polygonData.Points[0].X);
			// The gradient fill survives scaling with a red channel of 255.
			Assert.Equal(255, polygonData.Appearance.Fill.R);

			// a Bezier segment stops at a null point when read, as when written and scaled
			var bezier = new BezierSegmentData { Points = { new PointData(1, 2), null, new PointData(5, 6) } };
			var bezierPoints = new List<PointData>();
			// GetPointsOverride appends to the list it is given, and reading stops at the null, so
			// (5,6) is never reached.
			bezier.GetPointsOverride(bezierPoints, new GetPointsSettings());
			Assert.Equal(new[] { "1,2" }, Flat(new List<List<PointData>> { bezierPoints }));

			// the list text closes its items
			Assert.Equal("{ items: [" + line.Serialize() + "]}", new PrimitiveVisualDataList { line }.Serialize());
			// An empty list still writes its braces and empty brackets.
			Assert.Equal("{ items: []}", new LabelAppearanceDataList().Serialize());
		}

		// Job: CSS colour and gradient strings to colours and brushes.
		[Fact]
		public void CssStringsBecomeColoursAndBrushes()
		{
			// The colour name is matched with a capital letter, and "Red" gives opaque red.
			Assert.Equal(Color.FromArgb(255, 255, 0, 0), CSSColorUtil.StringToColor("Red"));
			// An alpha of 0.5 ends at 127, not 128, so the half in 127.5 is dropped rather than
			// rounded up.
			Assert.Equal(Color.FromArgb(127, 10, 20, 30), CSSColorUtil.StringToColor("rgba(10, 20, 30, 0.5)"));
			// Eight hex digits are read as alpha first, then red, green and blue.
			Assert.Equal(Color.FromArgb(0x80, 0x11, 0xAA, 0x33), CSSColorUtil.StringToColor("#8011aa33"));
			// Each of the three digits is doubled, so #1a3 becomes 11, AA and 33 with full alpha.
			Assert.Equal(Color.FromArgb(255, 0x11, 0xAA, 0x33), CSSColorUtil.StringToColor("#1a3"));

			// 90deg runs left to right. Lime has an explicit 25% stop, while red and blue, given
			// none, take the ends 0 and 1.
			var gradient = (LinearGradientBrush)CSSColorUtil.StringToBrush("linear-gradient(90deg, red, lime 25%, blue)");
			Assert.True(gradient.IsGradient);
			Assert.Equal(new[] { 0.0, 0.25, 1.0 }, gradient.GradientStops.Select(s => s.Offset));
			Assert.Equal(Color.FromArgb(255, 0, 255, 0), gradient.GradientStops[1].Color);
			// Start and end lie on the mid-line y = 0.5, running from x 0 to x 1.
			Assert.Equal(0, gradient.StartX, 9);
			Assert.Equal(0.5, gradient.StartY, 9);
			Assert.Equal(1, gradient.EndX, 9);

			// A fractional angle and stop read alike under a culture with a decimal comma.
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			// de-DE writes decimals with a comma, so parsing by the current culture would misread
			// 90.0 and 12.5. The finally block restores the old culture for later code.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				var fractional = (LinearGradientBrush)CSSColorUtil.StringToBrush("linear-gradient(90.0deg, red, lime 12.5%, blue)");
				Assert.Equal(new[] { 0.0, 0.125, 1.0 }, fractional.GradientStops.Select(s => s.Offset));
				Assert.Equal(0.5, fractional.StartY, 9);
			}
			finally { System.Globalization.CultureInfo.CurrentCulture = culture; }

			// a colour name holding "to" is a stop, not a direction
			var tomato = (LinearGradientBrush)CSSColorUtil.StringToBrush("linear-gradient(tomato, blue)");
			// Tomato, (255,99,71), becomes the first stop at offset 0.
			Assert.Equal(new[] { 0.0, 1.0 }, tomato.GradientStops.Select(s => s.Offset));
			Assert.Equal(Color.FromArgb(255, 255, 99, 71), tomato.GradientStops[0].Color);

			// A plain colour name yields a brush whose Color is that colour.
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), CSSColorUtil.StringToBrush("blue").Color);
		}

		// Job: brush-palette interpolation.
		[Fact]
		public void BrushPaletteInterpolatesBetweenNeighbours()
		{
			var palette = new BrushCollection();
			palette.Add(new Brush { Color = Color.FromArgb(255, 0, 0, 0) });
			palette.Add(new Brush { Color = Color.FromArgb(255, 200, 100, 0) });
			palette.Add(new Brush { Color = Color.FromArgb(55, 200, 100, 100) });

			// 0.25 lies a quarter of the way from brush 0 to brush 1, so each channel moves a
			// quarter: 200 times 0.25 is 50 and 100 times 0.25 is 25.
			Assert.Equal(Color.FromArgb(255, 50, 25, 0), BrushCollectionUtil.GetInterpolatedBrush(palette, 0.25).Color);
			// 1.5 is halfway between brushes 1 and 2: alpha (255+55)/2 is 155 and blue (0+100)/2
			// is 50.
			Assert.Equal(Color.FromArgb(155, 200, 100, 50), BrushCollectionUtil.GetInterpolatedBrush(palette, 1.5).Color);
			// A whole-number position returns the palette's own brush instance.
			Assert.Same(palette[1], BrushCollectionUtil.GetInterpolatedBrush(palette, 1));
			// A position beyond the last index gives the last brush.
			Assert.Same(palette[2], BrushCollectionUtil.GetInterpolatedBrush(palette, 7));
			// NaN gives null instead of a brush.
			Assert.Null(BrushCollectionUtil.GetInterpolatedBrush(palette, double.NaN));

			// HSV blends the hue the short way round: red to blue passes magenta, not green.
			palette.InterpolationMode = InterpolationMode.HSV;
			palette[0] = new Brush { Color = Color.FromArgb(255, 255, 0, 0) };
			palette[1] = new Brush { Color = Color.FromArgb(255, 0, 0, 255) };
			// Red has hue 0 and blue has hue 240. The short way runs down through 300, so the
			// midpoint is magenta (255,0,255).
			Assert.Equal(Color.FromArgb(255, 255, 0, 255), BrushCollectionUtil.GetInterpolatedBrush(palette, 0.5).Color);
		}

		[Fact]
		public void PathDataParserHandlesRelativeSmoothAndArcCommands()
		{
			// m10,10 starts at (10,10). The relative c has controls (10,20) and (20,20) and ends
			// at (20,10). s ends at (30,10), Q ends at (50,10), t at (60,10), and the arc at
			// (70,10); z closes the first figure.
			var geometry = (PathGeometry)Geometry.Parse("m10,10 c0,10 10,10 10,0 s10-10 10,0 Q40,0 50,10 t10,0 a5 5 0 1 0 10 0 z M0 0 1-1");
			// The closing z ends the first figure and M starts the second.
			Assert.Equal(2, geometry.Figures.Count);

			var figure = geometry.Figures[0];
			Assert.True(figure.IsClosed);
			var c = (BezierSegment)figure.Segments[0];
			Assert.Equal(new Point(10, 20), c.Point1);
			Assert.Equal(new Point(20, 10), c.Point3);
			// The smooth curve's first control point mirrors the previous second one (20,20) about (20,10).
			var s = (BezierSegment)figure.Segments[1];
			Assert.Equal(new Point(20, 0), s.Point1);
			Assert.Equal(new Point(30, 10), s.Point3);
			// Quadratic curves become cubic ones with control points two thirds of the way along.
			var q = (BezierSegment)figure.Segments[2];
			// From (30,10) toward the control (40,0), two thirds of 10 is added to x.
			Assert.Equal(30 + 2.0 / 3.0 * 10, q.Point1.X, 9);
			Assert.Equal(new Point(50, 10), q.Point3);
			// t reflects the last quadratic control (40,0) about (50,10) to (60,20), then converts
			// it: 50 + 2/3*10 and 10 + 2/3*10.
			var t = (BezierSegment)figure.Segments[3];
			Assert.Equal(new Point(60, 10), t.Point3);
			Assert.Equal(50 + 2.0 / 3.0 * 10, t.Point1.X, 9);
			Assert.Equal(10 + 2.0 / 3.0 * 10, t.Point1.Y, 9);
			// The relative endpoint is (60+10, 10+0). Flag 1 makes the arc large, and sweep flag 0
			// reads as counterclockwise.
			var arc = (ArcSegment)figure.Segments[4];
			Assert.Equal(new Point(70, 10), arc.Point);
			Assert.True(arc.IsLargeArc);
			Assert.Equal(SweepDirection.Counterclockwise, arc.SweepDirection);

			// Coordinates after M are implicit line-tos.
			var second = geometry.Figures[1];
			// "1-1" splits at the minus sign into 1 and -1.
			Assert.Equal(new Point(1, -1), ((LineSegment)second.Segments[0]).Point);

			// An L with only one coordinate is incomplete and throws FormatException.
			Assert.Throws<System.FormatException>(() => Geometry.Parse("M 1 2 L 3"));
			// Data that starts with numbers instead of a command also throws.
			Assert.Throws<System.FormatException>(() => Geometry.Parse("10 10"));
		}

		[Fact]
		public void RectFollowsWpfEmptyUnionAndContainsRules()
		{
			var r = Rect.Empty;
			Assert.True(r.IsEmpty);
			Assert.False(r.Contains(new Point(0, 0)));
			// A rect built from a point and Size.Empty is the empty rect.
			Assert.Equal(Rect.Empty, new Rect(new Point(5, 5), Size.Empty));

			// A union with an empty rect takes the other rect whole.
			r.Union(new Rect(10, 10, 5, 5));
			Assert.Equal(new Rect(10, 10, 5, 5), r);
			r.Union(Rect.Empty);
			// (0,12,2,10) spans y 12 to 22. Together with x 10 to 15 and y 10 to 15, the bounds
			// become x 0 to 15 and y 10 to 22, which is (0,10,15,12).
			r.Union(new Rect(0, 12, 2, 10));
			Assert.Equal(new Rect(0, 10, 15, 12), r);

			// Edges count as inside, and (15,22) is the far corner.
			Assert.True(r.Contains(new Point(15, 22)));
			Assert.False(r.Contains(new Point(15.01, 22)));
			Assert.True(r.Contains(new Rect(1, 11, 3, 3)));
			Assert.False(r.Contains(new Rect(1, 11, 30, 3)));

			// Equal points collapse to one entry. A NaN coordinate is still found, so point
			// equality treats NaN as matching itself.
			var set = new HashSet<Point> { new Point(1, 2), new Point(1, 2), new Point(double.NaN, 0) };
			Assert.Equal(2, set.Count);
			Assert.Contains(new Point(double.NaN, 0), set);
		}

		/// <summary>
		/// A dependency object with one int property. Its metadata default is -1, and its change
		/// callback records the name, old value and new value in Log.
		/// </summary>
		private class Observed : DependencyObject
		{
			/// <summary>
			/// Log is static and shared by every instance, so the test clears it first.
			/// </summary>
			public static readonly List<string> Log = new List<string>();

			public static readonly DependencyProperty LevelProperty = DependencyProperty.Register("Level", typeof(int), typeof(Observed),
				new PropertyMetadata(-1, (d, e) => Log.Add(e.Property.Name + ":" + e.OldValue + "->" + e.NewValue)));
		}

		[Fact]
		public void SetValueRunsTheChangeCallbackOnlyWhenTheValueChanges()
		{
			Observed.Log.Clear();
			var o = new Observed();
			// The unset property reads the metadata default.
			Assert.Equal(-1, o.GetValue(Observed.LevelProperty));

			o.SetValue(Observed.LevelProperty, 3);
			// Setting the same value again does not call the callback.
			o.SetValue(Observed.LevelProperty, 3);
			// Going back to -1, the default, is still a change from 3 and is logged.
			o.SetValue(Observed.LevelProperty, -1);

			Assert.Equal(new[] { "Level:-1->3", "Level:3->-1" }, Observed.Log);
			// A fresh instance still reads -1, because the values set belong to o alone.
			Assert.Equal(-1, new Observed().GetValue(Observed.LevelProperty));
		}

		[Fact]
		public void ColourStringsRoundTripAndBlend()
		{
			var c = Color.FromArgb(128, 10, 200, 30);
			// The non-CSS form is # with alpha, red, green and blue in upper-case hex: 128 is 80,
			// 10 is 0A, 200 is C8 and 30 is 1E.
			Assert.Equal("#800AC81E", ColorUtil.ColorToString(c, false));
			// The CSS form gives alpha as a fraction: 128/255 is 0.50196, which shows as 0.502.
			Assert.Equal("rgba(10, 200, 30, 0.502)", ColorUtil.ColorToString(c, true));
			Assert.Equal(c, CSSColorUtil.StringToColor(ColorUtil.ColorToString(c, false)));
			// The loop checks every alpha from 0 to 255, so the three-decimal fraction must read
			// back to the same byte.
			for (int a = 0; a < 256; a++)
			{
				var translucent = Color.FromArgb((byte)a, 1, 2, 3);
				Assert.Equal(translucent, CSSColorUtil.StringToColor(ColorUtil.ColorToString(translucent, true)));
			}

			var brush = new Brush { Fill = "transparent" };
			// Fill takes a CSS string, and transparent has alpha 0.
			Assert.Equal(0, brush.Color.A);
			// The alpha is scaled by the factor, 128 times 0.5 giving 64, and the result is a
			// System.Drawing colour.
			Assert.Equal(System.Drawing.Color.FromArgb(64, 10, 200, 30), ColorUtil.AdjustOpacity(c, 0.5f));

			// Lightening moves toward white by the given fraction; darkening toward black.
			Assert.Equal(Color.FromArgb(128, 255, 255, 255), Color.FromArgb(128, 255, 0, 0).GetLightened(1));
			// A negative amount darkens: -0.5 takes red from 255 to 127.5, which comes out as 128,
			// and alpha is kept.
			Assert.Equal(Color.FromArgb(128, 128, 0, 0), Color.FromArgb(128, 255, 0, 0).GetLightened(-0.5));
		}

		// Job: the public value types and brushes to and from the portable types.
		[Fact]
		public void PublicValueTypesAndBrushesConvertToAndFromThePortableModel()
		{
			var point = new Win.Point(1.5, -2);
			Point portablePoint = Win.DVAPIConverters.ConvertPoint(point);
			Assert.Equal(new Point(1.5, -2), portablePoint);
			Assert.Equal(point, Win.DVAPIConverters.ConvertPoint(portablePoint));

			var rect = new Win.Rectangle(1, 2, 3, 4);
			Assert.Equal(new Rect(1, 2, 3, 4), Win.DVAPIConverters.ConvertRect(rect));
			Assert.Equal(rect, Win.DVAPIConverters.ConvertRect(new Rect(1, 2, 3, 4)));
			// Empty maps to empty in each direction.
			Assert.True(Win.DVAPIConverters.ConvertRect(Win.Rectangle.Empty).IsEmpty);
			Assert.True(Win.DVAPIConverters.ConvertRect(Rect.Empty).IsEmpty);

			var solid = new Win.SolidColorBrush(System.Drawing.Color.FromArgb(10, 20, 30, 40));
			// ToBrush keeps the ARGB values, and FromBrush gives back a Win solid brush equivalent
			// to the first.
			Brush portableSolid = Win.Brush.ToBrush(solid);
			Assert.Equal(Color.FromArgb(10, 20, 30, 40), portableSolid.Color);
			var solidBack = Assert.IsType<Win.SolidColorBrush>(Win.Brush.FromBrush(portableSolid));
			Assert.True(solid.IsEquivalentTo(solidBack));

			// The gradient runs from red at (0,0) to blue at (1,0). As a portable brush it uses
			// the custom direction and two stops at 0 and 1.
			var gradient = new Win.LinearGradientBrush(System.Drawing.Color.Red, System.Drawing.Color.Blue, new Win.Point(0, 0), new Win.Point(1, 0));
			var portableGradient = (LinearGradientBrush)Win.Brush.ToBrush(gradient);
			Assert.True(portableGradient.IsGradient);
			Assert.True(portableGradient.UseCustomDirection);
			Assert.Equal(new[] { 0.0, 1.0 }, portableGradient.GradientStops.Select(g => g.Offset));
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), portableGradient.GradientStops[1].Color);
			// An explicit cast also converts from portable to Win, giving a LinearGradientBrush.
			var gradientBack = Assert.IsType<Win.LinearGradientBrush>((Win.Brush)(Brush)portableGradient);
			Assert.True(gradient.IsEquivalentTo(gradientBack));
			Assert.False(gradient.IsEquivalentTo(solid));

			// The Win collection keeps a portable Target list in step: two added brushes give two
			// targets, and removing the first leaves the gradient in front.
			var brushes = new Win.BrushCollection { solid, gradient };
			Assert.Equal(2, brushes.Target.Count);
			Assert.Same(portableGradient.GetType(), brushes.Target[1].GetType());
			brushes.RemoveAt(0);
			Assert.True(brushes.Target[0].IsGradient);
			// Wrapping an existing Target gives a collection that IsSameAs reports equal to the
			// first.
			var synced = new Win.BrushCollection(brushes.Target);
			Assert.True(Win.BrushCollection.IsSameAs(brushes, synced));
			// A clone edits its own target, so the original's wrapper and target stay in step.
			brushes.CloneInternal().Add(solid);
			Assert.Single(brushes.Target);

			// The fill converts, an unset Stroke stays null and an unset StrokeThickness reads
			// NaN, while Opacity survives the round trip.
			var style = new Win.Style { Fill = solid, Opacity = 0.5 };
			var portableStyle = style.ToStyle();
			Assert.Equal(Color.FromArgb(10, 20, 30, 40), portableStyle.Fill.Color);
			Assert.Null(portableStyle.Stroke);
			Assert.True(double.IsNaN(portableStyle.StrokeThickness));
			var styleBack = Win.Style.FromStyle(portableStyle);
			Assert.True(solid.IsEquivalentTo(styleBack.Fill));
			Assert.Equal(0.5, styleBack.Opacity);
		}

		[Fact]
		public void FontStringsRoundTripThroughTheConverters()
		{
			// The font string is semicolon-separated key and value pairs, with the styles joined
			// by a comma and a space.
			string font = Win.DVAPIConverters.GetFontString("Segoe UI", 13.5, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			Assert.Equal("FontFamily;Segoe UI;FontSize;13.5;FontStyle;Bold, Italic", font);
			Assert.Equal("Segoe UI", Win.DVAPIConverters.GetFontFamily(font, null));
			Assert.Equal(13.5, Win.DVAPIConverters.GetFontSize(font, null));
			Assert.Equal(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, Win.DVAPIConverters.GetFontStyle(font, null));

			// CSS shorthand: points become pixels, and the first family is taken.
			string css = "italic 12pt \"Times New Roman\", serif";
			Assert.Equal("Times New Roman", Win.DVAPIConverters.GetFontFamily(css, null));
			// 12pt times 96/72 gives 16 pixels.
			Assert.Equal(16, Win.DVAPIConverters.GetFontSize(css, null), 9);
			Assert.Equal(System.Drawing.FontStyle.Italic, Win.DVAPIConverters.GetFontStyle(css, null));
			// An empty string falls back to the second argument.
			Assert.Equal("Verdana", Win.DVAPIConverters.GetFontFamily("", "Verdana"));
		}

		[Fact]
		public void BrushBlendsFadeMissingEndsAndPairExtraGradientStops()
		{
			var red = new Brush { Color = Color.FromArgb(255, 255, 0, 0) };
			// Blending from null fades the other brush, so halfway gives red's channels with alpha
			// 128.
			Assert.Equal(Color.FromArgb(128, 255, 0, 0), BrushUtil.GetInterpolation(null, 0.5, red, InterpolationMode.RGB).Color);
			// Two nulls give a brush with alpha 0.
			Assert.Equal(0, BrushUtil.GetInterpolation(null, 0.5, null, InterpolationMode.RGB).Color.A);

			var two = (LinearGradientBrush)CSSColorUtil.StringToBrush("linear-gradient(black, white)");
			var three = (LinearGradientBrush)CSSColorUtil.StringToBrush("linear-gradient(black, black 50%, rgb(100, 100, 100))");
			var mixed = (LinearGradientBrush)BrushUtil.GetInterpolation(two, 0.5, three, InterpolationMode.RGB);
			// Stops pair by index: 0 with 0, then two's last stop at 1 with three's stops at 0.5
			// and 1, so the offsets average to 0, 0.75 and 1. White 255 with grey 100 averages to
			// 177.5, shown as 178.
			Assert.Equal(new[] { 0.0, 0.75, 1.0 }, mixed.GradientStops.Select(g => g.Offset));
			// The shorter gradient's last stop pairs with each extra stop of the longer one.
			Assert.Equal(Color.FromArgb(255, 178, 178, 178), mixed.GradientStops[2].Color);

			// Solid against gradient keeps the gradient's stops and blends each with the solid.
			var toward = (LinearGradientBrush)BrushUtil.GetInterpolation(three, 1, red, InterpolationMode.RGB);
			// At fraction 1 every stop takes red's colour.
			Assert.All(toward.GradientStops, g => Assert.Equal(red.Color, g.Color));

			// Recolouring works on a copy.
			var lighter = (LinearGradientBrush)two.GetLightened(0.5);
			// Lightening black by 0.5 moves 0 halfway to 255, giving 128.
			Assert.Equal(Color.FromArgb(255, 128, 128, 128), lighter.GradientStops[0].Color);
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), two.GradientStops[0].Color);
		}
	}
}
