/*
 * Tests for a chart helper library. They cover the data series adapter's suggestions for item
 * collections (category, scatter, financial, nested, filtered, duplicated and sorted data), the
 * binding formatter and its number and date specifiers, the data context wrapper, legend value
 * indices, and the delay manager. Small model classes supply the items. Suggest builds a fresh
 * Windows adapter for each call, and Hints flattens member path hints into "Intent=Path" strings
 * for comparison. ManualExecutionContext drives the delay tests on a simulated clock, so timing is
 * exact and no test has to sleep except the Windows Forms clock check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls;
using Infragistics.Win.DataVisualization.DataAdapters;
using Infragistics.Win.DataVisualization.DataAdapters.Rules;
using Xunit;
using WinAdapter = Infragistics.Win.DataVisualization.DataSeriesAdapter;
using WinNumberFormat = Infragistics.Win.DataVisualization.NumberFormatSpecifier;
using WinDateFormat = Infragistics.Win.DataVisualization.DateTimeFormatSpecifier;
using WinValueType = Infragistics.Win.DataVisualization.DataLegendSeriesValueType;

namespace Fensarix.Tests
{
	/// <summary>
	/// One string member and two double members: the tests expect the string to become the axis
	/// label and each double to become its own series.
	/// </summary>
	public class ChartSale
	{
		public string Region { get; set; }
		public double Sales { get; set; }
		public double Profit { get; set; }
	}

	/// <summary>
	/// Members named X and Y, which the adapter pairs into a single scatter series named from both
	/// paths.
	/// </summary>
	public class ChartPoint
	{
		public double X { get; set; }
		public double Y { get; set; }
	}

	/// <summary>
	/// A date plus Open, High, Low, Close and Volume members, the shape the financial price rule
	/// maps in its test.
	/// </summary>
	public class ChartQuote
	{
		public DateTime Date { get; set; }
		public double Open { get; set; }
		public double High { get; set; }
		public double Low { get; set; }
		public double Close { get; set; }
		public double Volume { get; set; }
	}

	/// <summary>
	/// ToString returns Name, so the "{.}" placeholder, which formats the whole item, prints the
	/// name.
	/// </summary>
	public class ItemWithX
	{
		public double X { get; set; }
		public string Name { get; set; }
		public override string ToString() { return Name; }
	}

	/// <summary>
	/// Only string members, so the adapter finds nothing to plot.
	/// </summary>
	public class ChartNote
	{
		public string Name { get; set; }
		public string Text { get; set; }
	}

	/// <summary>
	/// Checks that a DateTimeOffset member, not only DateTime, is taken as the category label.
	/// </summary>
	public class ChartReading
	{
		public DateTimeOffset When { get; set; }
		public double Level { get; set; }
	}

	public class ChartHelpersTests
	{
		/// <summary>
		/// Supported types and the extra rule are set before ItemsSource, because assigning the
		/// source is the step after which the tests read the suggested series; ToList takes a
		/// snapshot of them.
		/// </summary>
		private static List<DataSeries> Suggest(object items, DataSeriesType[] supported = null, IDataSeriesAdapterRule extraRule = null)
		{
			var adapter = new WinAdapter();
			adapter.SupportedSeriesTypes = supported;
			if (extraRule != null)
			{
				// The extra rule joins the adapter's existing rules rather than replacing them.
				adapter.Implementation.Rules.Add(extraRule);
			}
			adapter.ItemsSource = items;
			return adapter.Implementation.DataSeries.ToList();
		}

		private static string[] Hints(DataSeries series)
		{
			// Walks hints 0 to count-1 in order, producing entries such as
			// "PrimarySeriesValue=Sales".
			return Enumerable.Range(0, series.GetMemberPathHintCount()).Select(i => series.GetMemberPathHintAt(i).Intent + "=" + series.GetMemberPathHintAt(i).Path).ToArray();
		}

		[Fact]
		public void AdapterSuggestsCategorySeriesForEachNumericMember()
		{
			var items = new List<ChartSale>
			{
				new ChartSale { Region = "North", Sales = 10, Profit = 2 },
				new ChartSale { Region = "South", Sales = 20, Profit = 5 },
				new ChartSale { Region = "East", Sales = 15, Profit = 3 },
			};
			var series = Suggest(items);

			// The scatter pair Sales/Profit plots the same paths with a lower priority, so only the
			// category series remain.
			Assert.Equal(new[] { "Sales", "Profit" }, series.Select(s => s.Title));
			// Every series shares the caller's list instance as its Data rather than a copy.
			Assert.All(series, s =>
			{
				Assert.Equal(DataSeriesType.Column, s.SuggestedSeries);
				Assert.Equal(DataSeriesAxisType.Category, s.SuggestedPrimaryAxis);
				Assert.Equal(DataSeriesAxisType.Linear, s.SuggestedSecondaryAxis);
				Assert.Same(items, s.Data);
			});
			// The value hint comes first, followed by the string member as the label.
			Assert.Equal(new[] { "PrimarySeriesValue=Sales", "AxisLabelValue=Region" }, Hints(series[0]));
		}

		[Fact]
		public void AdapterSuggestsScatterSeriesForXAndYMembers()
		{
			var items = new List<ChartPoint> { new ChartPoint { X = 1, Y = 5 }, new ChartPoint { X = 2, Y = 3 }, new ChartPoint { X = 4, Y = 8 } };
			// Limiting the types to scatter removes the category columns, leaving the one X/Y pair
			// drawn as ScatterLine.
			var series = Suggest(items, new[] { DataSeriesType.ScatterPoint, DataSeriesType.ScatterLine });

			var scatter = Assert.Single(series);
			Assert.Equal(DataSeriesType.ScatterLine, scatter.SuggestedSeries);
			// The name joins member paths with "_", while the title joins them with " - ".
			Assert.Equal("X_Y", scatter.Name);
			Assert.Equal("X - Y", scatter.Title);
			Assert.Equal(DataSeriesAxisType.Linear, scatter.SuggestedPrimaryAxis);
			Assert.Equal(new[] { "SeriesX=X", "SeriesY=Y" }, Hints(scatter));
		}

		[Fact]
		public void AdapterSuggestsAFinancialPriceSeriesThroughItsRule()
		{
			var day = new DateTime(2024, 1, 1);
			var items = new List<ChartQuote>
			{
				new ChartQuote { Date = day, Open = 1, High = 2, Low = 0.5, Close = 1.5, Volume = 100 },
				new ChartQuote { Date = day.AddDays(1), Open = 1.5, High = 3, Low = 1, Close = 2, Volume = 200 },
			};
			// The financial rule is supplied only through the extra rule, and the type filter
			// leaves its series as the single result.
			var series = Suggest(items, new[] { DataSeriesType.FinancialPrice }, new SimpleFinancialPriceSeriesRule());

			var price = Assert.Single(series);
			Assert.Equal(DataSeriesType.FinancialPrice, price.SuggestedSeries);
			Assert.Equal("Open_High_Low_Close", price.Name);
			// Date appears twice, as the date axis value and as the label.
			Assert.Equal(new[] { "OpenSeriesValue=Open", "HighSeriesValue=High", "LowSeriesValue=Low", "CloseSeriesValue=Close", "VolumeSeriesValue=Volume", "AxisDateValue=Date", "AxisLabelValue=Date" }, Hints(price));
		}

		[Fact]
		public void AdapterDescendsIntoSubCollections()
		{
			var first = new List<ChartSale> { new ChartSale { Region = "A", Sales = 1, Profit = 2 } };
			var second = new List<ChartSale> { new ChartSale { Region = "B", Sales = 3, Profit = 4 }, new ChartSale { Region = "C", Sales = 5, Profit = 1 } };
			var series = Suggest(new List<List<ChartSale>> { first, second });

			// Each inner list yields its own Sales/Profit pair, in outer-list order; DataPath
			// "[i]" is the inner list's index.
			Assert.Equal(new[] { "[0]:Sales", "[0]:Profit", "[1]:Sales", "[1]:Profit" }, series.Select(s => s.DataPath + ":" + s.Name));
			Assert.Same(first, series[0].Data);
			Assert.Same(second, series[2].Data);

			// Nested paths run from the outer collection inward.
			var nested = Suggest(new List<List<List<ChartSale>>> { new List<List<ChartSale>> { first, second } });
			// Series 2 is the second inner list's Sales: outer index 0 and then inner index 1 give
			// "[0].[1]".
			Assert.Equal("[0].[1]", nested[2].DataPath);
		}

		[Fact]
		public void AdapterSuggestsNothingWithoutNumericMembers()
		{
			// No numeric members, an empty list and a null source all yield no series.
			Assert.Empty(Suggest(new List<ChartNote> { new ChartNote { Name = "a", Text = "b" } }));
			Assert.Empty(Suggest(new List<ChartSale>()));
			Assert.Empty(Suggest(null));
		}

		[Fact]
		public void AdapterUsesADateTimeOffsetMemberAsTheCategoryLabel()
		{
			var day = new DateTimeOffset(2024, 1, 1, 0, 0, 0, TimeSpan.Zero);
			var series = Suggest(new List<ChartReading> { new ChartReading { When = day, Level = 3 }, new ChartReading { When = day.AddDays(1), Level = 4 } });
			Assert.Equal(new[] { "PrimarySeriesValue=Level", "AxisLabelValue=When" }, Hints(Assert.Single(series)));
		}

		[Fact]
		public void AdapterFiltersTypesAndMembersAndLetsHandlersKeepDuplicates()
		{
			var items = new List<ChartSale>
			{
				new ChartSale { Region = "North", Sales = 10, Profit = 2 },
				new ChartSale { Region = "South", Sales = 20, Profit = 5 },
			};
			// Column is not allowed, so the category rule falls back to the next allowed type.
			var areas = Suggest(items, new[] { DataSeriesType.Area });
			// One Area series for each numeric member, Sales and Profit.
			Assert.Equal(new[] { DataSeriesType.Area, DataSeriesType.Area }, areas.Select(s => s.SuggestedSeries).ToArray());

			var adapter = new WinAdapter();
			var changed = new List<string>();
			adapter.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			// The wildcard pattern "Prof*" drops Profit.
			adapter.ExcludedProperties = new[] { "Prof*" };
			adapter.ItemsSource = items;
			Assert.Equal(new[] { "Sales" }, adapter.Implementation.DataSeries.Select(s => s.Name));
			// Each change is reported once, by the wrapped adapter.
			Assert.Equal(new[] { "ExcludedProperties", "ItemsSource" }, changed);

			var duplicates = new List<string>();
			adapter = new WinAdapter();
			// Setting Handled keeps the duplicate instead of letting it be removed; the reported
			// paths carry a leading ".".
			adapter.RemovingDuplicates += (sender, e) => { duplicates.Add(e.DuplicatePath); e.Handled = true; };
			adapter.ItemsSource = items;
			Assert.Equal(new[] { ".Sales", ".Profit" }, duplicates);
			// With the duplicates kept, the Sales/Profit scatter pair survives as a third series
			// after the two columns.
			Assert.Equal(new[] { DataSeriesType.Column, DataSeriesType.Column, DataSeriesType.ScatterLine }, adapter.Implementation.DataSeries.Select(s => s.SuggestedSeries).ToArray());
		}

		[Fact]
		public void AdapterSortsThroughADataSourceAndGoesBackToThePlainItems()
		{
			var items = new List<ChartSale>
			{
				new ChartSale { Region = "North", Sales = 10, Profit = 2 },
				new ChartSale { Region = "South", Sales = 20, Profit = 5 },
				new ChartSale { Region = "East", Sales = 15, Profit = 3 },
			};
			var adapter = new WinAdapter();
			// The sort description is added before the source is assigned.
			adapter.SortDescriptions.Add(new Infragistics.Win.DataVisualization.DataSource.SortDescription { PropertyName = "Sales", Direction = Infragistics.Win.DataVisualization.DataSource.ListSortDirection.Descending });
			adapter.ItemsSource = items;

			var sorted = adapter.Implementation.DataSeries[0];
			Assert.Equal("Sales", sorted.Name);
			// Data is now a sorted view: descending Sales 20, 15, 10 gives South, East, North.
			Assert.Equal(new[] { "South", "East", "North" }, ((System.Collections.IEnumerable)sorted.Data).Cast<ChartSale>().Select(i => i.Region));

			adapter.SortDescriptions.Clear();
			// Clearing every description hands back the original list instance.
			Assert.Same(items, adapter.Implementation.DataSeries[0].Data);

			// A replaced source still follows later description edits.
			adapter.SortDescriptions.Add(new Infragistics.Win.DataVisualization.DataSource.SortDescription { PropertyName = "Sales", Direction = Infragistics.Win.DataVisualization.DataSource.ListSortDirection.Descending });
			adapter.ItemsSource = new List<ChartSale> { new ChartSale { Region = "West", Sales = 2 }, new ChartSale { Region = "Central", Sales = 1 } };
			// Inserted at index 0, Region ascending becomes the primary key, so Central sorts
			// before West whatever their Sales.
			adapter.SortDescriptions.Insert(0, new Infragistics.Win.DataVisualization.DataSource.SortDescription { PropertyName = "Region", Direction = Infragistics.Win.DataVisualization.DataSource.ListSortDirection.Ascending });
			Assert.Equal(new[] { "Central", "West" }, ((System.Collections.IEnumerable)adapter.Implementation.DataSeries[0].Data).Cast<ChartSale>().Select(i => i.Region));
		}

		private static string Format(string template, object item, params object[] specifiers)
		{
			var formatter = new BindingFormatter();
			formatter.FormatString = template;
			formatter.FormatSpecifiers = specifiers;
			return formatter.Format(item);
		}

		[Fact]
		public void BindingFormatterFormatsMembersThroughNumberAndDateSpecifiers()
		{
			var number = new WinNumberFormat { Locale = "en-US", Style = "decimal", UseGrouping = true, MinimumFractionDigits = 2, MaximumFractionDigits = 2 };
			var date = new WinDateFormat { Locale = "en-US", DateStyle = "short" };
			var quote = new ChartQuote { Date = new DateTime(2024, 3, 5), Close = 1234.5 };

			// Specifiers pair with placeholders in template order, the number with Close and the
			// date with Date.
			Assert.Equal("Close 1,234.50 on 3/5/2024.", Format("Close {Close} on {Date}.", quote, number, date));
		}

		[Fact]
		public void NumberSpecifierAppliesSignDisplayDigitsAndCurrency()
		{
			var point = new ChartPoint { X = 7.5, Y = -7.5 };
			var zero = new ChartPoint();
			Func<string, WinNumberFormat> signed = sign => new WinNumberFormat { Locale = "en-US", SignDisplay = sign, MinimumIntegerDigits = 3, MaximumFractionDigits = 1 };

			// MinimumIntegerDigits 3 pads 7.5 to 007.5, and "always" prefixes "+" to the positive
			// value.
			Assert.Equal("+007.5|-007.5", Format("{X}|{Y}", point, signed("always"), signed("always")));
			// Zero still gets "+" under "always", and it has no fraction to show.
			Assert.Equal("+000", Format("{X}", zero, signed("always")));
			// "exceptZero" leaves zero unsigned.
			Assert.Equal("000", Format("{X}", zero, signed("exceptZero")));
			// "never" drops the minus from -7.5.
			Assert.Equal("007.5", Format("{Y}", point, signed("never")));

			var currency = new WinNumberFormat { Locale = "en-US", Style = "currency", MinimumFractionDigits = 2, SignDisplay = "never" };
			// MinimumFractionDigits 2 pads 7.5 to 7.50, and "never" gives -7.5 the same text as
			// 7.5.
			Assert.Equal("$7.50|$7.50", Format("{X}|{Y}", point, currency, currency));

			// Each value gets its own percent decimals within the specifier's limits.
			var percent = new BindingFormatter { FormatString = "{X}", FormatSpecifiers = new object[] { new WinNumberFormat { Locale = "en-US", Style = "percent", MaximumFractionDigits = 2 } } };
			// 0.5 needs no decimals (50%) while 0.1234 needs two (12.34%); the expected text comes
			// from .NET culture formatting instead of literal strings.
			Assert.Equal(string.Format(new System.Globalization.CultureInfo("en-US"), "{0:P0}|{1:P2}", 0.5, 0.1234), percent.Format(new ChartPoint { X = 0.5 }) + "|" + percent.Format(new ChartPoint { X = 0.1234 }));
		}

		[Fact]
		public void BindingFormatterParsesPlaceholdersAndKeepsTheLastGoodTemplate()
		{
			var formatter = new BindingFormatter();
			// With no template set, the result is empty.
			Assert.Equal("", formatter.Format("x"));

			formatter.FormatString = "[{.}] {X:ignored} {Missing}";
			// "{.}" prints the item, the ":ignored" suffix is dropped, and the unknown member
			// Missing prints as nothing.
			Assert.Equal("[item] 1 ", formatter.Format(new ItemWithX { X = 1, Name = "item" }));

			formatter.FormatString = "{X";
			// The unterminated "{X" is rejected, so the previous template still applies, now
			// showing X = 2.
			Assert.Equal("[item] 2 ", formatter.Format(new ItemWithX { X = 2, Name = "item" }));
		}

		[Fact]
		public void DataContextConvertsToItsPublicWrapper()
		{
			var context = new Infragistics.Controls.Charts.DataContext { Item = "item" };
			// ToExternalObject turns the internal context into the public Windows wrapper around
			// it.
			var external = ((Infragistics.IExternalizable)context).ToExternalObject();

			var wrapper = Assert.IsType<Infragistics.Win.DataVisualization.DataContext>(external);
			Assert.Same(context, wrapper.Implementation);
			Assert.Equal("item", wrapper.Item);
			// Asking the wrapper for its external object returns the wrapper itself.
			Assert.Same(wrapper, ((Infragistics.IExternalizable)wrapper).ToExternalObject());
		}

		[Fact]
		public void LegendSeriesValuesTakeTheNextIndex()
		{
			var context = new Infragistics.Win.DataVisualization.DataLegendSeriesContext();
			context.SetSeriesValue(WinValueType.High, 12);
			context.SetSeriesValue(WinValueType.Low, 8);
			context.SetSeriesValue(WinValueType.Open, 10);
			// Values get indices 0, 1 and 2 in the order they are set.
			Assert.Equal(new[] { 0, 1, 2 }, new[] { WinValueType.High, WinValueType.Low, WinValueType.Open }.Select(t => context.GetSeriesValueInfo(t).Index));

			// a value added after one at Index 5 comes after it
			context.SetSeriesValueInfo(WinValueType.Close, new Infragistics.Win.DataVisualization.DataLegendSeriesValueInfo { Index = 5, Value = 11 });
			context.SetSeriesValue(WinValueType.Average, 10.5);
			// The next index follows the highest one, 5, so it is 6 and not the count of 4.
			Assert.Equal(6, context.GetSeriesValueInfo(WinValueType.Average).Index);
			// Values come back ordered by index: High, Low, Open, Close (5), Average (6).
			Assert.Equal(new[] { 12, 8, 10, 11, 10.5 }, context.GetSeriesValues());
		}

		/// <summary>
		/// An execution context on a simulated clock: delayed callbacks run when Advance passes
		/// their due time, in due order.
		/// </summary>
		private class ManualExecutionContext : IExecutionContext
		{
			/// <summary>
			/// Due time paired with callback; the list is unsorted, and Advance picks the earliest
			/// entry each time.
			/// </summary>
			private readonly List<KeyValuePair<long, ExecutionContextExecuteCallback>> _pending = new List<KeyValuePair<long, ExecutionContextExecuteCallback>>();

			public long Now { get; private set; }

			/// <summary>
			/// Runs the callback at once on the caller's thread.
			/// </summary>
			public void Execute(ExecutionContextExecuteCallback callback) { callback(); }

			/// <summary>
			/// Zero delay means it runs on the next Advance, not immediately.
			/// </summary>
			public void EnqueueAction(ExecutionContextExecuteCallback callback) { ExecuteDelayed(callback, 0); }

			public void EnqueueAnimationAction(ExecutionContextExecuteCallback callback) { ExecuteDelayed(callback, 0); }

			public void ExecuteDelayed(ExecutionContextExecuteCallback callback, int delayMilliseconds)
			{
				_pending.Add(new KeyValuePair<long, ExecutionContextExecuteCallback>(Now + delayMilliseconds, callback));
			}

			public long GetCurrentRelativeTime() { return Now; }

			/// <summary>
			/// Takes the earliest entry due by the end time, repeatedly; Now moves to its due time
			/// before the call, so callbacks see that time, and work they schedule inside the
			/// window runs in the same pass. Entries with equal due times run in the order they
			/// were added.
			/// </summary>
			public void Advance(long milliseconds)
			{
				long end = Now + milliseconds;
				while (true)
				{
					var due = _pending.Where(p => p.Key <= end).OrderBy(p => p.Key).FirstOrDefault();
					// A default pair, whose Value is null, means nothing more is due.
					if (due.Value == null)
					{
						break;
					}
					_pending.Remove(due);
					Now = due.Key;
					due.Value();
				}
				Now = end;
			}
		}

		[Fact]
		public void DelayManagerRunsOnceAfterTheLastOfSeveralStarts()
		{
			var context = new ManualExecutionContext();
			var manager = new DelayManager(context);
			var runs = new List<long>();
			ExecutionContextExecuteCallback callback = () => runs.Add(context.Now);

			// Started at 0, then restarted at 30 and 60 with the same callback; only the last
			// start counts, so it is due at 160.
			int id = manager.Start(callback, 100);
			context.Advance(30);
			// Restarting a pending callback returns its existing id.
			Assert.Equal(id, manager.Start(callback, 100));
			context.Advance(30);
			manager.Start(callback, 100);
			context.Advance(500);

			// Earlier due times of 100 and 130 never fire; the single run is at 160.
			Assert.Equal(new long[] { 160 }, runs);
		}

		[Fact]
		public void WindowsFormsContextReportsTimeInMilliseconds()
		{
			// The clock measures from construction; after a 60 ms sleep the lower bound of 50
			// allows for timer granularity, and 5000 allows slow machines.
			var context = new Infragistics.Portable.WFExecutionContext(null);
			System.Threading.Thread.Sleep(60);
			long elapsed = context.GetCurrentRelativeTime();
			Assert.InRange(elapsed, 50, 5000);
		}

		[Fact]
		public void DelayManagerCancelStopsTheRunAndAFinishedCallbackCanStartAgain()
		{
			var context = new ManualExecutionContext();
			var manager = new DelayManager(context);
			int runs = 0;
			ExecutionContextExecuteCallback callback = () => runs++;

			int first = manager.Start(callback, 50);
			context.Advance(20);
			// Cancelled at 20, before its due time of 50, so nothing runs even by 220.
			manager.Cancel(first);
			context.Advance(200);
			Assert.Equal(0, runs);

			int second = manager.Start(callback, 50);
			// A fresh start after a cancel gets a new id.
			Assert.NotEqual(first, second);
			// Started at 220 and due at 270: nothing has run at 269, and the callback runs at
			// exactly 270.
			context.Advance(49);
			Assert.Equal(0, runs);
			context.Advance(1);
			Assert.Equal(1, runs);
			// Once the earlier run has finished, the same callback can be started again and runs
			// 50 ms later.
			manager.Start(callback, 50);
			context.Advance(50);
			Assert.Equal(2, runs);
		}
	}
}
