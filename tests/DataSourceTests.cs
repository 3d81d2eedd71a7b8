/*
 * Tests a grid data library's in-memory and paged data sources. A local source is built over a
 * list or an observable collection, then sorted, filtered, grouped, summarized, pinned and
 * collapsed, and its flattened view is turned into strings by Rows, VirtualRows and Fix for
 * comparison. Each test changes settings and calls FlushAutoRefresh before reading, so those
 * changes reach the view first. A paged virtual source is fed by InMemoryVirtualProvider, which
 * queues page requests and answers them only when Serve runs. Further tests cover filter
 * expressions and their OData text, the sort, group and summary string parsers, edits through the
 * transaction service, and the local provider's path reads over tables, dictionaries and nested
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Infragistics.Controls.DataSource;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Win.DataVisualization.DataSource.Transactions;
using Xunit;
using ListSortDirection = Infragistics.Win.DataVisualization.DataSource.ListSortDirection;
using LocalDataSource = Infragistics.Controls.DataSource.LocalDataSource;
using SortDescription = Infragistics.Win.DataVisualization.DataSource.SortDescription;
using VirtualDataSource = Infragistics.Controls.DataSource.VirtualDataSource;

namespace Fensarix.Tests
{
	/// <summary>
	/// The tests share no state except FilterFactory.Instance.TodayOverride, which the quarter test
	/// sets and then writes back in a finally block.
	/// </summary>
	public class DataSourceTests
	{
		/// <summary>
		/// People never sets Joined, so every sample row keeps the default DateTime value; the
		/// filter test that compares Joined with Now depends on that and matches all five rows.
		/// </summary>
		public class Person
		{
			public int Id { get; set; }
			public string Name { get; set; }
			public int Age { get; set; }
			public string City { get; set; }
			public DateTime Joined { get; set; }
		}

		/// <summary>
		/// Returns a new list on every call, so tests that change an Age or wrap the rows in an
		/// ObservableCollection cannot affect each other. The worked sums used below: all ages
		/// total 150, and the ages above 21 (everyone but eve) total 130; Oslo holds ann and cid,
		/// Rome bob and dan, Lima only eve.
		/// </summary>
		private static List<Person> People()
		{
			return new List<Person>
			{
				new Person { Id = 1, Name = "ann", Age = 30, City = "Oslo" },
				new Person { Id = 2, Name = "bob", Age = 25, City = "Rome" },
				new Person { Id = 3, Name = "cid", Age = 40, City = "Oslo" },
				new Person { Id = 4, Name = "dan", Age = 35, City = "Rome" },
				new Person { Id = 5, Name = "eve", Age = 20, City = "Lima" },
			};
		}

		/// <summary>
		/// The same SortDescription type serves for both SortDescriptions and GroupDescriptions, so
		/// this helper builds either one.
		/// </summary>
		private static SortDescription Sort(string property, ListSortDirection direction = ListSortDirection.Ascending)
		{
			return new SortDescription { PropertyName = property, Direction = direction };
		}

		/// <summary>
		/// Each view row as text: a person's name, or the row type with its group value and summary values.
		/// </summary>
		private static List<string> Rows(LocalDataSource ds, string groupProperty)
		{
			var rows = new List<string>();
			// ActualCount counts view rows, including headers, footers, summary rows and pinned
			// copies, so i is a position in the view and not an index into People.
			for (int i = 0; i < ds.ActualCount; i++)
			{
				object item = ds.GetItemAtIndex(i);
				DataSourceRowType type = ds.GetRowType(i);
				// Normal rows are the items themselves, so they cast straight to Person; every
				// other row type is treated as a special row below.
				if (type == DataSourceRowType.Normal)
				{
					rows.Add(((Person)item).Name);
					continue;
				}
				var row = (DataSourceSpecialRow)item;
				// Null entries are skipped and a row without results gives an empty string; for
				// example, an Oslo header summing Age over ann and cid gives "70".
				string sums = row.SummaryResults == null ? "" : string.Join(",", row.SummaryResults.Where(s => s != null).Select(s => Convert.ToString(s.Value)));
				// A ShiftedRow is the pinned copy of an item, and TargetRow leads back to that
				// item, so pinning bob reads as "ShiftedRow:bob".
				string text = type + (type == DataSourceRowType.ShiftedRow ? ":" + ((Person)row.TargetRow).Name : "");
				// Only section headers get their group value, read through groupProperty, so
				// footers and summary rows show just their type and any sums.
				if (type == DataSourceRowType.SectionHeader)
					text += ":" + row.GetValue(groupProperty);
				rows.Add(text + (sums.Length > 0 ? "=" + sums : ""));
			}
			return rows;
		}

		[Fact]
		public void LocalDataSourceSortsFiltersGroupsSummarizesPinsAndCollapses()
		{
			var ds = new LocalDataSource();
			ds.ItemsSource = People();
			ds.PrimaryKey = new[] { "Id" };
			// Sorting by Age descending and keeping ages above 21 drops eve (20) and orders the
			// rest 40, 35, 30, 25, which is cid, dan, ann, bob.
			ds.SortDescriptions.Add(Sort("Age", ListSortDirection.Descending));
			ds.FilterExpressions.Add(FilterFactory.Build(f => f.Property("Age").IsGreaterThan(21)));
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "cid", "dan", "ann", "bob" }, Rows(ds, "City"));

			// Grouping by City ascending puts Oslo before Rome, and the descending Age sort still
			// holds inside each group (cid before ann). The Sum summary then gives Oslo 40+30=70,
			// Rome 35+25=60 and a root row of 130.
			ds.GroupDescriptions.Add(Sort("City"));
			ds.SummaryDescriptions.Add(new SummaryDescription("Age", DataSourceSummaryOperand.Sum));
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Oslo=70", "cid", "ann", "SectionHeader:Rome=60", "dan", "bob", "SummaryRowRoot=130" }, Rows(ds, "City"));
			// Index 3 is the Rome header, because the Oslo header and its two rows take indexes 0
			// to 2.
			Assert.Equal(DataSourceRowType.SectionHeader, ds.GetRowType(3));

			// Collapsing the Oslo header hides cid and ann, but the header keeps its 70, and the
			// root sum stays 130.
			ds.SetIsRowExpandedAtIndex(0, false);
			ds.FlushAutoRefresh();
			Assert.False(ds.GetIsRowExpandedAtIndex(0));
			Assert.Equal(new[] { "SectionHeader:Oslo=70", "SectionHeader:Rome=60", "dan", "bob", "SummaryRowRoot=130" }, Rows(ds, "City"));

			// The key { 2 } is bob's Id, which only works because PrimaryKey was set to Id above.
			// The pinned copy appears directly under the Rome header, ahead of the section's own
			// rows.
			ds.PinRow(new object[] { 2 });
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Oslo=70", "SectionHeader:Rome=60", "ShiftedRow:bob", "dan", "bob", "SummaryRowRoot=130" }, Rows(ds, "City"));
			// Index 4 is bob's own row (Oslo, Rome, the pinned copy, dan, bob), and it also
			// reports pinned.
			Assert.True(ds.IsRowPinned(4));
		}

		[Fact]
		public void ASortPropertyMissingFromTheItemsLeavesTheOthersTheirDirection()
		{
			var ds = new LocalDataSource();
			ds.ItemsSource = People();
			// Sorting first by a property that Person lacks, descending, leaves the Age key in
			// charge: the result is plain ascending age, 20, 25, 30, 35, 40.
			ds.SortDescriptions.Add(Sort("Missing", ListSortDirection.Descending));
			ds.SortDescriptions.Add(Sort("Age"));
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "eve", "bob", "ann", "dan", "cid" }, Rows(ds, "City"));
		}

		[Fact]
		public void PrimaryKeySetAfterTheViewIsBuiltPinsRowsByThatKey()
		{
			var ds = new LocalDataSource();
			ds.ItemsSource = People();
			ds.SortDescriptions.Add(Sort("Age"));
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "eve", "bob", "ann", "dan", "cid" }, Rows(ds, "City"));

			// The key is set only after the first flush; pinning by Id still finds bob. With no
			// groups, the pinned copy goes to the very top of the view.
			ds.PrimaryKey = new[] { "Id" };
			ds.PinRow(new object[] { 2 });
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "ShiftedRow:bob", "eve", "bob", "ann", "dan", "cid" }, Rows(ds, "City"));

			// A key pinned twice is cleared with the rest.
			ds.PinRow(new object[] { 2 });
			// ClearPinnedRows removes the key although it was pinned twice, and the view returns
			// to the unpinned order.
			ds.ClearPinnedRows();
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "eve", "bob", "ann", "dan", "cid" }, Rows(ds, "City"));
		}

		[Fact]
		public void SplitHeadersNestSectionsAndCountRowsUpTheParentChain()
		{
			var people = new ObservableCollection<Person>(People().Where(p => p.City != "Lima"));
			// people[1] is bob after Lima is filtered out; raising his age from 25 to 31 makes the
			// Rome average (31+35)/2 = 33.
			people[1].Age = 31;
			var ds = new LocalDataSource();
			ds.ItemsSource = people;
			ds.PrimaryKey = new[] { "Id" };
			// Split mode gives each grouping level its own header row, so every item sits below a
			// City header and an inner Age header.
			ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Split;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.GroupDescriptions.Add(Sort("Age"));
			ds.SummaryDescriptions.Add(new SummaryDescription("Age", DataSourceSummaryOperand.Average));
			// With Groups scope the averages appear on the headers and no root summary row is
			// emitted: Oslo is (30+40)/2 = 35, and each inner Age header averages just its own
			// rows.
			ds.SummaryScope = DataSourceSummaryScope.Groups;
			ds.FlushAutoRefresh();
			// Fix is needed because Rows labels every header by City, while the inner headers must
			// be told apart by their Age value.
			Assert.Equal(new[] { "SectionHeader:Oslo=35", "SectionHeader:30=30", "ann", "SectionHeader:40=40", "cid",
				"SectionHeader:Rome=33", "SectionHeader:31=31", "bob", "SectionHeader:35=35", "dan" }, Rows(ds, "City").Select((r, i) => Fix(ds, i, r)));

			// A new item with a new inner key opens a section between two others; the outer group's
			// average takes it in with the row count of the whole outer group.
			people.Add(new Person { Id = 6, Name = "fay", Age = 32, City = "Oslo" });
			// fay (32, Oslo) opens a 32 section between the 30 and 40 sections, and Oslo becomes
			// (30+32+40)/3 = 34.
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Oslo=34", "SectionHeader:30=30", "ann", "SectionHeader:32=32", "fay", "SectionHeader:40=40", "cid",
				"SectionHeader:Rome=33", "SectionHeader:31=31", "bob", "SectionHeader:35=35", "dan" }, Rows(ds, "City").Select((r, i) => Fix(ds, i, r)));

			// Removing the only item of the section that opened Rome hands the Rome header to the
			// next section, whose own inner result stays its own.
			people.Remove(people.First(p => p.Name == "bob"));
			// With bob gone, Rome averages only dan's 35, and the 31 section disappears along with
			// its header.
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Oslo=34", "SectionHeader:30=30", "ann", "SectionHeader:32=32", "fay", "SectionHeader:40=40", "cid",
				"SectionHeader:Rome=35", "SectionHeader:35=35", "dan" }, Rows(ds, "City").Select((r, i) => Fix(ds, i, r)));

			// Collapsing the outer header hides every section inside it.
			ds.SetIsRowExpandedAtIndex(0, false);
			// Collapsing index 0, the Oslo header, hides its three inner headers and their rows;
			// Rome stays expanded.
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Oslo=34", "SectionHeader:Rome=35", "SectionHeader:35=35", "dan" },
				Rows(ds, "City").Select((r, i) => Fix(ds, i, r)));
		}

		[Fact]
		public void ItemOfANewGroupGetsAHeaderAndAFooterAroundIt()
		{
			var people = new ObservableCollection<Person>(People().Where(p => p.City != "Lima"));
			var ds = new LocalDataSource();
			ds.ItemsSource = people;
			ds.PrimaryKey = new[] { "Id" };
			// Footers are turned on before the first flush, so the sections that are already there
			// have them as well as the new one.
			ds.ShouldEmitSectionFooters = true;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.FlushAutoRefresh();

			// Pisa sorts between Oslo and Rome, so the new header, item and footer go in the
			// middle of the view rather than at the end.
			people.Add(new Person { Id = 6, Name = "fay", Age = 32, City = "Pisa" });
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Oslo", "ann", "cid", "SectionFooter", "SectionHeader:Pisa", "fay", "SectionFooter",
				"SectionHeader:Rome", "bob", "dan", "SectionFooter" }, Rows(ds, "City"));
		}

		[Fact]
		public void RootSummariesFollowItemsAddedAfterFilteredOnesAndWithoutSummaryRows()
		{
			var people = new ObservableCollection<Person>(People());
			var ds = new LocalDataSource();
			ds.ItemsSource = people;
			// The filter keeps out eve (20), so the root Sum starts at 130; fay, added later with
			// age 50, raises it to 180.
			ds.FilterExpressions.Add(FilterFactory.Build(f => f.Property("Age").IsGreaterThan(21)));
			ds.SummaryDescriptions.Add(new SummaryDescription("Age", DataSourceSummaryOperand.Sum));
			ds.FlushAutoRefresh();
			people.Add(new Person { Id = 6, Name = "fay", Age = 50, City = "Pisa" });
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "ann", "bob", "cid", "dan", "fay", "SummaryRowRoot=180" }, Rows(ds, "City"));
			// A row of a view without groups is no header, so it reports expanded.
			Assert.True(ds.GetIsRowExpandedAtIndex(0));

			// After summary rows are turned off, the root results are still computed: removing ann
			// (30) takes 180 down to 150, which GetRootSummaryResults reports with no summary row
			// in the view.
			ds.ShouldEmitSummaryRows = false;
			ds.FlushAutoRefresh();
			people.Remove(people[0]);
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "bob", "cid", "dan", "fay" }, Rows(ds, "City"));
			Assert.Equal(150.0, Convert.ToDouble(ds.GetRootSummaryResults()[0].Value));
		}

		[Fact]
		public void SummariesStillFormAfterSplitHeadersTurnCombined()
		{
			var ds = new LocalDataSource();
			ds.ItemsSource = People();
			// The first flush builds split headers; the second flush, after the switch to
			// Combined, must rebuild the sums for the new header layout.
			ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Split;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.GroupDescriptions.Add(Sort("Age"));
			ds.SummaryDescriptions.Add(new SummaryDescription("Age", DataSourceSummaryOperand.Sum));
			ds.FlushAutoRefresh();

			ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Combined;
			ds.FlushAutoRefresh();
			// Combined mode gives one header per inner Age group, labeled here by City through
			// Rows and summed over that group only; for example, Oslo shows 30 for ann and 40 for
			// cid. The root row still totals 150.
			Assert.Equal(new[] { "SectionHeader:Lima=20", "eve", "SectionHeader:Oslo=30", "ann", "SectionHeader:Oslo=40", "cid",
				"SectionHeader:Rome=25", "bob", "SectionHeader:Rome=35", "dan", "SummaryRowRoot=150" }, Rows(ds, "City"));
		}

		[Fact]
		public void HeadersOfHiddenSectionContentExpandByTheirOwnRow()
		{
			var people = People();
			// fay gives Lima two rows, so every city has at least two members.
			people.Add(new Person { Id = 6, Name = "fay", Age = 31, City = "Lima" });
			var ds = new LocalDataSource();
			ds.ItemsSource = people;
			// With section content hidden, only the headers are listed; expanding index 1 (Oslo)
			// marks that header expanded, yet its rows stay out of the view.
			ds.IsSectionContentVisible = false;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.FlushAutoRefresh();
			ds.SetIsRowExpandedAtIndex(1, true);
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Lima", "SectionHeader:Oslo", "SectionHeader:Rome" }, Rows(ds, "City"));
			// Only the header that was expanded reports true; the other two stay collapsed.
			Assert.Equal(new[] { false, true, false }, Enumerable.Range(0, 3).Select(ds.GetIsRowExpandedAtIndex));

			// In Split mode an expanded outer header shows its inner headers collapsed.
			ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Split;
			ds.GroupDescriptions.Add(Sort("Age"));
			ds.FlushAutoRefresh();
			ds.SetIsRowExpandedAtIndex(2, true);
			ds.FlushAutoRefresh();
			// The row at index 3 after this expansion is a level 1 header, and it starts out
			// collapsed.
			Assert.Equal(1, ds.GetRowLevel(3));
			Assert.False(ds.GetIsRowExpandedAtIndex(3));
		}

		/// <summary>
		/// Records only removal notifications, as "index:name" for items or "index:row type" for
		/// special rows; the other notifications are accepted and ignored.
		/// </summary>
		private class RemovalRecorder : IDataSourceUpdateNotifier
		{
			public readonly List<string> Removed = new List<string>();
			public void RangeActualized(int startIndex, int endIndex) { }
			public void NotifySetItem(int index, object oldItem, object newItem) { }
			public void NotifyClearItems() { }
			public void NotifyInsertItem(int index, object newItem) { }
			public void NotifyRemoveItem(int index, object oldItem)
			{
				var person = oldItem as Person;
				// Any removed row that is not a Person is taken to be a special row, which is how
				// section headers appear in the record.
				Removed.Add(index + ":" + (person != null ? person.Name : ((DataSourceSpecialRow)oldItem).RowType.ToString()));
			}
		}

		[Fact]
		public void RemovalsFromAGroupedViewReportTheirRowsAndPassOverFilteredItems()
		{
			var people = new ObservableCollection<Person>(People());
			var ds = new LocalDataSource();
			ds.ItemsSource = people;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.FlushAutoRefresh();
			var recorder = new RemovalRecorder();
			// The recorder is attached after the first flush, so only the flush that follows the
			// removal can report to it.
			ds.UpdateNotifier = recorder;
			people.Remove(people.First(p => p.Name == "eve"));
			ds.FlushAutoRefresh();
			// In the view Lima header (0), eve (1), eve's row is reported first, at index 1, and
			// then the emptied Lima header at index 0.
			Assert.Equal(new[] { "1:eve", "0:SectionHeader" }, recorder.Removed);
			Assert.Equal(new[] { "SectionHeader:Oslo", "ann", "cid", "SectionHeader:Rome", "bob", "dan" }, Rows(ds, "City"));

			// An item that the filter keeps out was never counted, so the Oslo section still goes whole.
			people = new ObservableCollection<Person>(People());
			ds = new LocalDataSource();
			ds.ItemsSource = people;
			ds.ShouldEmitSectionFooters = true;
			ds.FilterExpressions.Add(FilterFactory.Build(f => f.Property("Age").IsGreaterThan(21)));
			ds.GroupDescriptions.Add(Sort("City"));
			ds.FlushAutoRefresh();
			// eve is already filtered out, so removing ann and cid empties Oslo, and its header,
			// rows and footer all leave; Lima never had a section at all.
			foreach (string name in new[] { "eve", "ann", "cid" })
				people.Remove(people.First(p => p.Name == name));
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Rome", "bob", "dan", "SectionFooter" }, Rows(ds, "City"));
		}

		[Fact]
		public void GroupSummariesWithoutHeadersOrSummaryRowsLeaveTheItemsAlone()
		{
			var ds = new LocalDataSource();
			ds.ItemsSource = People();
			// With headers off and Groups scope, the items still come out in group order, Lima,
			// Oslo, Rome, with no header or summary rows added.
			ds.ShouldEmitSectionHeaders = false;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.SummaryDescriptions.Add(new SummaryDescription("Age", DataSourceSummaryOperand.Sum));
			ds.SummaryScope = DataSourceSummaryScope.Groups;
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "eve", "ann", "cid", "bob", "dan" }, Rows(ds, "City"));
		}

		[Fact]
		public void PinnedRowsKeepTheirOrderBelowSummariesAndLeaveWithTheirItemBelowSplitHeaders()
		{
			var ds = new LocalDataSource();
			ds.ItemsSource = People();
			ds.PrimaryKey = new[] { "Id" };
			// IncludeSummaryRowsInSection places each group's SummaryRowSection right after its
			// header, ahead of pinned copies and items; for example, Oslo's sum is 30+40 = 70.
			ds.IncludeSummaryRowsInSection = true;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.SortDescriptions.Add(Sort("Age"));
			ds.SummaryDescriptions.Add(new SummaryDescription("Age", DataSourceSummaryOperand.Sum));
			ds.SummaryScope = DataSourceSummaryScope.Groups;
			ds.FlushAutoRefresh();
			ds.PinRow(new object[] { 3 });
			// cid (3) is pinned before ann (1), yet the copies are listed ann before cid under the
			// Oslo section.
			ds.PinRow(new object[] { 1 });
			ds.FlushAutoRefresh();
			Assert.Equal(new[] { "SectionHeader:Lima", "SummaryRowSection=20", "eve", "SectionHeader:Oslo", "SummaryRowSection=70", "ShiftedRow:ann", "ShiftedRow:cid", "ann", "cid",
				"SectionHeader:Rome", "SummaryRowSection=60", "bob", "dan" }, Rows(ds, "City"));

			// With split headers the pinned copy sits below both header rows, and goes when its item goes.
			var people = new ObservableCollection<Person>(People());
			// amy shares ann's city and age, so the Oslo 30 section keeps an item after ann
			// leaves, and the final assertion checks the pinned copy alone.
			people.Add(new Person { Id = 6, Name = "amy", Age = 30, City = "Oslo" });
			ds = new LocalDataSource();
			ds.ItemsSource = people;
			ds.PrimaryKey = new[] { "Id" };
			ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Split;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.GroupDescriptions.Add(Sort("Age"));
			ds.FlushAutoRefresh();
			ds.PinRow(new object[] { 1 });
			ds.FlushAutoRefresh();
			// Index 5 follows Lima, its 20 header, eve, Oslo and the Oslo 30 header, so the pinned
			// copy sits below both Oslo header rows.
			Assert.Equal("ShiftedRow:ann", Rows(ds, "City")[5]);
			people.Remove(people.First(p => p.Name == "ann"));
			ds.FlushAutoRefresh();
			Assert.DoesNotContain("ShiftedRow:ann", Rows(ds, "City"));
		}

		/// <summary>
		/// Shows an inner (level 1) header by its Age value.
		/// </summary>
		private static string Fix(LocalDataSource ds, int index, string row)
		{
			var header = ds.GetItemAtIndex(index) as DataSourceSpecialRow;
			if (header != null && header.RowType == DataSourceRowType.SectionHeader && header.Level == 1)
			{
				// Keeps the summary text from '=' onward; Substring needs an '=' in the row, which
				// the average summaries of the calling test supply on every header.
				return "SectionHeader:" + header.GetValue("Age") + row.Substring(row.IndexOf('='));
			}
			return row;
		}

		/// <summary>
		/// One page as the virtual source sees it: the page index, its rows, the schema, and the
		/// section array for the whole data set, which every page carries.
		/// </summary>
		private class PersonPage : IDataSourcePage
		{
			public int Index;
			public List<Person> Rows;
			public IDataSourceSchema PageSchema;

			public int Count() { return Rows.Count; }
			public object GetItemAtIndex(int index) { return Rows[index]; }
			/// <summary>
			/// Reads the value by reflection on Person, so valueName must be the name of a Person
			/// property.
			/// </summary>
			public object GetItemValueAtIndex(int index, string valueName) { return typeof(Person).GetProperty(valueName).GetValue(Rows[index], null); }
			public int PageIndex() { return Index; }
			public IDataSourceSchema Schema() { return PageSchema; }
			public ISectionInformation[] Groups;
			public ISectionInformation[] GetGroupInformation() { return Groups; }
			public ISummaryResult[] GetSummaryInformation() { return null; }
		}

		/// <summary>
		/// An in-memory virtual provider. Requested pages wait until Serve delivers them, as a remote
		/// service would answer later.
		/// </summary>
		private class InMemoryVirtualProvider : IDataSourceVirtualDataProvider
		{
			/// <summary>
			/// Declares Id, Name and Age, with Id as the key column; City is not in the schema, and
			/// grouping reads it through GetItemValue's reflection.
			/// </summary>
			private readonly IDataSourceSchema _schema = new DefaultDataSourceSchema(
				new[] { "Id", "Name", "Age" },
				new[] { DataSourceSchemaPropertyType.IntValue, DataSourceSchemaPropertyType.StringValue, DataSourceSchemaPropertyType.IntValue },
				new[] { "Id" }, null, null);

			public List<Person> Data;
			/// <summary>
			/// Requests logs every request as "page:priority" for the assertions, while Pending
			/// holds the page indexes still waiting for Serve.
			/// </summary>
			public List<string> Requests = new List<string>();
			public List<int> Pending = new List<int>();

			public void AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority)
			{
				Requests.Add(pageIndex + ":" + priority);
				Pending.Add(pageIndex);
			}

			/// <summary>
			/// A withdrawn page is dropped from Pending but stays in the Requests log.
			/// </summary>
			public void RemovePageRequest(int pageIndex) { Pending.Remove(pageIndex); }

			public void Serve()
			{
				// The loop checks Pending again after each delivery, so any page requested from
				// inside the PageLoaded callback is also served before Serve returns.
				while (Pending.Count > 0)
				{
					int page = Pending[0];
					Pending.RemoveAt(0);
					// A page holds the items from page × size for one page's length; for example,
					// page 5 at size 10 gives items 50 to 59. The total Data.Count goes with every
					// page, so the source knows the full row count after the first delivery.
					PageLoaded(new PersonPage { Index = page, Rows = Data.Skip(page * PageSizeRequested).Take(PageSizeRequested).ToList(), PageSchema = _schema, Groups = GroupInformation() }, Data.Count, PageSizeRequested);
				}
			}

			/// <summary>
			/// With a group description, the sections of the data (already in group order): the
			/// inclusive row range of each run of equal values.
			/// </summary>
			private ISectionInformation[] GroupInformation()
			{
				// Null means no sections, which is what every page carries when nothing is
				// grouped.
				if (GroupDescriptions.Count == 0)
					return null;
				string property = GroupDescriptions[0].PropertyName;
				var sections = new List<ISectionInformation>();
				int start = 0;
				// The loop runs to i == Data.Count so that the last run also closes. For Lima,
				// Lima, Oslo, Oslo, Oslo, Rome, Rome it yields 0–1 Lima, 2–4 Oslo and 5–6 Rome.
				for (int i = 1; i <= Data.Count; i++)
				{
					// object.Equals accepts null values; because only neighbouring rows are
					// compared, equal values that are not next to each other would form separate
					// sections.
					if (i == Data.Count || !Equals(GetItemValue(Data[i], property), GetItemValue(Data[start], property)))
					{
						sections.Add(new DefaultSectionInformation(start, i - 1, new[] { property }, new[] { GetItemValue(Data[start], property) }, null));
						start = i;
					}
				}
				return sections.ToArray();
			}

			public void RemoveAllPageRequests() { Pending.Clear(); }
			public void Close() { }
			public DataSourcePageLoadedCallback PageLoaded { get; set; }
			public int PageSizeRequested { get; set; }
			public void CreateBatchRequest(TransactionState[] changes) { }
			public DataSourceBatchCompletedCallback BatchCompleted { get; set; }
			public object GetItemValue(object item, string valueName) { return item == null ? null : typeof(Person).GetProperty(valueName).GetValue(item, null); }
			public void SetItemValue(object item, string valueName, object value) { }
			public void RemoveItem(object item) { }
			public void AddItem(object item) { }
			public event DataSourceDataProviderSchemaChangedHandler SchemaChanged { add { } remove { } }
			public IDataSourceSchema ActualSchema { get { return _schema; } }
			public IDataSourceExecutionContext ExecutionContext { get; set; }
			public IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }
			public void QueueAutoRefresh() { }
			public bool DeferAutoRefresh { get; set; }
			public void FlushAutoRefresh() { }
			public void Refresh() { }
			/// <summary>
			/// Sorting and filtering are declared unsupported, and grouping is declared supported,
			/// matching the section information Serve attaches to each page.
			/// </summary>
			public bool IsSortingSupported { get { return false; } }
			public bool IsGroupingSupported { get { return true; } }
			public SortDescriptionCollection SortDescriptions { get; } = new SortDescriptionCollection();
			public SortDescriptionCollection GroupDescriptions { get; } = new SortDescriptionCollection();
			public SummaryDescriptionCollection SummaryDescriptions { get; } = new SummaryDescriptionCollection();
			public DataSourceSummaryScope SummaryScope { get; set; }
			public bool IsFilteringSupported { get { return false; } }
			public FilterExpressionCollection FilterExpressions { get; } = new FilterExpressionCollection();
			public string[] PropertiesRequested { get; set; }
			public bool NotifyUsingSourceIndexes { get { return false; } }
			/// <summary>
			/// Index lookup by item or by key is declared unsupported, and both lookups answer -1.
			/// </summary>
			public int IndexOfItem(object item) { return -1; }
			public int IndexOfKey(object[] key) { return -1; }
			public bool IsItemIndexLookupSupported { get { return false; } }
			public bool IsKeyIndexLookupSupported { get { return false; } }
			public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath) { return DataSourceSchemaPropertyType.ObjectValue; }
			public int ActualCount { get { return Data.Count; } }
			public void NotifySetItem(int index, object oldItem, object newItem) { }
			public void NotifyClearItems() { }
			public void NotifyInsertItem(int index, object newItem) { }
			public void NotifyRemoveItem(int index, object oldItem) { }
		}

		[Fact]
		public void VirtualDataSourceRequestsAndLoadsPagesAsTheVisibleRangeMoves()
		{
			var provider = new InMemoryVirtualProvider { Data = Enumerable.Range(0, 100).Select(i => new Person { Id = i, Name = "n" + i, Age = i }).ToList() };
			var ds = new VirtualDataSource();
			ds.PageSizeRequested = 10;
			ds.DataProvider = provider;
			// The first flush requests page 0, which then waits in Pending until Serve runs.
			ds.FlushAutoRefresh();
			Assert.Contains(0, provider.Pending);

			provider.Serve();
			Assert.Equal(100, ds.ActualCount);
			Assert.Equal("n5", ((Person)ds.GetItemAtIndex(5)).Name);
			// Row 55 lies on page 5, which has not been served yet, so it comes back null and
			// counts as a placeholder even though ActualCount is already 100.
			Assert.Null(ds.GetItemAtIndex(55));
			Assert.True(ds.IsPlaceholderItem(55));

			provider.Requests.Clear();
			// Moving the visible range to 50–64 (pages 5 and 6 at size 10) sends requests at once,
			// without a flush: page 5 at High priority and page 4 at Normal, while pages 0 and 9
			// are not asked for.
			ds.FirstVisibleIndexRequested = 50;
			ds.LastVisibleIndexRequested = 64;
			Assert.Contains("5:High", provider.Requests);
			Assert.Contains("4:Normal", provider.Requests);
			Assert.DoesNotContain(provider.Requests, r => r.StartsWith("0:") || r.StartsWith("9:"));

			provider.Serve();
			Assert.Equal("n55", ((Person)ds.GetItemAtIndex(55)).Name);
			// n64 is on page 6, so the range change must have queued that page as well for this
			// one Serve to load it.
			Assert.Equal("n64", ((Person)ds.GetItemAtIndex(64)).Name);
			Assert.Equal(64, ds.GetItemPropertyAtIndex(64, "Age"));

			// Clearing DataProvider also clears ActualDataProvider.
			ds.DataProvider = null;
			Assert.Null(ds.ActualDataProvider);
		}

		/// <summary>
		/// A virtual source whose provider groups, as a subclass for a grouping service declares.
		/// </summary>
		private class GroupingVirtualDataSource : VirtualDataSource
		{
			/// <summary>
			/// Reports grouping as supported, so the source's group descriptions lead to sections
			/// built from the provider's section information.
			/// </summary>
			protected override bool IsGroupingSupportedOverride { get { return true; } }
		}

		[Fact]
		public void VirtualDataSourceLaysOutProviderGroupsAsSections()
		{
			string[] cities = { "Lima", "Lima", "Oslo", "Oslo", "Oslo", "Rome", "Rome" };
			var provider = new InMemoryVirtualProvider { Data = cities.Select((c, i) => new Person { Id = i, Name = "n" + i, City = c }).ToList() };
			var ds = new GroupingVirtualDataSource();
			// A page size of 20 covers all seven rows, so page 0 alone carries every item and the
			// whole section array.
			ds.PageSizeRequested = 20;
			ds.DataProvider = provider;
			ds.GroupDescriptions.Add(Sort("City"));
			ds.FlushAutoRefresh();
			provider.Serve();
			Assert.Equal(new[] { "SectionHeader:Lima", "n0", "n1", "SectionHeader:Oslo", "n2", "n3", "n4", "SectionHeader:Rome", "n5", "n6" }, VirtualRows(ds));

			ds.SetIsRowExpandedAtIndex(3, false);
			// After each flush the test serves again, so any pages the source asks for anew are
			// loaded before the view is read. Collapsing the Oslo header at index 3 hides n2 to
			// n4.
			ds.FlushAutoRefresh();
			provider.Serve();
			Assert.Equal(new[] { "SectionHeader:Lima", "n0", "n1", "SectionHeader:Oslo", "SectionHeader:Rome", "n5", "n6" }, VirtualRows(ds));

			// A footer closes each open section after its last data row.
			ds.ShouldEmitSectionFooters = true;
			ds.FlushAutoRefresh();
			provider.Serve();
			// The collapsed Oslo section gets no footer, while Lima and Rome each close with one
			// that carries their City value.
			Assert.Equal(new[] { "SectionHeader:Lima", "n0", "n1", "SectionFooter:Lima", "SectionHeader:Oslo", "SectionHeader:Rome", "n5", "n6", "SectionFooter:Rome" }, VirtualRows(ds));
		}

		private static List<string> VirtualRows(VirtualDataSource ds)
		{
			var rows = new List<string>();
			for (int i = 0; i < ds.ActualCount; i++)
			{
				object row = ds.GetItemAtIndex(i);
				// Any special row is labeled by its row type and its City value, so footers show
				// their city here, unlike in Rows.
				rows.Add(row is Person ? ((Person)row).Name : ds.GetRowType(i) + ":" + ((DataSourceSpecialRow)row).GetValue("City"));
			}
			return rows;
		}

		private static string OData(FilterExpression filter)
		{
			// The visitor walks the expression tree, and ToString returns the OData filter text
			// built during that walk.
			var visitor = new ODataDataSourceFilterExpressionVisitor();
			visitor.Visit(filter);
			return visitor.ToString();
		}

		[Fact]
		public void FilterFactoryMatchesItemsAndEncodesAnODataFilter()
		{
			// Only ann is older than 22 and has a name starting with "a"; bob, cid and dan are
			// older but fail the name test, and eve fails both.
			FilterExpression filter = FilterFactory.Build(f => f.Property("Age").IsGreaterThan(22).And(f.Property("Name").StartsWith("a")));
			var provider = new DataSourceLocalDataProvider { ItemsSource = People() };
			IDataSourceSchema schema = provider.ActualSchema;
			Assert.Equal(new[] { "ann" }, People().Where(p => filter.Match(p, provider, schema)).Select(p => p.Name));
			Assert.Equal("(Age gt 22) and (startswith(Name, 'a'))", OData(filter));

			Func<FilterExpression, string[]> match = expression => People().Where(p => expression.Match(p, provider, schema)).Select(p => p.Name).ToArray();
			// Neither the schema type IntValue nor the OData name Edm.Int32 matches the string
			// Name column, so both IsOf filters match no one.
			Assert.Empty(match(FilterFactory.Build(f => f.IsOf(f.Property("Name"), DataSourceSchemaPropertyType.IntValue))));
			Assert.Empty(match(FilterFactory.Build(f => f.Property("Name").IsOf("Edm.Int32"))));
			// Casting Age to a string makes it comparable with "30", which only ann's age matches.
			Assert.Equal(new[] { "ann" }, match(FilterFactory.Build(f => f.Cast(f.Property("Age"), DataSourceSchemaPropertyType.StringValue).IsEqualTo("30"))));
			Assert.Equal(5, match(FilterFactory.Build(f => f.Property("Joined").IsLessThan(f.Now()))).Length);
			// TimeSpan values are written as ISO 8601 durations: zero becomes PT0S and two days
			// become P2D.
			Assert.Equal("(Stay gt duration'PT0S') and (Stay lt duration'P2D')", OData(FilterFactory.Build(f => f.Property("Stay").IsGreaterThan(TimeSpan.Zero).And(f.Property("Stay").IsLessThan(TimeSpan.FromDays(2))))));
		}

		[Fact]
		public void ODataFilterTextKeepsTheMeaningMatchComputes()
		{
			var provider = new DataSourceLocalDataProvider { ItemsSource = People() };
			Func<FilterExpression, string[]> match = filter => People().Where(p => filter.Match(p, provider, provider.ActualSchema)).Select(p => p.Name).ToArray();

			// (Age 30 or 40) leaves ann and cid, and Id > 2 removes ann (Id 1). The OData text
			// keeps the or-group in parentheses so the and still binds the same way.
			FilterExpression andOverOr = FilterFactory.Build(f => f.And(f.Property("Age").IsEqualTo(30).Or(f.Property("Age").IsEqualTo(40)), f.Property("Id").IsGreaterThan(2)));
			Assert.Equal(new[] { "cid" }, match(andOverOr));
			Assert.Equal("((Age eq 30) or (Age eq 40)) and (Id gt 2)", OData(andOverOr));

			// Age − (Id − 5) > 30 gives ann 30−(−4)=34, bob 25−(−3)=28, cid 40−(−2)=42, dan
			// 35−(−1)=36 and eve 20−0=20, so ann, cid and dan match. The parentheses in the text
			// keep the inner subtraction grouped.
			FilterExpression nestedSubtract = FilterFactory.Build(f => f.Property("Age").Subtract(f.Property("Id").Subtract(5)).IsGreaterThan(30));
			Assert.Equal(new[] { "ann", "cid", "dan" }, match(nestedSubtract));
			Assert.Equal("(Age sub (Id sub 5)) gt 30", OData(nestedSubtract));

			// Only cid is older than 35; the negation keeps the other four, including dan at
			// exactly 35.
			FilterExpression not = FilterFactory.Build(f => f.Property("Age").IsGreaterThan(35).Not());
			Assert.Equal(new[] { "ann", "bob", "dan", "eve" }, match(not));
			Assert.Equal("not (Age gt 35)", OData(not));
		}

		[Fact]
		public void LastQuarterFilterMatchesThePreviousQuarter()
		{
			// Today is pinned to a day in January, so the last quarter is months 10 to 12 of the
			// previous year. The override lives on the shared factory instance, which is why the
			// finally block writes it back even when an assertion fails.
			FilterFactory.Instance.TodayOverride = new DateTime(2024, 1, 15);
			try
			{
				var expression = (WrapperExpression)FilterFactory.Build(f => f.Property("Joined").IsLastQuarter());
				Assert.Equal(FilterExpressionWrapperType.LastQuarter, expression.GetWrapperType());
				// The wrapper still reports its type as LastQuarter, while the OData text spells
				// it out as a year test and three month tests.
				Assert.Equal("((year(Joined)) eq 2023) and (((month(Joined)) eq 10) or ((month(Joined)) eq 11) or ((month(Joined)) eq 12))", OData(expression));

				var people = new List<Person>
				{
					new Person { Name = "in", Joined = new DateTime(2023, 11, 2) },
					new Person { Name = "before", Joined = new DateTime(2023, 8, 2) },
					new Person { Name = "now", Joined = new DateTime(2024, 1, 2) },
				};
				var provider = new DataSourceLocalDataProvider { ItemsSource = people };
				// Only the November row falls within months 10 to 12 of that year; the August and
				// January rows fall outside it.
				Assert.Equal(new[] { "in" }, people.Where(p => expression.Match(p, provider, provider.ActualSchema)).Select(p => p.Name));
			}
			finally
			{
				FilterFactory.Instance.TodayOverride = DateTime.MinValue;
			}
		}

		[Fact]
		public void SortGroupParserReadsFieldsDirectionsAndTitles()
		{
			var seen = new List<string>();
			// Entries are split on commas: "desc" sets Descending, "as '…'" sets the title, and
			// the empty entries left by the trailing commas produce no callback.
			new SortGroupParser().Parse("State, County desc, City as 'Main City',,", (field, dir, title) => seen.Add(field + "|" + dir + "|" + title));
			Assert.Equal(new[] { "State|Ascending|", "County|Descending|", "City|Ascending|Main City" }, seen);
		}

		[Fact]
		public void SummaryParserReadsSummariesAndSkipsMalformedOnes()
		{
			var seen = new List<string>();
			// Only sum(Age) as Total and count(Name) reach the callback; median(Age) and the
			// malformed "avg(Age, max()" produce nothing.
			new SummaryParser().Parse("sum(Age) as Total, median(Age), count(Name), avg(Age, max()", (key, operand, title) => seen.Add(key + "|" + operand + "|" + title));
			Assert.Equal(new[] { "Age|Sum|Total", "Name|Count|" }, seen);
		}

		private static LocalDataSource Editable(List<Person> people)
		{
			var ds = new LocalDataSource();
			ds.ItemsSource = people;
			// Key-based edits, pins and HasEdit all find rows through this Id key.
			ds.PrimaryKey = new[] { "Id" };
			ds.IsReadOnly = false;
			ds.IsBatchingEnabled = true;
			ds.FlushAutoRefresh();
			return ds;
		}

		[Fact]
		public void EditsGoThroughTheTransactionServiceOfTheDataSource()
		{
			List<Person> people = People();
			LocalDataSource ds = Editable(people);
			var ann = new object[] { 1 };
			DataSourceDataCommittedEventArgs committed = null;
			ds.DataCommitted += (sender, e) => committed = e;

			// The edit shows through the data source but does not touch the Person object itself
			// until it is committed.
			ds.UpdatePropertyAtKey(ann, "Age", 99);
			Assert.True(ds.HasEdit(ann, "Age"));
			Assert.Equal(99, ds.GetItemPropertyAtIndex(0, "Age"));
			Assert.Equal(30, people[0].Age);

			ds.Undo();
			Assert.False(ds.HasEdit(ann, "Age"));
			Assert.Equal(30, ds.GetItemPropertyAtIndex(0, "Age"));
			Assert.True(ds.CanRedo);
			ds.Redo();
			Assert.Equal(99, ds.GetItemPropertyAtIndex(0, "Age"));

			// A non-pending commit writes 99 to the item, clears the undo history and raises
			// DataCommitted with one Update change that names the Age property and its new value.
			ds.CommitEdits(false);
			Assert.Equal(99, people[0].Age);
			Assert.False(ds.CanUndo);
			Assert.Same(people[0], committed.Changes.Single().Item);
			Assert.Equal(TransactionType.Update, committed.Changes[0].TransactionType);
			Assert.Equal(new[] { "Age" }, committed.Changes[0].Keys);
			Assert.Equal(new object[] { 99 }, committed.Changes[0].Values);

			ds.UpdatePropertyAtKey(ann, "Age", 50);
			// CommitEdits(true) returns an id for a pending commit; rejecting it leaves both the
			// item and the view at the last committed 99.
			int rejected = ds.CommitEdits(true);
			Assert.True(ds.IsPendingCommit(rejected));
			ds.RejectPendingCommit(rejected);
			Assert.Equal(99, people[0].Age);
			Assert.Equal(99, ds.GetItemPropertyAtIndex(0, "Age"));

			ds.UpdatePropertyAtKey(ann, "Age", 51);
			int accepted = ds.CommitEdits(true);
			// Accepting writes 51 to the item and raises DataCommitted again, so the captured
			// arguments now describe this commit.
			ds.AcceptPendingCommit(accepted);
			Assert.False(ds.IsPendingCommit(accepted));
			Assert.Equal(51, people[0].Age);
			Assert.Same(people[0], committed.Changes.Single().Item);
			Assert.Equal(new[] { "Age" }, committed.Changes[0].Keys);
			Assert.Equal(new object[] { 51 }, committed.Changes[0].Values);

			// Passing true makes this single edit a pending transaction; index 1 is bob, because
			// the source is unsorted, and rejecting the transaction restores his 25.
			int transaction = ds.UpdatePropertyAtKey(new object[] { 2 }, "Age", 7, true);
			Assert.True(ds.IsPendingTransaction(transaction));
			Assert.Equal(7, ds.GetItemPropertyAtIndex(1, "Age"));
			ds.RejectPendingTransaction(transaction);
			Assert.Equal(25, ds.GetItemPropertyAtIndex(1, "Age"));
		}

		[Fact]
		public void UndoTakesBackOnlyTheLastEditOfACell()
		{
			LocalDataSource ds = Editable(People());
			var ann = new object[] { 1 };
			ds.UpdatePropertyAtKey(ann, "Age", 41);
			ds.UpdatePropertyAtKey(ann, "Age", 42);
			ds.UpdatePropertyAtKey(ann, "Age", 43);

			// Undo steps back one edit, from 43 to 42, not to the original 30.
			ds.Undo();
			Assert.Equal(42, ds.GetItemPropertyAtIndex(0, "Age"));
		}

		[Fact]
		public void SavingPendingEditsKeepsARecordAddedAndDeletedInThem()
		{
			// The service gets a setter that does nothing, a function that returns its value
			// unchanged, and null.
			var service = new TransactionService((target, value) => { }, value => value, null);
			service.StartPending();
			service.Add(new Transaction { ID = 6, Type = TransactionType.Add, Value = "fay" });
			service.Add(new Transaction { ID = 6, Type = TransactionType.Delete });
			service.Add(new Transaction { ID = 7, Type = TransactionType.Add, Value = "gus" });
			// Within the pending block, the Delete of record 6 cancels its Add, so saving leaves
			// no state for 6, while record 7 keeps its added value.
			service.EndPending(true);
			Assert.Null(service.GetState(6));
			Assert.Equal("gus", service.GetState(7).Value);
		}

		[Fact]
		public void ClearingOneRecordFindsItsEditsByEqualKey()
		{
			var service = new TransactionService((target, value) => { }, value => value, null);
			service.Add(new Transaction { ID = 1, Type = TransactionType.Update, Value = "ann" });
			// The 1 passed to Clear is a separate value from the ID stored, so the edit is found
			// by equality; clearing it leaves nothing to undo.
			service.Clear(false, 1);
			Assert.False(service.CanUndo);
		}

		[Fact]
		public void HasAddFindsAnItemAddedThroughTheDataSource()
		{
			LocalDataSource ds = Editable(People());
			var fay = new Person { Id = 6, Name = "fay" };
			ds.AddItem(fay);
			Assert.True(ds.HasAdd(fay));
		}

		[Fact]
		public void LocalProviderReadsAndWritesPathsThroughRowsDictionariesAndNestedObjects()
		{
			var table = new DataTable();
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("Age", typeof(int));
			table.Rows.Add("ann", 30);
			table.Rows.Add("bob", DBNull.Value);
			var rows = new DataSourceLocalDataProvider { ItemsSource = table.DefaultView };
			// Columns of a DataTable view are named in brackets, and the int column is typed
			// IntValue in the schema.
			Assert.Equal(new[] { "[Name]", "[Age]" }, rows.ActualSchema.PropertyNames);
			Assert.Equal(DataSourceSchemaPropertyType.IntValue, rows.ActualSchema.PropertyTypes[1]);
			object bob = table.DefaultView[1];
			// A DBNull cell reads as null, and writing through the same bracketed path changes the
			// underlying DataRow.
			Assert.Null(rows.GetItemValue(bob, "[Age]"));
			rows.SetItemValue(bob, "[Age]", 41);
			Assert.Equal(41, table.Rows[1]["Age"]);

			var nested = new[] { new Dictionary<string, object> { { "Owner", new Person { Name = "cid" } }, { "Size", 3 } } };
			var dictionaries = new DataSourceLocalDataProvider { ItemsSource = nested };
			// A bracket selects a dictionary key and a dot then reads a property of the object
			// found there, for both reading and writing.
			Assert.Equal("cid", dictionaries.GetItemValue(nested[0], "[Owner].Name"));
			dictionaries.SetItemValue(nested[0], "[Owner].Age", 12);
			Assert.Equal(12, ((Person)nested[0]["Owner"]).Age);
			// A missing dictionary key makes the whole path read as null, with no exception.
			Assert.Null(dictionaries.GetItemValue(nested[0], "[Missing].Name"));
		}
	}
}
