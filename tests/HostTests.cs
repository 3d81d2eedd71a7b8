/*
 * Exercises a WinForms rendering host by drawing into rendering contexts taken from the control,
 * painting the control into an in-memory Bitmap through a subclass that exposes its protected
 * paint and input handlers, and then sampling pixels. NewControl must run before anything is
 * drawn, because it creates the handle and sets a size that matches the Bitmap. DrawScene and
 * AssertScene share one fixed layout, so coordinates changed in one must change in the other.
 * Further tests cover saving and capturing the image, input forwarded to the portable event proxy,
 * design-time converters, resource strings and the watermark decision, which OnNewThread isolates
 * on fresh STA threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Win.DataVisualization;
using Xunit;
using Brush = Infragistics.Portable.Graphics.Media.Brush;
using Shapes = Infragistics.Portable.Graphics.Shapes;
using P = Infragistics.Portable;
using WDV = Infragistics.Win.DataVisualization;

// The test classes run one after another: side by side under Mono they raced (a method's code
// missing while another thread compiled it, forms and timers of one class in another's run).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fensarix.Tests
{
	/// <summary>
	/// The WinForms control host: drawing through the rendering context, saving and capturing the
	/// image, input, design converters, resources and the trial watermark. Runs under Xvfb.
	/// </summary>
	public class HostTests
	{
		/// <summary>
		/// The in-tree host control, with its paint and input entry points opened for the tests.
		/// </summary>
		private class ProbeControl : RenderingControl
		{
			/// <summary>
			/// The whole client rectangle is passed as the clip, so the paint covers every layer,
			/// and a Graphics taken from a Bitmap sends the output into that image instead of onto
			/// the screen.
			/// </summary>
			public void PaintOn(Graphics g)
			{
				this.OnPaint(new PaintEventArgs(g, this.ClientRectangle));
			}

			/// <summary>
			/// Each wrapper calls the protected handler directly with the caller's event args, so
			/// no window message, focus or real pointer is involved; the button, clicks, position
			/// and delta come straight from the test.
			/// </summary>
			public void Press(MouseEventArgs e)
			{
				this.OnMouseDown(e);
			}

			public void Move(MouseEventArgs e)
			{
				this.OnMouseMove(e);
			}

			public void Release(MouseEventArgs e)
			{
				this.OnMouseUp(e);
			}

			public void Type(KeyEventArgs e)
			{
				this.OnKeyDown(e);
			}

			public void Wheel(MouseEventArgs e)
			{
				this.OnMouseWheel(e);
			}
		}

		/// <summary>
		/// Builds the portable Brush named by the alias at the top of the file, not a
		/// System.Drawing brush; only its Color is set.
		/// </summary>
		private static Brush Solid(System.Drawing.Color c)
		{
			return new Brush { Color = c };
		}

		private static ProbeControl NewControl(int width, int height)
		{
			var control = new ProbeControl();
			// Creating the handle runs Initialize, after which paints render.
			IntPtr handle = control.Handle;
			// Callers pass the same width and height as the Bitmap they paint into, e.g. 200 by
			// 120, so control pixels and bitmap pixels coincide.
			control.ChangeSize(width, height);
			return control;
		}

		/// <summary>
		/// Draws a red rectangle, a green path, a blue polyline and black text into one layer.
		/// </summary>
		private static void DrawScene(RenderingContext ctx)
		{
			// Spans x 10 to 50 and y 10 to 40; AssertScene samples (30, 25) inside it.
			ctx.RenderRectangle(new Shapes.Rectangle { CanvasLeft = 10, CanvasTop = 10, Width = 40, Height = 30, Fill = Solid(System.Drawing.Color.Red) });

			// The start point (60, 10) and the three segment points make a closed, filled 40 by 30
			// box from x 60 to 100; AssertScene samples (80, 25) at its middle.
			var figure = new PathFigure { StartPoint = new P.Point(60, 10), IsClosed = true, IsFilled = true };
			var segment = new PolyLineSegment();
			segment.Points.Add(new P.Point(100, 10));
			segment.Points.Add(new P.Point(100, 40));
			segment.Points.Add(new P.Point(60, 40));
			figure.Segments.Add(segment);
			var geometry = new PathGeometry();
			geometry.Figures.Add(figure);
			ctx.RenderPath(new Shapes.Path { Data = geometry, Fill = Solid(System.Drawing.Color.Lime) });

			// Horizontal at y 80 from x 10 to 190 with thickness 5, so it covers roughly y 77.5 to
			// 82.5 and (100, 80) lies on it.
			var line = new Shapes.Polyline { Stroke = Solid(System.Drawing.Color.Blue), StrokeThickness = 5 };
			line.Points.Add(new P.Point(10, 80));
			line.Points.Add(new P.Point(190, 80));
			ctx.RenderPolyline(line);

			// The font is given as alternating name and value pairs separated by semicolons; a
			// bold 16-point face gives the text enough dark pixels for AssertScene to count.
			ctx.SetFont("FontFamily;Verdana;FontSize;16;FontStyle;Bold");
			// Starts at (120, 8), inside the 80 by 30 area from (115, 5) that AssertScene searches
			// for dark pixels; glyph shapes themselves are not checked.
			ctx.RenderTextBlock(new TextBlock { Text = "WWWW", Fill = Solid(System.Drawing.Color.Black), CanvasLeft = 120, CanvasTop = 8 });
		}

		/// <summary>
		/// Each channel may differ by up to 39 either way, which absorbs antialiasing and blending;
		/// e.g. (230, 20, 25) still counts as Red, since the gaps are 25, 20 and 25.
		/// </summary>
		private static bool Near(System.Drawing.Color actual, System.Drawing.Color expected)
		{
			return Math.Abs(actual.R - expected.R) < 40 && Math.Abs(actual.G - expected.G) < 40 && Math.Abs(actual.B - expected.B) < 40;
		}

		/// <summary>
		/// A pixel counts when it is mostly opaque and all three channels are below 90; pixels
		/// never painted in a new Bitmap are fully transparent, so the alpha test keeps them out.
		/// Right and Bottom are excluded from the area.
		/// </summary>
		private static int DarkPixels(Bitmap bmp, System.Drawing.Rectangle area)
		{
			int dark = 0;
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
				{
					var c = bmp.GetPixel(x, y);
					if (c.A > 128 && c.R < 90 && c.G < 90 && c.B < 90)
						dark++;
				}
			return dark;
		}

		/// <summary>
		/// Samples one interior pixel per shape, needs more than ten dark pixels in the text area,
		/// and needs none in the band x 60 to 180, y 95 to 115, which lies below the polyline's
		/// lower edge near y 82.5 and away from every shape.
		/// </summary>
		private static void AssertScene(Bitmap bmp)
		{
			Assert.True(Near(bmp.GetPixel(30, 25), System.Drawing.Color.Red), "rectangle: " + bmp.GetPixel(30, 25));
			Assert.True(Near(bmp.GetPixel(80, 25), System.Drawing.Color.Lime), "path: " + bmp.GetPixel(80, 25));
			Assert.True(Near(bmp.GetPixel(100, 80), System.Drawing.Color.Blue), "polyline: " + bmp.GetPixel(100, 80));
			Assert.True(DarkPixels(bmp, new System.Drawing.Rectangle(115, 5, 80, 30)) > 10, "text");
			// Nothing is drawn outside the shapes.
			Assert.Equal(0, DarkPixels(bmp, new System.Drawing.Rectangle(60, 95, 120, 20)));
		}

		[Fact]
		public void ControlPaintsShapesAndTextDrawnThroughTheRenderingContext()
		{
			// Drawing happens before the paint; the paint renders whatever the contexts hold at
			// that moment.
			using (var control = NewControl(200, 120))
			using (var bmp = new Bitmap(200, 120))
			{
				DrawScene(control.GetRenderingContext());
				using (var g = Graphics.FromImage(bmp))
					control.PaintOn(g);

				AssertScene(bmp);

				// a stroke with a square dash cap is drawn too
				var squareCapped = new Shapes.Polyline { Stroke = Solid(System.Drawing.Color.Blue), StrokeThickness = 5, StrokeDashCap = PenLineCap.Square };
				squareCapped.Points.Add(new P.Point(10, 100));
				squareCapped.Points.Add(new P.Point(190, 100));
				// A further GetRenderingContext call gives another context that is painted
				// together with the first, as the pending-actions test also relies on. The earlier
				// scene stays, and this line at y 100 runs through the band that AssertScene
				// requires to be empty, so only its own pixel is checked.
				control.GetRenderingContext().RenderPolyline(squareCapped);
				using (var g = Graphics.FromImage(bmp))
					control.PaintOn(g);
				// The 5-pixel line centred on y 100 covers (100, 100).
				Assert.True(Near(bmp.GetPixel(100, 100), System.Drawing.Color.Blue), "square-capped polyline: " + bmp.GetPixel(100, 100));
			}
		}

		[Fact]
		public void SaveToWritesTheControlImageAsPngToAFileAndAStream()
		{
			// A random name keeps this file apart from that of any other run; the finally block
			// removes it even when an assertion fails.
			string file = Path.Combine(Path.GetTempPath(), "host-save-" + Guid.NewGuid().ToString("N") + ".png");
			try
			{
				using (var control = NewControl(200, 120))
				using (var stream = new MemoryStream())
				{
					DrawScene(control.GetRenderingContext());
					// The same image is written twice, once to a path and once to a stream, and
					// both copies must decode to the full 200 by 120 scene.
					control.SaveTo(file, ImageFormat.Png);
					control.SaveTo(stream, ImageFormat.Png);

					byte[] png = File.ReadAllBytes(file);
					// These four bytes open every PNG signature.
					Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new[] { png[0], png[1], png[2], png[3] });
					using (var fromFile = new Bitmap(file))
					{
						Assert.Equal(new System.Drawing.Size(200, 120), fromFile.Size);
						AssertScene(fromFile);
					}

					// Bitmap decodes from the stream's current position, which after writing sits
					// at the end of the data.
					stream.Position = 0;
					using (var fromStream = new Bitmap(stream))
						AssertScene(fromStream);
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void CaptureImageRaisesImageCapturedWithTheImageDataAfterTheNextRender()
		{
			using (var control = NewControl(200, 120))
			using (var bmp = new Bitmap(200, 120))
			{
				DrawScene(control.GetRenderingContext());
				var captured = new List<WDV.ImageCapturedEventArgs>();
				control.ImageCaptured += (sender, e) =>
				{
					Assert.Same(control, sender);
					captured.Add(e);
				};

				// The request only marks the control as pending; nothing is raised until a paint
				// happens.
				control.CaptureImage(new WDV.CaptureImageSettings { Format = WDV.CaptureImageFormat.Png });
				Assert.Empty(captured);
				Assert.True(control.Pending);

				// ImageCaptured fires inside this synchronous paint, so the handler has already
				// run when PaintOn returns.
				using (var g = Graphics.FromImage(bmp))
					control.PaintOn(g);

				var args = Assert.Single(captured);
				// The image arrives as a data URI whose prefix names the requested format, and
				// GetImage below decodes the same data into an Image that must show the full
				// scene.
				Assert.StartsWith("data:image/png;base64,", args.Base64Data);
				Assert.Equal(WDV.CaptureImageFormat.Png, args.Settings.Format);
				using (var image = (Bitmap)args.GetImage())
					AssertScene(image);

				// One request gives one image: the next render captures nothing.
				using (var g = Graphics.FromImage(bmp))
					control.PaintOn(g);
				Assert.Single(captured);
			}
		}

		[Fact]
		public void MouseAndKeyEventsOnTheControlReachThePortableEventProxy()
		{
			using (var control = NewControl(200, 120))
			{
				// Touch contacts are measured against this viewport, whose origin is (10, 5).
				var proxy = control.Proxy.GetEventProxy();
				proxy.Viewport = new P.Rect(10, 5, 180, 100);
				var seen = new List<string>();
				proxy.OnMouseDown += p => seen.Add("down " + p.X + "," + p.Y);
				proxy.OnContactStarted += (p, finger) => seen.Add("contact " + p.X + "," + p.Y + " " + finger);
				proxy.OnMouseEnter += p => seen.Add("enter " + p.X + "," + p.Y);
				proxy.OnMouseOver += (p, onMove, finger) => seen.Add("over " + p.X + "," + p.Y);
				proxy.OnMouseUp += p => seen.Add("up " + p.X + "," + p.Y);
				proxy.OnMouseWheel += (p, delta) => { seen.Add("wheel " + delta); return true; };
				proxy.OnKeyDown += key => { seen.Add("key " + key); return true; };

				// Right press at (30, 20): the mouse event keeps (30, 20), while the contact
				// becomes (20, 15), i.e. 30 - 10 and 20 - 5. RightButton stays true until the
				// matching release.
				control.Press(new MouseEventArgs(MouseButtons.Right, 1, 30, 20, 0));
				Assert.True(proxy.RightButton);
				// The first move raises enter before over, both at the move's position; the
				// contact's finger flag is False for a mouse press.
				control.Move(new MouseEventArgs(MouseButtons.None, 0, 40, 25, 0));
				control.Release(new MouseEventArgs(MouseButtons.Right, 1, 40, 25, 0));
				Assert.False(proxy.RightButton);
				// A raw wheel delta of 240 reaches the proxy as 0.2.
				control.Wheel(new MouseEventArgs(MouseButtons.None, 0, 40, 25, 240));
				// Key and modifier are split: the handler gets Right alone, while Shift shows up
				// in CurrentModifiers.
				control.Type(new KeyEventArgs(Keys.Right | Keys.Shift));

				// Mouse events carry control coordinates; contacts are relative to the viewport.
				Assert.Equal(new[] { "down 30,20", "contact 20,15 False", "enter 40,25", "over 40,25", "up 40,25", "wheel 0.2", "key Right" }, seen);
				Assert.Equal(P.Input.ModifierKeys.Shift, proxy.CurrentModifiers);
			}
		}

		[Fact]
		public void GestureWindowPassesMouseMessagesOnWhereTheTouchApiIsMissing()
		{
			using (var control = new ProbeControl())
			{
				// The event proxy exists before the handle, so handle creation subclasses the
				// window for gestures.
				var proxy = control.Proxy.GetEventProxy();
				IntPtr handle = control.Handle;
				// Reads the private field that holds the subclassing window through reflection;
				// null here would mean no gesture window was attached.
				var window = (NativeWindow)typeof(WFEventProxy).GetField("gestureNativeWindow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(proxy);
				Assert.NotNull(window);

				var moves = new List<System.Drawing.Point>();
				control.MouseMove += (sender, e) => moves.Add(e.Location);

				// WM_MOUSEMOVE at (33, 17), x in the low word and y in the high word, sent through
				// the toolkit's own message dispatch (Mono's XplatUI), which hands it to every
				// window that subclasses the handle.
				var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
				var msgType = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
				var send = xplat.GetMethod("SendMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
				var failures = new List<Exception>();
				// Exceptions raised while a message is dispatched go to
				// Application.ThreadException rather than out of the call, so they are collected
				// here; the handler is removed in finally so no global hook stays behind for later
				// tests.
				System.Threading.ThreadExceptionEventHandler onFailure = (sender, e) => failures.Add(e.Exception);
				Application.ThreadException += onFailure;
				try
				{
					// The message number goes through Enum.ToObject because the send method found
					// above takes the toolkit's own message enum type, not an int.
					send.Invoke(null, new object[] { handle, Enum.ToObject(msgType, 0x0200), IntPtr.Zero, (IntPtr)((17 << 16) | 33) });
				}
				finally
				{
					Application.ThreadException -= onFailure;
				}

				Assert.Empty(failures);
				// Exactly one move at (33, 17) shows that the subclassing window passed the
				// message on to the control rather than consuming it.
				Assert.Equal(new[] { new System.Drawing.Point(33, 17) }, moves);
			}
		}

		[Fact]
		public void DesignConvertersTurnPointRectangleBrushAndTextOrientationToAndFromStrings()
		{
			var points = TypeDescriptor.GetConverter(typeof(WDV.Point));
			Assert.IsType<WDV.Design.PointConverter>(points);
			// Input is two comma-separated numbers; output is wrapped as (X=…, Y=…).
			Assert.Equal(new WDV.Point(3, 4.5), points.ConvertFromInvariantString("3, 4.5"));
			Assert.Equal("(X=3, Y=4.5)", points.ConvertToInvariantString(new WDV.Point(3, 4.5)));
			// Negative coordinates survive the round trip.
			Assert.Equal(new WDV.Point(-2.5, 7), points.ConvertFromInvariantString(new WDV.Point(-2.5, 7).ToString()));
			// Text that is not two numbers gives the empty point, shown as the resource token.
			Assert.Equal(WDV.Point.Empty, points.ConvertFromInvariantString("1, 2, 3"));
			Assert.Equal("Empty", points.ConvertToInvariantString(WDV.Point.Empty));
			// Typed numbers keep the dot as the decimal point under a culture that groups with it.
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			// de-DE uses a comma for decimals and a dot for grouping, so a parse bound to the
			// current culture would misread 4.5; the previous culture is restored in finally so
			// later tests see the original.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try { Assert.Equal(new WDV.Point(3, 4.5), points.ConvertFromInvariantString("3, 4.5")); }
			finally { System.Globalization.CultureInfo.CurrentCulture = culture; }

			var rectangles = TypeDescriptor.GetConverter(typeof(WDV.Rectangle));
			Assert.IsType<WDV.Design.RectangleConverter>(rectangles);
			var rect = new WDV.Rectangle(1, -2, 30, 40);
			Assert.Equal("(X=1, Y=-2, Width=30, Height=40)", rectangles.ConvertToInvariantString(rect));
			Assert.Equal(rect, rectangles.ConvertFromInvariantString(rectangles.ConvertToInvariantString(rect)));
			// Unlike the point converter, which returns Empty for three numbers, the rectangle
			// converter throws NotSupportedException.
			Assert.Throws<NotSupportedException>(() => rectangles.ConvertFromInvariantString("1, 2, 3"));

			var brushes = new WDV.Design.BrushConverter();
			// A Color converts to a SolidColorBrush of the same ARGB, and that brush converts back
			// to Color; parsing the display string and converting a gradient brush to Color are
			// both refused.
			var solid = (SolidColorBrush)brushes.ConvertFrom(System.Drawing.Color.Red);
			Assert.Equal(System.Drawing.Color.Red.ToArgb(), solid.Color.ToArgb());
			Assert.Equal("Solid Color", brushes.ConvertToInvariantString(solid));
			Assert.Equal(System.Drawing.Color.Red.ToArgb(), ((System.Drawing.Color)brushes.ConvertTo(solid, typeof(System.Drawing.Color))).ToArgb());
			Assert.Throws<NotSupportedException>(() => brushes.ConvertFromInvariantString("Solid Color"));
			Assert.Throws<NotSupportedException>(() => brushes.ConvertTo(new WDV.LinearGradientBrush(), typeof(System.Drawing.Color)));

			var orientations = TypeDescriptor.GetConverter(typeof(TextOrientationInfo));
			Assert.Equal("Horizontal, 45 degrees", orientations.ConvertToInvariantString(TextOrientationInfo.Horizontal45Degrees));
			Assert.Equal("Vertical", orientations.ConvertToInvariantString(TextOrientationInfo.Vertical));
			// An InstanceDescriptor describes how a designer can construct the value in code;
			// invoking it must rebuild a value equal to the original.
			var descriptor = (InstanceDescriptor)orientations.ConvertTo(TextOrientationInfo.HorizontalNegative90Degrees, typeof(InstanceDescriptor));
			Assert.Equal(TextOrientationInfo.HorizontalNegative90Degrees, descriptor.Invoke());
			// Orientations convert to text and to descriptors only; parsing text back is not
			// supported.
			Assert.Throws<NotSupportedException>(() => orientations.ConvertFromInvariantString("Vertical"));
		}

		[Fact]
		public void TextOrientationRejectsAnglesOutOfRangeAndRotatedVerticalTextWithResourceMessages()
		{
			// 361 is just past the allowed range; StartsWith leaves room for the parameter details
			// that ArgumentOutOfRangeException appends to its message.
			var range = Assert.Throws<ArgumentOutOfRangeException>(() => new TextOrientationInfo(361, TextFlowDirection.Horizontal));
			Assert.StartsWith("The angle must be between -360 and 360 degrees.", range.Message);
			var vertical = Assert.Throws<NotSupportedException>(() => new TextOrientationInfo(10, TextFlowDirection.Vertical));
			Assert.Equal("Only horizontally oriented text can be rotated.", vertical.Message);
			// -90 is normalized to 270, i.e. -90 + 360.
			Assert.Equal(270, new TextOrientationInfo(-90, TextFlowDirection.Horizontal).DegreesNormalized);
		}

		[Fact]
		public void SrReturnsTheResourceTextsAndTheWatermarkImage()
		{
			Assert.Equal("Trial Version", SR.GetString("TRIAL_VERSION"));
			Assert.Equal("Stroke Thickness", SR.GetString("Style_StrokeThickness_Property"));
			// The second argument is inserted into the resource's format text.
			Assert.Equal("About Charts", SR.GetString("AboutDialogDialogTitle", "Charts"));
			Assert.Equal("Appearance", new LocalizedCategoryAttribute("LC_Appearance").Category);
			// A key that no resource holds gives an empty string rather than an exception.
			Assert.Equal(string.Empty, SR.GetString("No_Such_Key"));
			Assert.IsAssignableFrom<Image>(SR.GetObject("LargeWatermark"));
			// The same kind of resource text can also be read through a static property.
			Assert.Equal("Opacity", Infragistics.WindowsForms.WindowsForms.Strings.Style_Opacity_Property);
		}

		/// <summary>
		/// The watermark decision is cached per thread, so each case runs on a thread of its own.
		/// </summary>
		private static T OnNewThread<T>(Func<T> work)
		{
			// The result and any failure are kept in locals because the thread body can neither
			// return a value nor throw to the caller.
			T result = default(T);
			Exception failure = null;
			var thread = new System.Threading.Thread(() =>
			{
				try { result = work(); }
				catch (Exception e) { failure = e; }
			});
			// The work creates forms and controls, and WinForms expects an STA thread for them.
			thread.SetApartmentState(System.Threading.ApartmentState.STA);
			thread.Start();
			thread.Join();
			// An exception left unhandled on a worker thread would end the process, so it is
			// caught there and rethrown here, wrapped, on the test thread.
			if (failure != null)
				throw new Exception("Failed on the worker thread", failure);
			return result;
		}

		[Fact]
		public void WatermarkIsAskedForOnAnUnsignedFormAndSkippedInDesignMode()
		{
			Func<bool, bool[]> draw = designMode =>
			{
				using (var form = new Form())
				using (var control = new ProbeControl())
				using (var bmp = new Bitmap(400, 300))
				using (var g = Graphics.FromImage(bmp))
				{
					form.Controls.Add(control);
					// The flag is read before and after the two draws; the returned array is [flag
					// before, full-size result, 10 by 10 result, flag after].
					bool before = WatermarkUtils.ShouldCallDrawWatermark;
					bool drawn = WatermarkUtils.DrawWatermark(g, new System.Drawing.Size(400, 300), designMode, control);
					// A control too small for the image still asks for the watermark.
					bool small = WatermarkUtils.DrawWatermark(g, new System.Drawing.Size(10, 10), designMode, control);
					return new[] { before, drawn, small, WatermarkUtils.ShouldCallDrawWatermark };
				}
			};

			// Outside design mode every entry is true: the flag stays set and both sizes ask for
			// the watermark.
			Assert.Equal(new[] { true, true, true, true }, OnNewThread(() => draw(false)));
			// Design mode decides once for the thread: no watermark, and none later either.
			Assert.Equal(new[] { true, false, false, false }, OnNewThread(() => draw(true)));
		}

		[Fact]
		public void PendingActionsRunBeforeTheNextRenderAndReleasedLayersAreDropped()
		{
			using (var control = NewControl(200, 120))
			using (var bmp = new Bitmap(200, 120))
			{
				var scene = control.GetRenderingContext();
				var cover = control.GetRenderingContext();
				int runs = 0;
				Action drawScene = () => { runs++; DrawScene(scene); };
				// The same action and context are queued twice yet run once at the next paint, so
				// runs goes from 0 to 1 rather than 2.
				control.Proxy.MakePending(drawScene, scene, true);
				control.Proxy.MakePending(drawScene, scene, true);
				Assert.Equal(0, runs);
				// The later layer lies on top: a black cover over the whole control.
				cover.RenderRectangle(new Shapes.Rectangle { Width = 200, Height = 120, Fill = Solid(System.Drawing.Color.Black) });

				using (var g = Graphics.FromImage(bmp))
					control.PaintOn(g);
				Assert.Equal(1, runs);
				// (30, 25) lies inside the scene's red rectangle, so black there shows the cover
				// layer painted over it.
				Assert.True(Near(bmp.GetPixel(30, 25), System.Drawing.Color.Black));

				// Releasing the cover drops its layer, and runs stays at 1 on the next paint
				// because a queued action does not run again.
				control.Proxy.ReleaseRenderingContext(cover);
				using (var g = Graphics.FromImage(bmp))
				{
					// Clearing first means any dark pixel found afterwards comes from this paint,
					// not from the black cover left in the bitmap by the previous one.
					g.Clear(System.Drawing.Color.White);
					control.PaintOn(g);
				}
				Assert.Equal(1, runs);
				AssertScene(bmp);
			}
		}

		[Fact]
		public void SaveToRendersAtTheRequestedSizeAndFormatAndRestoresTheControlSize()
		{
			using (var control = NewControl(200, 120))
			{
				var ctx = control.GetRenderingContext();
				var sizes = new List<string>();
				// A component redraws its layer whenever the container is invalidated.
				control.Proxy.Invalidated += renderer =>
				{
					// Each invalidation records the proxy's size and redraws the scene into the
					// context, the way a component redraws its layer.
					sizes.Add(control.Proxy.Width + "x" + control.Proxy.Height);
					DrawScene(ctx);
				};

				using (var stream = new MemoryStream())
				{
					// Saving at 240 by 130 resizes the container and invalidates it, so the
					// handler draws at that size; the 200 by 120 size then comes back with another
					// invalidation, giving the two entries checked at the end.
					control.SaveTo(stream, ImageFormat.Jpeg, new System.Drawing.Size(240, 130));
					byte[] jpeg = stream.ToArray();
					// 0xFF 0xD8 is the start-of-image marker that opens every JPEG stream.
					Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpeg[0], jpeg[1] });
					stream.Position = 0;
					using (var image = new Bitmap(stream))
						Assert.Equal(new System.Drawing.Size(240, 130), image.Size);
				}

				// A format without an encoder falls back to PNG.
				using (var stream = new MemoryStream())
				{
					// Byte 1 of a PNG signature is 'P', which is enough to tell this output from
					// the JPEG above.
					control.SaveTo(stream, ImageFormat.MemoryBmp);
					Assert.Equal((byte)'P', stream.ToArray()[1]);
				}

				// Only the sized save changed the size and restored it; the unsized saves raised
				// no invalidation.
				Assert.Equal(new[] { "240x130", "200x120" }, sizes);
				Assert.Equal(200, control.Proxy.Width);
				Assert.Equal(120, control.Proxy.Height);
				// A null format is rejected with ArgumentNullException.
				Assert.Throws<ArgumentNullException>(() => control.SaveTo(new MemoryStream(), null));
			}
		}
	}
}
