/*
 * Tests the flatteners, gesture recognizer, animators, label placement and WinForms native UI
 * pieces using hand-driven doubles. ManualExecutionContext provides a settable clock and records
 * queued and delayed callbacks, and ManualTickProvider fires its registered frame callbacks only
 * when a test asks. The gesture, delay and animation-manager tests advance time by setting Now and
 * calling the recorded callbacks themselves, so their timing is fixed. The WinForms tests instead
 * register the native element factory, show real forms and pump the message loop through Pump
 * until a condition holds or three seconds pass. DistanceToSegment and Overlap check geometry
 * independently of the code under test.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
using Infragistics.Win.DataVisualization;
using Xunit;
using Forms = System.Windows.Forms;

namespace Fensarix.Tests
{
	/// <summary>
	/// An execution context with a hand-driven clock whose queued and delayed actions are only kept.
	/// </summary>
	internal class ManualExecutionContext : IExecutionContext
	{
		/// <summary>
		/// Relative time returned by GetCurrentRelativeTime; tests set it before each
		/// ProcessTouches call or delayed callback so the code under test sees the intended
		/// timestamp.
		/// </summary>
		public long Now;
		/// <summary>
		/// Both enqueue methods append here and nothing runs the entries; a test must invoke them
		/// itself, as the paused-before-play test does.
		/// </summary>
		public List<ExecutionContextExecuteCallback> Queued = new List<ExecutionContextExecuteCallback>();

		/// <summary>
		/// Runs the callback synchronously on the calling thread, unlike the enqueue and delay
		/// methods.
		/// </summary>
		public void Execute(ExecutionContextExecuteCallback callback) { callback(); }
		public void EnqueueAction(ExecutionContextExecuteCallback callback) { Queued.Add(callback); }
		public void EnqueueAnimationAction(ExecutionContextExecuteCallback callback) { Queued.Add(callback); }
		/// <summary>
		/// Kept in request order with the delay ignored, so a test picks an entry by index and
		/// calls it after moving Now.
		/// </summary>
		public List<ExecutionContextExecuteCallback> Delayed = new List<ExecutionContextExecuteCallback>();
		public void ExecuteDelayed(ExecutionContextExecuteCallback callback, int delayMilliseconds) { Delayed.Add(callback); }
		public long GetCurrentRelativeTime() { return Now; }
	}

	/// <summary>
	/// A tick provider the test drives: Tick calls every registered callback once.
	/// </summary>
	internal class ManualTickProvider : ITickProvider
	{
		/// <summary>
		/// Ids start at 0 and grow by one per SetupTicking call; a removed id is not handed out
		/// again.
		/// </summary>
		private int _nextId;
		public Dictionary<int, Action> Callbacks = new Dictionary<int, Action>();

		public int SetupTicking(Action callback) { Callbacks.Add(_nextId, callback); return _nextId++; }
		/// <summary>
		/// Frame requests are ignored; callbacks run only when the test calls Tick.
		/// </summary>
		public void RequestFrame(int id) { }
		public void TeardownTicking(int id) { Callbacks.Remove(id); }

		public void Tick()
		{
			// Iterates a copy of the values because a callback may tear down its own id or
			// register a new one during the tick, which would change the dictionary
			// mid-enumeration.
			foreach (var callback in new List<Action>(Callbacks.Values)) callback();
		}

		/// <summary>Ticks every 10 ms until nothing is ticking or two seconds have passed.</summary>
		public void RunToEnd()
		{
			// Real time passes between ticks, since nothing here advances a clock for the
			// animators; the two-second cap ends the loop even if a callback never tears itself
			// down.
			var watch = System.Diagnostics.Stopwatch.StartNew();
			while (Callbacks.Count > 0 && watch.ElapsedMilliseconds < 2000)
			{
				System.Threading.Thread.Sleep(10);
				Tick();
			}
		}
	}

	/// <summary>
	/// A 20 by 10 label over a point, offering the positions it is given.
	/// </summary>
	internal class TestLabel : ISmartPlaceable
	{
		public double X, Y;
		public SmartPosition[] Positions;

		public SmartPosition[] GetSmartPositions() { return Positions; }

		/// <summary>
		/// CenterTop puts the box right above the point, CenterBottom right below, and any other
		/// position to the right, centred vertically; for X = 50, Y = 50 that is (40,40)-(60,50),
		/// (40,50)-(60,60) and (50,45)-(70,55).
		/// </summary>
		public Rect GetSmartBounds(SmartPosition position)
		{
			switch (position)
			{
				case SmartPosition.CenterTop: return new Rect(X - 10, Y - 10, 20, 10);
				case SmartPosition.CenterBottom: return new Rect(X - 10, Y, 20, 10);
				default: return new Rect(X, Y - 5, 20, 10);
			}
		}

		/// <summary>
		/// Written by the placer: the chosen position and a visibility from 0 to 1.
		/// </summary>
		public SmartPosition SmartPosition { get; set; }
		public double Opacity { get; set; }
	}

	public class AnimationNativeUiTests
	{
		/// <summary>
		/// Projects the point onto segment AB, clamps t to [0, 1] so the nearest point stays on the
		/// segment, and returns the distance; a zero-length segment measures to A. Point (5,3)
		/// against (0,0)-(10,0) gives t = 0.5 and distance 3.
		/// </summary>
		private static double DistanceToSegment(double px, double py, double ax, double ay, double bx, double by)
		{
			double dx = bx - ax, dy = by - ay;
			double l = dx * dx + dy * dy;
			double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((px - ax) * dx + (py - ay) * dy) / l));
			double fx = ax + t * dx - px, fy = ay + t * dy - py;
			return Math.Sqrt(fx * fx + fy * fy);
		}

		[Fact]
		public void FlattenersReducePolylineWithinTolerance()
		{
			// a noisy sine: 200 points, tolerance 0.5
			int n = 200;
			double[] x = new double[n], y = new double[n];
			for (int i = 0; i < n; i++)
			{
				x[i] = i;
				// The alternating ±0.1 noise is well under the 0.5 tolerance, so most points
				// should be dropped.
				y[i] = 20 * Math.Sin(i / 20.0) + ((i % 2) == 0 ? 0.1 : -0.1);
			}
			// Kept indices must begin and end at the endpoints, and every dropped point must lie
			// within 0.5 of the chord between its neighbouring kept indices.
			List<int> kept = FastFlattener.FastFlatten(new List<int>(), x, y, 0, n - 1, 0.5);
			Assert.True(kept.Count < n / 4);
			Assert.Equal(0, kept[0]);
			Assert.Equal(n - 1, kept[kept.Count - 1]);
			for (int k = 0; k + 1 < kept.Count; k++)
			{
				for (int i = kept[k] + 1; i < kept[k + 1]; i++)
				{
					Assert.True(DistanceToSegment(x[i], y[i], x[kept[k]], y[kept[k]], x[kept[k + 1]], y[kept[k + 1]]) < 0.5);
				}
			}

			// a spiral of one turn with radius 10 to 20: the sampled t values ascend from 0 to 1
			// and the chords between them stay close to the curve
			List<double> ts = SpiralFlattener.Spiral(0, 10, 2 * Math.PI, 20, 0.5);
			// Only the shape of the result is checked: endpoints 0 and 1, between 5 and 200
			// values, strictly ascending.
			Assert.Equal(0.0, ts[0]);
			Assert.Equal(1.0, ts[ts.Count - 1]);
			Assert.InRange(ts.Count, 5, 200);
			for (int k = 0; k + 1 < ts.Count; k++)
			{
				Assert.True(ts[k] < ts[k + 1]);
			}

			// radial reduction keeps a point only when it is farther than the tolerance from the
			// last kept one: a point exactly 2 away is dropped
			double[] rx = new double[20], ry = new double[20];
			// Twenty points 0.5 apart along y = 0, from 0 to 9.5.
			for (int i = 0; i < 20; i++) rx[i] = i * 0.5;
			// With tolerance 2, 0.5 to 2 are dropped after 0, then 2.5, 5 and 7.5 are kept, and
			// 9.5 is exactly 2 past 7.5 so it goes too; the kept points are packed into the front
			// of the arrays.
			int count = PolySimplification.VertexReduction(Tuple.Create(rx, ry), 2);
			Assert.Equal(4, count);
			Assert.Equal(new[] { 0, 2.5, 5, 7.5 }, new[] { rx[0], rx[1], rx[2], rx[3] });
		}

		/// <summary>
		/// Builds touch points from flat x,y pairs, so it expects an even number of values; an
		/// empty call stands for every finger lifted.
		/// </summary>
		private static List<TouchPointInfo> Touches(params double[] xy)
		{
			var list = new List<TouchPointInfo>();
			for (int i = 0; i < xy.Length; i += 2) list.Add(new TouchPointInfo(xy[i], xy[i + 1]));
			return list;
		}

		[Fact]
		public void GestureRecognizerTurnsPointerMovesIntoPanAndZoom()
		{
			var context = new ManualExecutionContext();
			var recognizer = new TouchGestureRecognizer(context);
			var seen = new List<string>();
			var deltas = new List<double>();
			recognizer.PanStarting += (s, e) => seen.Add("PanStarting");
			recognizer.PanEnding += (s, e) => seen.Add("PanEnding");
			recognizer.ZoomStarting += (s, e) => seen.Add("ZoomStarting");
			recognizer.ZoomEnding += (s, e) => seen.Add("ZoomEnding");
			// Records the scale delta while zooming and the horizontal translation delta
			// otherwise, so one list follows either gesture.
			recognizer.ManipulationChanging += (s, e) => deltas.Add(recognizer.CurrentState == TouchGestureState.Zoom ? e.ScaleDeltaX : e.TranslationDeltaX);
			int starts = 0, ends = 0;
			recognizer.ManipulationStarting += (s, e) => starts++;
			recognizer.ManipulationEnding += (s, e) => ends++;

			// one finger: within the slop distance it stays pending, beyond it a pan starts
			recognizer.ProcessTouches(Touches(10, 10));
			// A 5 px move leaves the state PendingPan, while 30 px from the start turns it into a
			// pan.
			recognizer.ProcessTouches(Touches(15, 10));
			Assert.Equal(TouchGestureState.PendingPan, recognizer.CurrentState);
			recognizer.ProcessTouches(Touches(40, 10));
			Assert.Equal(TouchGestureState.Pan, recognizer.CurrentState);
			recognizer.ProcessTouches(Touches(60, 10));
			recognizer.ProcessTouches(Touches());
			Assert.Equal(TouchGestureState.None, recognizer.CurrentState);
			// The pan reports 0 when it starts at x = 40, then 20 for the move to 60.
			Assert.Equal(new[] { 0.0, 20.0 }, deltas);
			// a slow pan ends its manipulation once
			Assert.Equal(1, ends);

			// two fingers 100 px apart spread to 150 px: a zoom by 1.5
			deltas.Clear();
			// Two touches arrive together and go straight to Zoom with no pending state.
			recognizer.ProcessTouches(Touches(0, 0, 100, 0));
			Assert.Equal(TouchGestureState.Zoom, recognizer.CurrentState);
			recognizer.ProcessTouches(Touches(0, 0, 150, 0));
			recognizer.ProcessTouches(Touches());
			// 150 / 100 = 1.5 is expected as the last scale delta, to six decimal places.
			Assert.Equal(1.5, deltas[deltas.Count - 1], 6);
			// the zoom starts its manipulation once, not on every update
			Assert.Equal(1, starts);
			// Two ends in total, one per gesture, while the start count stays at 1 across both.
			Assert.Equal(2, ends);
			Assert.Equal(new[] { "PanStarting", "PanEnding", "ZoomStarting", "ZoomEnding" }, seen);
		}

		[Fact]
		public void GestureRecognizerFlingsHoldsAndStopsOnTimedTouches()
		{
			var context = new ManualExecutionContext();
			var recognizer = new TouchGestureRecognizer(context);
			var seen = new List<string>();
			recognizer.PanStarting += (s, e) => seen.Add("PanStarting");
			recognizer.PanEnding += (s, e) => seen.Add("PanEnding");
			recognizer.HoldEnding += (s, e) => seen.Add("HoldEnding " + e.VelocityX);
			recognizer.FlingStarting += (s, e) => { seen.Add("FlingStarting"); return true; };
			// Sets the clock before each batch so the recognizer sees the given times; the quick
			// pan covers 90 px in 60 ms.
			Action<long, List<TouchPointInfo>> at = (time, touches) => { context.Now = time; recognizer.ProcessTouches(touches); };

			// a quick pan flings; a finger put down on the fling ends it and waits to pan
			at(0, Touches(10, 10)); at(20, Touches(40, 10)); at(40, Touches(70, 10)); at(60, Touches(100, 10)); at(70, Touches());
			Assert.Equal(TouchGestureState.Flinging, recognizer.CurrentState);
			seen.Clear();
			// A touch at 80 ms ends the fling, reported as PanEnding, and leaves the finger
			// waiting in PendingPan.
			at(80, Touches(70, 10));
			Assert.Equal(new[] { "PanEnding" }, seen);
			Assert.Equal(TouchGestureState.PendingPan, recognizer.CurrentState);

			// held still past the hold time, the finger holds and does not pan; the ended fling's
			// speed is no longer reported
			context.Now = 600;
			// Calls the newest delayed callback, taken here as the hold timer, after moving the
			// clock to 600 ms.
			context.Delayed[context.Delayed.Count - 1]();
			Assert.Equal(TouchGestureState.Hold, recognizer.CurrentState);
			at(620, Touches(120, 10)); at(640, Touches());
			// Moving 50 px while holding starts no pan, and lifting reports HoldEnding with
			// velocity 0.
			Assert.Equal(new[] { "PanEnding", "HoldEnding 0" }, seen);

			// a pan that rests a second before the lift does not fling
			seen.Clear();
			at(1000, Touches(10, 10)); at(1020, Touches(40, 10)); at(1040, Touches(70, 10)); at(1060, Touches(100, 10));
			// The finger rests at x = 100 from 1060 to 2500 ms, so the lift at 2520 ends the pan
			// without FlingStarting.
			at(2500, Touches(100, 10)); at(2520, Touches());
			Assert.Equal(new[] { "PanStarting", "PanEnding" }, seen);
			Assert.Equal(TouchGestureState.None, recognizer.CurrentState);
		}

		[Fact]
		public void AnimatorsRunOverTicksToTheirEndValueWithEasing()
		{
			var ticks = new ManualTickProvider();
			// TickProvider is static, so the manual provider is swapped in and the old one
			// restored in finally to leave other tests unaffected.
			var previous = DoubleAnimator.TickProvider;
			DoubleAnimator.TickProvider = ticks;
			try
			{
				// Animates from 10 to 20 over 100 with cubic easing; every recorded
				// TransitionProgress must stay within 10 to 20 and the last must be exactly 20.
				var animator = new DoubleAnimator(10, 20, 100) { EasingFunction = EasingFunctions.CubicEase };
				var values = new List<double>();
				animator.PropertyChanged += (s, e) => values.Add(animator.TransitionProgress);
				animator.Start();
				ticks.RunToEnd();
				Assert.False(animator.AnimationActive());
				Assert.True(values.Count >= 2);
				Assert.Equal(20.0, values[values.Count - 1]);
				Assert.All(values, v => Assert.InRange(v, 10.0, 20.0));
			}
			finally
			{
				DoubleAnimator.TickProvider = previous;
			}

			// the manager eases each key's progress, ends on exactly 1 and then stops ticking
			var manager = new AnimationManager(ticks);
			var progress = new List<double>();
			double last = double.NaN;
			manager.AddAnimation("a", this, 100, (t, state) => progress.Add(t), EasingFunctions.CircleEase);
			// Key b passes 5 and 7 as from and to values with linear easing, so its interpolation
			// leaves last at 7 when t reaches 1.
			manager.AddAnimation("b", this, 50, (t, state) => last = state.FromValue + t * (state.ToValue - state.FromValue), p => p, 5, 7);
			ticks.RunToEnd();
			Assert.Equal(1.0, progress[progress.Count - 1]);
			Assert.Equal(7.0, last);
			// Once every animation ends, the manager removes its tick registration.
			Assert.Empty(ticks.Callbacks);

			// a zero duration ends on 1 at once, and its final tick may chain a follow-up on its key
			var chained = new List<double>();
			// The final call of c adds a new animation on the same key from inside its callback;
			// the second Tick runs it, giving 1 and then 10 × 1.
			manager.AddAnimation("c", this, 0, (t, state) => { chained.Add(t); manager.AddAnimation("c", this, 0, (t2, s2) => chained.Add(10 * t2), p => p); }, p => p);
			ticks.Tick();
			ticks.Tick();
			Assert.Equal(new[] { 1.0, 10.0 }, chained);
			Assert.Empty(ticks.Callbacks);
		}

		[Fact]
		public void AnimationManagerCancelAppliesTheChosenEnd()
		{
			var ticks = new ManualTickProvider();
			var manager = new AnimationManager(ticks);
			var seen = new List<double>();
			manager.AddAnimation("a", this, 10000, (t, state) => seen.Add(t), p => p * p);
			// Cancelled before any tick, ToEnd calls the callback once with 1 (1 squared stays 1)
			// without waiting for a frame.
			manager.CancelAnimation("a", CancelBehavior.ToEnd);
			Assert.Equal(new[] { 1.0 }, seen);
			Assert.Empty(ticks.Callbacks);

			// re-adding a running key replaces it without a final tick
			manager.AddAnimation("a", this, 10000, (t, state) => seen.Add(-1), p => p);
			// The second add on key a drops the first without calling it; the ToBeginning cancel
			// then calls the second once, recorded as -2.
			manager.AddAnimation("a", this, 10000, (t, state) => seen.Add(-2), p => p);
			manager.CancelAnimation("a", CancelBehavior.ToBeginning);
			Assert.Equal(new[] { 1.0, -2.0 }, seen);
		}

		[Fact]
		public void SmartPlacerMovesOverlappingLabelsApart()
		{
			var placer = new SmartPlacer();
			var all = new[] { SmartPosition.CenterTop, SmartPosition.CenterBottom, SmartPosition.RightCenter };
			var first = new TestLabel { X = 50, Y = 50, Positions = all };
			var second = new TestLabel { X = 50, Y = 50, Positions = all };
			// Both anchor at (50,50): the first takes CenterTop, (40,40)-(60,50); the second
			// clashes there and takes CenterBottom, (40,50)-(60,60), fully visible.
			placer.Place(first);
			placer.Place(second);
			Assert.Equal(SmartPosition.CenterTop, first.SmartPosition);
			Assert.Equal(SmartPosition.CenterBottom, second.SmartPosition);
			Assert.Equal(1.0, second.Opacity);

			// half covered wherever it goes: more than the allowed 0.3 overlap, so it is hidden
			var third = new TestLabel { X = 50, Y = 50, Positions = all };
			// Top and bottom are fully taken; RightCenter (50,45)-(70,55) overlaps each placed box
			// by 10 by 5, so 100 of its 200 area, 0.5.
			placer.Place(third);
			Assert.Equal(0.0, third.Opacity);

			// a fifth of it covered: shown, faded to (1 - 0.2)^2
			var fourth = new TestLabel { X = 66, Y = 50, Positions = new[] { SmartPosition.CenterTop } };
			// CenterTop at X = 66 is (56,40)-(76,50) and meets only the first box, 4 by 10 = 40 of
			// 200, 0.2; the hidden third label adds no overlap.
			placer.Place(fourth);
			Assert.Equal(0.64, fourth.Opacity, 6);
		}

		[Fact]
		public void NativeUiComponentsAreCreatedOnAWinFormsContainer()
		{
			// The factory is registered before any component is made; CreateComponent hands each
			// result to its callback.
			WFNativeUIElementFactory.Register();
			using (var form = new Forms.Form())
			{
				var types = new[] { NativeUIComponentBuiltInType.Button, NativeUIComponentBuiltInType.Checkbox, NativeUIComponentBuiltInType.DropDown,
					NativeUIComponentBuiltInType.Icon, NativeUIComponentBuiltInType.IconButton, NativeUIComponentBuiltInType.Content, NativeUIComponentBuiltInType.Renderer };
				var created = new Dictionary<NativeUIComponentBuiltInType, NativeUIComponent>();
				foreach (var type in types)
				{
					NativeUIComponent.CreateComponent(form, type, c => created[type] = (NativeUIComponent)c);
				}
				// Every requested type must have produced exactly one component, listed in request
				// order.
				Assert.Equal(types, new List<NativeUIComponentBuiltInType>(created.Keys).ToArray());
				foreach (var type in types)
				{
					Assert.Equal(type, created[type].Type);
					// Each native element is a WinForms Control parented directly to the form
					// passed in.
					Assert.Same(form, ((Forms.Control)created[type].NativeElement).Parent);
				}
				form.Show();

				// button: label, size, colour and the click event reach the Button
				var button = (NativeUIButton)created[NativeUIComponentBuiltInType.Button];
				var nativeButton = (Forms.Button)button.NativeElement;
				button.Label = "OK";
				button.Width = 120;
				button.BackgroundColor = new Infragistics.Portable.Graphics.Media.Brush { Color = Infragistics.Portable.Graphics.Media.Color.FromArgb(255, 200, 10, 10) };
				Assert.Equal("OK", nativeButton.Text);
				Assert.Equal(120, nativeButton.Width);
				// The portable brush colour must reach the Button's BackColor as the same ARGB
				// value.
				Assert.Equal(System.Drawing.Color.FromArgb(255, 200, 10, 10).ToArgb(), nativeButton.BackColor.ToArgb());
				// border width and radius start at zero
				Assert.Equal(new Infragistics.Portable.Graphics.Media.Thickness(), button.BorderWidth);
				Assert.Equal(new Infragistics.Portable.Graphics.Media.CornerRadius(), button.BorderRadius);
				int clicks = 0;
				button.Clicked = (sender, e) => { Assert.Same(button, sender); clicks++; };
				nativeButton.PerformClick();
				// Clearing Clicked stops delivery, so only the first PerformClick is counted.
				button.Clicked = null;
				nativeButton.PerformClick();
				Assert.Equal(1, clicks);

				// checkbox and drop-down report their changes with the new value
				var checkbox = (NativeUICheckbox)created[NativeUIComponentBuiltInType.Checkbox];
				bool? isChecked = null;
				checkbox.Change = (sender, value) => isChecked = value;
				((Forms.CheckBox)checkbox.NativeElement).Checked = true;
				// Setting Checked on the native CheckBox raises Change with true and also updates
				// IsChecked.
				Assert.True(isChecked);
				Assert.True(checkbox.IsChecked);

				var dropDown = (NativeUIDropDown)created[NativeUIComponentBuiltInType.DropDown];
				string selected = null;
				dropDown.DataSource = new[] { "a", "b", "c" };
				dropDown.SelectedValueChanged = (sender, value) => selected = value;
				// Setting Value raises SelectedValueChanged and selects index 1, the position of b
				// in the data source.
				dropDown.Value = "b";
				Assert.Equal("b", selected);
				Assert.Equal(1, ((Forms.ComboBox)dropDown.NativeElement).SelectedIndex);

				// content hosts one component; removing the component empties it
				var content = (NativeUIContent)created[NativeUIComponentBuiltInType.Content];
				// Assigning Content moves the checkbox's control into the content element and sets
				// the checkbox's Parent.
				content.Content = checkbox;
				Assert.Same(content.NativeElement, ((Forms.Control)checkbox.NativeElement).Parent);
				Assert.Same(content, checkbox.Parent);
				// Remove detaches the checkbox from both sides, leaving Content null and the
				// native container empty.
				checkbox.Remove();
				Assert.Null(content.Content);
				Assert.Empty(((Forms.Control)content.NativeElement).Controls);

				// the icon draws the registered path in its fore colour
				var icon = (NativeUIIcon)created[NativeUIComponentBuiltInType.Icon];
				var picture = (Forms.PictureBox)icon.NativeElement;
				// The registry is shared, so the path is added under its own collection; the 10 by
				// 10 square must cover the centre pixel (10,10) of the 20 by 20 picture in the
				// fore colour.
				SvgIconRegistry.Instance.AddSvgPathString("tests", "square", "M0,0 L10,0 L10,10 L0,10 Z");
				picture.Size = new System.Drawing.Size(20, 20);
				picture.ForeColor = System.Drawing.Color.Blue;
				icon.CollectionName = "tests";
				icon.IconName = "square";
				using (var bitmap = new System.Drawing.Bitmap(20, 20))
				{
					picture.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, 20, 20));
					Assert.Equal(System.Drawing.Color.Blue.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
				}

				var renderer = (NativeUIRenderer)created[NativeUIComponentBuiltInType.Renderer];
				// The renderer must hand out a rendering context once its form is shown.
				Assert.NotNull(renderer.GetRenderingContext());
			}
		}

		/// <summary>
		/// Runs the WinForms message loop in 5 ms steps until the condition holds or three seconds
		/// pass, then returns the condition's final value so callers can assert it.
		/// </summary>
		private static bool Pump(Func<bool> until)
		{
			var watch = System.Diagnostics.Stopwatch.StartNew();
			while (!until() && watch.ElapsedMilliseconds < 3000)
			{
				Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
			return until();
		}

		[Fact]
		public void KeyFrameEffectPlaysPausesAndFinishesThroughTheFactory()
		{
			using (var form = new Forms.Form())
			{
				// A RenderingControl on the shown form; the panel's Width is the animated
				// property.
				var host = new RenderingControl { Width = 40, Height = 40 };
				var panel = new Forms.Panel { Width = 100 };
				form.Controls.Add(host);
				form.Controls.Add(panel);
				form.Show();
				WFNativeUIElementFactory.Register();

				// 400 ms, holding the last value after the end (Forwards), eased CubicInOut.
				var timing = new AnimationKeyFrameEffectTiming { Duration = 400, Fill = KeyFrameAnimationFill.Forwards, Easing = KeyFrameEffectEasing.CubicInOut };
				var effect = new AnimationKeyFrameEffect(panel, AnimationKeyFrameEffectTargetType.NativeElement, null, timing)
					.AddFrame(new AnimationKeyFrameProperty(UIElementPropertyId.Width, 100.0))
					.AddFrame(new AnimationKeyFrameProperty(UIElementPropertyId.Width, 200.0));
				var animation = (KeyFrameAnimationDirect)KeyFrameAnimationFactory.Instance.CreateAnimation(effect);

				animation.Play();
				// Waits until the animation is running and the width has moved past the first
				// frame's 100.
				Assert.True(Pump(() => animation.PlayState == KeyFrameAnimationPlayState.Running && panel.Width > 100));

				// paused, the width holds
				animation.Pause();
				// Ready completes once the pause has taken effect.
				Assert.True(Pump(() => animation.Ready.IsCompleted));
				Assert.Equal(KeyFrameAnimationPlayState.Paused, animation.PlayState);
				// the timeline applies the held value once more, then drops the animation
				var start = System.Diagnostics.Stopwatch.StartNew();
				Pump(() => start.ElapsedMilliseconds > 100);
				int pausedWidth = panel.Width;
				Pump(() => start.ElapsedMilliseconds > 250);
				// The width read at 100 ms must be unchanged at 250 ms and lie strictly between
				// the two frame values.
				Assert.Equal(pausedWidth, panel.Width);
				Assert.InRange(pausedWidth, 101, 199);

				// resumed, it runs to the end value and resolves its finished task
				animation.Play();
				Assert.True(Pump(() => animation.PlayState == KeyFrameAnimationPlayState.Finished && animation.Finished.IsCompleted));
				Assert.Equal(200, panel.Width);
			}
		}

		[Fact]
		public void KeyFrameAnimationPausedBeforeItsPlayTaskRunsFinishesAndCancels()
		{
			WFNativeUIElementFactory.Register();
			using (var panel = new Forms.Panel { Width = 100 })
			{
				var context = new ManualExecutionContext();
				// The timeline gets manual ticks and context, so no frame runs and the queued play
				// task waits until the test runs context.Queued.
				var timeline = new KeyFrameAnimationTimeline(new ManualTickProvider(), context);
				var effect = new AnimationKeyFrameEffect(panel, AnimationKeyFrameEffectTargetType.NativeElement, null, new AnimationKeyFrameEffectTiming { Duration = 1000 })
					.AddFrame(Width(100)).AddFrame(Width(200));
				var animation = new KeyFrameAnimationDirect(effect, timeline);

				// paused before the queued play task runs: only the pause resolves the ready task
				animation.Play();
				animation.Pause();
				// Runs a copy of the queue, since an action may enqueue more while it runs.
				foreach (var action in context.Queued.ToArray()) action();
				Assert.Equal(KeyFrameAnimationPlayState.Paused, animation.PlayState);
				Assert.True(animation.Ready.IsCompleted);

				// finishing resolves the finished task at once; cancelling afterwards makes it idle
				animation.Finish();
				Assert.True(animation.Finished.IsCompleted);
				animation.Cancel();
				Assert.Equal(KeyFrameAnimationPlayState.Idle, animation.PlayState);
			}
		}

		/// <summary>
		/// Shorthand for a frame that sets Width.
		/// </summary>
		private static AnimationKeyFrameProperty Width(double value)
		{
			return new AnimationKeyFrameProperty(UIElementPropertyId.Width, value);
		}

		[Fact]
		public void KeyFrameAnimationOnAShownControlRunsWhateverOtherControlsComeAndGo()
		{
			WFNativeUIElementFactory.Register();
			// Other RenderingControls are made, shown, left unshown or disposed before the
			// animation starts; the animation on the remaining form must still finish.
			var first = new Forms.Form();
			first.Controls.Add(new RenderingControl());
			first.Show();
			using (var form = new Forms.Form())
			{
				var panel = new Forms.Panel { Width = 100 };
				form.Controls.Add(new RenderingControl { Width = 40, Height = 40 });
				form.Controls.Add(panel);
				form.Show();

				// one more control made and never shown, another shown and disposed, and the first shown one disposed
				var hidden = new RenderingControl();
				using (var other = new Forms.Form())
				{
					other.Controls.Add(new RenderingControl());
					other.Show();
				}
				first.Dispose();

				var timing = new AnimationKeyFrameEffectTiming { Duration = 200, Fill = KeyFrameAnimationFill.Forwards };
				var effect = new AnimationKeyFrameEffect(panel, AnimationKeyFrameEffectTargetType.NativeElement, null, timing).AddFrame(Width(100)).AddFrame(Width(200));
				var animation = (KeyFrameAnimationDirect)KeyFrameAnimationFactory.Instance.CreateAnimation(effect);
				animation.Play();
				Assert.True(Pump(() => animation.PlayState == KeyFrameAnimationPlayState.Finished && animation.Finished.IsCompleted));
				Assert.Equal(200, panel.Width);
				// Disposed only after the checks, so this control exists through the whole
				// animation.
				hidden.Dispose();
			}
		}

		[Fact]
		public void KeyFrameTimingSpacesFramesAndAlternatesIterations()
		{
			WFNativeUIElementFactory.Register();
			using (var panel = new Forms.Panel())
			{
				var timing = new AnimationKeyFrameEffectTiming { Duration = 1000, Iterations = 2, Direction = KeyFrameEffectTimingDirection.Alternate };
				// offsets auto, 0.2, auto, auto resolve to 0, 0.2, 0.6, 1
				var effect = new AnimationKeyFrameEffect(panel, AnimationKeyFrameEffectTargetType.NativeElement, null, timing)
					.AddFrame(Width(0)).AddFrameWithOffset(0.2, Width(20)).AddFrame(Width(60)).AddFrame(Width(100));
				// With no timeline, the test drives the animation by setting CurrentTime and
				// calling CommitStyles to write the value onto the panel.
				var animation = new KeyFrameAnimationDirect(effect, null);

				animation.CurrentTime = 400;
				animation.CommitStyles();
				// 400 ms of 1000 is progress 0.4, halfway from offset 0.2 (20) to 0.6 (60), so 40.
				Assert.Equal(40, panel.Width);

				// the second iteration runs backwards: 100 ms into it is progress 0.9
				animation.CurrentTime = 1100;
				animation.CommitStyles();
				// Progress 0.9 sits three quarters of the way from 0.6 (60) to 1 (100), so 90;
				// EndTime covers two iterations of 1000 ms.
				Assert.Equal(90, panel.Width);
				Assert.Equal(2000, effect.EndTime);

				// a single frame keeps its offset: halfway through, the width peaks at its value
				panel.Width = 100;
				var single = new AnimationKeyFrameEffect(panel, AnimationKeyFrameEffectTargetType.NativeElement, null, new AnimationKeyFrameEffectTiming { Duration = 1000 })
					.AddFrameWithOffset(0.5, Width(200));
				var singleAnimation = new KeyFrameAnimationDirect(single, null);
				singleAnimation.CurrentTime = 500;
				singleAnimation.CommitStyles();
				// At 500 ms the progress 0.5 equals the lone frame's offset, so the width takes
				// its value 200.
				Assert.Equal(200, panel.Width);
			}
		}

		/// <summary>
		/// Axis-aligned box test on centres and half sizes; the strict comparison means boxes that
		/// only touch do not overlap.
		/// </summary>
		private static bool Overlap(LabelCollisionInfo a, LabelCollisionInfo b)
		{
			return Math.Abs(a.ActualCenterX - b.ActualCenterX) < a.LabelHalfWidth + b.LabelHalfWidth &&
				Math.Abs(a.ActualCenterY - b.ActualCenterY) < a.LabelHalfHeight + b.LabelHalfHeight;
		}

		[Fact]
		public void LabelCollisionManagerMovesOverlappingLabelsApart()
		{
			var manager = new LabelCollisionManager(200, 200, new Rect(0, 0, 200, 200), new ManualExecutionContext(), 1,
				LabelCollisionManagerCollisionMode.Greedy, new LabelCollisionPlacementPositions[0], 10, 150, false, null);
			var labels = new List<LabelCollisionInfo>();
			for (int i = 0; i < 3; i++)
			{
				// Three targets 4 px apart at y = 100 with 20 by 10 labels, so labels left in one
				// place would overlap.
				var label = new LabelCollisionInfo { TargetX = 100 + 4 * i, TargetY = 100, TargetHalfWidth = 1, TargetHalfHeight = 1, LabelHalfWidth = 10, LabelHalfHeight = 5 };
				manager.AddLabel(label);
				labels.Add(label);
			}
			List<LabelCollisionInfo> moved = null;
			manager.LabelsMoved += list => moved = new List<LabelCollisionInfo>(list);
			manager.StartCollision();

			// All three labels have been reported by the time StartCollision returns.
			Assert.Equal(3, moved.Count);
			// the first label takes the preferred place; the others move aside (the last one can
			// only find a place that touches another label, which still counts as colliding)
			Assert.Equal(LabelCollisionPlacementPositions.Top, labels[0].ActualPosition);
			Assert.False(labels[0].Colliding || labels[1].Colliding);
			Assert.True(labels[2].Colliding);
			for (int i = 0; i < 3; i++)
			{
				for (int j = i + 1; j < 3; j++)
				{
					Assert.False(Overlap(labels[i], labels[j]));
				}
			}
		}

		[Fact]
		public void LabelCollisionFallbackCountsEachOverlappingBoxOnce()
		{
			var manager = new LabelCollisionManager(200, 200, new Rect(0, 0, 200, 200), new ManualExecutionContext(), 1,
				LabelCollisionManagerCollisionMode.Greedy, new LabelCollisionPlacementPositions[0], 10, 150, false,
				new[] { LabelCollisionPlacementPositions.Top, LabelCollisionPlacementPositions.Bottom });
			// on top the label overlaps a box across the middle by 6, below another box by 9
			var label = new LabelCollisionInfo { TargetX = 100, TargetY = 100, TargetHalfWidth = 1, TargetHalfHeight = 1, LabelHalfWidth = 10, LabelHalfHeight = 5 };
			manager.AddLabel(label);
			// Two nearby labels with wider targets sit just above and just below the first label's
			// target.
			manager.AddLabel(new LabelCollisionInfo { TargetX = 100, TargetY = 89, TargetHalfWidth = 1.5, TargetHalfHeight = 1, LabelHalfWidth = 10, LabelHalfHeight = 5 });
			manager.AddLabel(new LabelCollisionInfo { TargetX = 105, TargetY = 110.5, TargetHalfWidth = 1.5, TargetHalfHeight = 1.5, LabelHalfWidth = 10, LabelHalfHeight = 5 });
			// eight far-away labels split the tree, so the box across the middle lies in two leaves
			for (int i = 0; i < 8; i++)
			{
				// Targets 24 px apart from x = 15 to 183 along y = 20, far from the first three.
				manager.AddLabel(new LabelCollisionInfo { TargetX = 15 + 24 * i, TargetY = 20, TargetHalfWidth = 1, TargetHalfHeight = 1, LabelHalfWidth = 10, LabelHalfHeight = 5 });
			}
			manager.StartCollision();

			Assert.True(label.Colliding);
			// Top overlaps less (6 against 9), so the label stays on top while still colliding;
			// counting the box in both leaves would make Top 12 and move the label below.
			Assert.Equal(LabelCollisionPlacementPositions.Top, label.ActualPosition);
		}

		[Fact]
		public void DelayManagerRunsACallbackAgainThatRestartsItself()
		{
			var context = new ManualExecutionContext();
			var delays = new DelayManager(context);
			int runs = 0;
			ExecutionContextExecuteCallback callback = null;
			// The callback restarts itself on its first run only, so the second delayed entry is
			// that restart and runs ends at 2.
			callback = () => { if (++runs == 1) delays.Start(callback, 10); };
			delays.Start(callback, 10);
			context.Now = 10;
			// Each delayed entry is invoked by index after Now has passed its 10 ms delay.
			context.Delayed[0]();
			context.Now = 20;
			context.Delayed[1]();
			Assert.Equal(2, runs);
		}

		[Fact]
		public void KeyEventStopPropagationKeepsTheDefaultAction()
		{
			// Key code 13 with every flag false; StopPropagation alone leaves DefaultPrevented
			// false, and only PreventDefault sets it.
			var args = new Infragistics.Controls.Inputs.KeyEventArgs(13, false, false, false, null);
			args.StopPropagation();
			Assert.False(args.DefaultPrevented);
			args.PreventDefault();
			Assert.True(args.DefaultPrevented);
		}

		[Fact]
		public void CreateComponentsLeavesUnsupportedTypesEmpty()
		{
			WFNativeUIElementFactory.Register();
			object[] result = null;
			// A null container is accepted; External has no built-in creator, so its slot stays
			// null while the others are filled in order.
			NativeUIComponent.CreateComponents(null, new[] { NativeUIComponentBuiltInType.Button, NativeUIComponentBuiltInType.External, NativeUIComponentBuiltInType.Checkbox }, r => result = r);
			Assert.IsType<NativeUIButton>(result[0]);
			Assert.Null(result[1]);
			Assert.IsType<NativeUICheckbox>(result[2]);

			bool called = false;
			// For a single unsupported type the callback is never called.
			NativeUIComponent.CreateComponent(null, NativeUIComponentBuiltInType.External, c => called = true);
			Assert.False(called);
		}
	}
}
