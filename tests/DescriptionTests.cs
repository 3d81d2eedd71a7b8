/*
 * Tests the description toolkit end to end: the description serializer, the code-generation
 * library JSON, the module validator, the JSON dictionary parser, the code-generating renderer
 * with its folder templates, and the ComponentRenderer that builds WinForms controls. Tests that
 * read or render descriptions first register the needed description modules on a new context or
 * renderer, then load JSON or descriptions and assert on what comes out. The constants Schema,
 * ChartJson and ChartState feed several tests. One test changes the thread culture and restores it
 * in a finally block, and the folder test removes its temp directories the same way.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Controls.Description;
using Infragistics.Win.Description;
using Xunit;

namespace Fensarix.Tests
{
	public class DescriptionTests
	{
		/// <summary>
		/// Takes the context from a newly made ComponentRenderer. Callers then register on it only
		/// the modules their own test needs.
		/// </summary>
		private static TypeDescriptionContext NewContext()
		{
			return new ComponentRenderer().Context;
		}

		/// <summary>
		/// Serializes an area series built in code, reads the text back and compares each property
		/// that was set. The title holds a quote, a backslash and a newline, so any escaping done
		/// on write has to be undone on read to give the same string.
		/// </summary>
		[Fact]
		public void SerializerRoundTripsADescriptionBuiltInCode()
		{
			var context = NewContext();
			DataChartCategoryDescriptionModule.Register(context);
			var series = new AreaSeriesDescription { Title = "Sales \"Q1\" C:\\data\nnext", Thickness = 2.5, ValueMemberPath = "Value", Brush = "#FF112233", Name = "area1" };

			string json = new DescriptionSerializer().Serialize(context, series);
			var result = new DescriptionSerializer().Deserialize(context, json);

			// Result holds the rebuilt description and Warnings holds problems met while reading.
			// JSON that the serializer itself wrote is expected to produce none.
			var back = Assert.IsType<AreaSeriesDescription>(result.Result);
			Assert.Empty(result.Warnings);
			Assert.Equal("Sales \"Q1\" C:\\data\nnext", back.Title);
			Assert.Equal(2.5, back.Thickness);
			Assert.Equal("Value", back.ValueMemberPath);
			Assert.Equal("#FF112233", back.Brush);
			Assert.Equal("area1", back.Name);
			// MarkerType was never set, so after the round trip it must not be marked dirty.
			Assert.False(back.IsDirty("MarkerType"));
		}

		/// <summary>
		/// Covers descriptions nested as a single object and as an array, string arrays, UTC
		/// DateTime arrays and a mixed object array, each through a full serialize and deserialize.
		/// </summary>
		[Fact]
		public void SerializerRoundTripsNestedDescriptionsAndPrimitiveArrays()
		{
			var context = NewContext();
			WebCalendarDescriptionModule.Register(context);
			DataLegendDescriptionModule.Register(context);
			var calendar = new WebCalendarDescription
			{
				ResourceStrings = new WebCalendarResourceStringsDescription { NextMonth = "Next" },
				DisabledDates = new[] { new DateRangeDescriptorDescription { RangeType = "Weekends" } }
			};
			var legend = new DataLegendDescription { IncludedColumns = new[] { "High", "Low" } };

			var serializer = new DescriptionSerializer();
			var calendarBack = (WebCalendarDescription)serializer.Deserialize(context, serializer.Serialize(context, calendar)).Result;
			var legendBack = (DataLegendDescription)serializer.Deserialize(context, serializer.Serialize(context, legend)).Result;

			Assert.Equal("Next", calendarBack.ResourceStrings.NextMonth);
			Assert.Equal("Weekends", Assert.Single(calendarBack.DisabledDates).RangeType);
			Assert.Equal(new[] { "High", "Low" }, legendBack.IncludedColumns);

			var dates = new[] { new DateTime(2024, 1, 5, 0, 0, 0, DateTimeKind.Utc), new DateTime(2024, 2, 6, 0, 0, 0, DateTimeKind.Utc) };
			Assert.Equal(dates, ((WebCalendarDescription)serializer.Deserialize(context, serializer.Serialize(context, new WebCalendarDescription { Values = dates })).Result).Values);
			WebComboDescriptionModule.Register(context);
			// The mixed array is written inline as ["north", 2.5, true], with a space after each
			// comma, and read back with its string, double and bool kept apart.
			string comboJson = serializer.Serialize(context, new WebComboDescription { Value = new object[] { "north", 2.5, true } });
			Assert.Contains("[\"north\", 2.5, true]", comboJson);
			Assert.Equal(new object[] { "north", 2.5, true }, ((WebComboDescription)serializer.Deserialize(context, comboJson).Result).Value);

			// String arrays of marker names and of colors in two syntaxes must come back
			// unchanged.
			CategoryChartDescriptionModule.Register(context);
			HeatTileGeneratorDescriptionModule.Register(context);
			var chart = new CategoryChartDescription { MarkerTypes = new[] { "Circle", "Square" } };
			var heat = new HeatTileGeneratorDescription { ScaleColors = new[] { "#FF0000FF", "Red" } };
			Assert.Equal(new[] { "Circle", "Square" }, ((CategoryChartDescription)serializer.Deserialize(context, serializer.Serialize(context, chart)).Result).MarkerTypes);
			Assert.Equal(new[] { "#FF0000FF", "Red" }, ((HeatTileGeneratorDescription)serializer.Deserialize(context, serializer.Serialize(context, heat)).Result).ScaleColors);
		}

		/// <summary>
		/// Rect and point descriptions round trip with all four or two numbers, including a zero
		/// and a negative.
		/// </summary>
		[Fact]
		public void SerializerRoundTripsRectAndPointValues()
		{
			var context = NewContext();
			DataChartCoreDescriptionModule.Register(context);
			var chart = new DataChartDescription { WindowRect = new RectDescription { Left = 0.25, Top = 0, Width = 0.5, Height = 1 }, CrosshairPoint = new PointDescription { X = 1.5, Y = -2 } };

			var serializer = new DescriptionSerializer();
			var back = (DataChartDescription)serializer.Deserialize(context, serializer.Serialize(context, chart)).Result;

			Assert.Equal(new[] { 0.25, 0, 0.5, 1 }, new[] { back.WindowRect.Left, back.WindowRect.Top, back.WindowRect.Width, back.WindowRect.Height });
			Assert.Equal(new[] { 1.5, -2 }, new[] { back.CrosshairPoint.X, back.CrosshairPoint.Y });
		}

		/// <summary>
		/// The JSON carries interval as the plain number 60. It must be read into the int Interval
		/// property as 60 without adding a warning.
		/// </summary>
		[Fact]
		public void SerializerReadsATimeSpanNumberIntoAnIntProperty()
		{
			var context = NewContext();
			TimeAxisBreakDescriptionModule.Register(context);

			var result = new DescriptionSerializer().Deserialize(context, "{\"type\": \"TimeAxisBreak\", \"interval\": 60}");

			Assert.Equal(60, Assert.IsType<TimeAxisBreakDescription>(result.Result).Interval);
			Assert.Empty(result.Warnings);
		}

		[Fact]
		public void SerializerBuildsTheNestedDescriptionsThatARegisteredTypeNames()
		{
			// Helper: makes a new context, runs the given register method on it, deserializes the
			// JSON, asserts there were no warnings and returns the built description.
			Func<Action<TypeDescriptionContext>, string, object> read = (register, json) =>
			{
				var context = NewContext();
				register(context);
				var result = new DescriptionSerializer().Deserialize(context, json);
				Assert.Empty(result.Warnings);
				return result.Result;
			};

			// Each case registers only the outer type, yet its JSON nests other types such as
			// HighlightingInfo or WebContentPane. A read with no warnings shows that registering
			// the outer type also registered the types it names.
			var style = (AssigningScatterStyleEventArgsDescription)read(AssigningScatterStyleEventArgsDescriptionMetadata.Register,
				"{\"type\": \"AssigningScatterStyleEventArgs\", \"highlightingInfo\": {\"type\": \"HighlightingInfo\", \"progress\": 0.5}}");
			Assert.Equal(0.5, style.HighlightingInfo.Progress);

			var group = (WebTabGroupPaneDescription)read(WebTabGroupPaneDescriptionModule.Register,
				"{\"type\": \"WebTabGroupPane\", \"panes\": [{\"type\": \"WebContentPane\", \"header\": \"Files\"}]}");
			Assert.Equal("Files", Assert.Single(group.Panes).Header);

			var pivot = (WebPivotConfigurationDescription)read(WebPivotConfigurationDescriptionMetadata.Register,
				"{\"type\": \"WebPivotConfiguration\", \"rows\": [{\"type\": \"WebPivotDimension\", \"memberName\": \"Country\"}], \"values\": [{\"type\": \"WebPivotValue\", \"member\": \"Sales\"}]}");
			Assert.Equal("Country", Assert.Single(pivot.Rows).MemberName);
			Assert.Equal("Sales", Assert.Single(pivot.Values).Member);

			var edit = (WebGridEditEventArgsDetailDescription)read(WebGridEditEventArgsDetailDescriptionMetadata.Register,
				"{\"type\": \"WebGridEditEventArgsDetail\", \"column\": {\"type\": \"WebColumn\", \"field\": \"Price\"}}");
			Assert.Equal("Price", edit.Column.Field);

			// No JSON is read here. After FilterCellInfo metadata is registered, the context alone
			// must create a FilterOperand description by its type name.
			var filterCell = NewContext();
			FilterCellInfoDescriptionMetadata.Register(filterCell);
			Assert.IsType<FilterOperandDescription>(filterCell.CreateDescriptionForType("FilterOperand"));

			var dialog = (GridFilterDialogViewModelDescription)read(GridFilterDialogViewModelDescriptionMetadata.Register,
				"{\"type\": \"GridFilterDialogViewModel\", \"rows\": [{\"type\": \"GridFilterDialogViewModelRow\", \"currentOperator\": \"Equals\"}]}");
			Assert.Equal("Equals", Assert.Single(dialog.Rows).CurrentOperator);

			var command = (ToolCommandEventArgsDescription)read(ToolCommandEventArgsDescriptionMetadata.Register,
				"{\"type\": \"ToolCommandEventArgs\", \"command\": {\"type\": \"ToolCommand\", \"argumentsList\": [{\"type\": \"ToolCommandArgument\", \"argumentName\": \"zoom\"}]}}");
			Assert.Equal("zoom", Assert.Single(command.Command.ArgumentsList).ArgumentName);

			// Each of the four legend modules must register both legend mouse event-args types on
			// its own. The helper's new context per read keeps one module's registrations from
			// covering for another.
			foreach (Action<TypeDescriptionContext> register in new Action<TypeDescriptionContext>[] { LegendDescriptionModule.Register, ItemLegendDescriptionModule.Register, ScaleLegendDescriptionModule.Register, FinancialLegendDescriptionModule.Register })
			{
				Assert.Equal("item1", ((LegendMouseEventArgsDescription)read(register, "{\"type\": \"LegendMouseEventArgs\", \"itemRef\": \"item1\"}")).ItemRef);
				Assert.True(((LegendMouseButtonEventArgsDescription)read(register, "{\"type\": \"LegendMouseButtonEventArgs\", \"handled\": true}")).Handled);
			}
		}

		/// <summary>
		/// synchronizeVertically must be read as a bool and written back as the bare literal true.
		/// </summary>
		[Fact]
		public void SerializerReadsAndWritesSynchronizeVerticallyAsABoolean()
		{
			var context = NewContext();
			DataChartCoreDescriptionModule.Register(context);
			var serializer = new DescriptionSerializer();

			var chart = (DataChartDescription)serializer.Deserialize(context, "{\"type\": \"DataChart\", \"synchronizeVertically\": true}").Result;

			Assert.True(chart.SynchronizeVertically);
			Assert.Contains("\"synchronizeVertically\": true", serializer.Serialize(context, chart));
		}

		/// <summary>
		/// One Data item has React and DotNet content entries. The React string holds escaped
		/// quotes and a newline that must come back unescaped.
		/// </summary>
		[Fact]
		public void LibraryReadsPicksPlatformContentAndWritesBack()
		{
			string json = "{\"items\": [{\"name\": \"loadData\", \"type\": \"Data\", \"content\": ["
				+ "{\"platform\": \"React\", \"content\": \"fetch(\\\"a\\\")\\nreturn;\", \"isAsync\": true, \"configs\": [{\"platform\": \"React\", \"location\": \"JsonFile\"}]},"
				+ "{\"platform\": \"DotNet\", \"content\": \"Load();\"}]}]}";

			var library = CodeGenerationLibrary.FromJson(json);
			var item = library.GetItem("loadData");
			Assert.Equal(CodeGenerationLibraryItemType.Data, item.Type);
			var react = item.GetContentForPlatform(CodeGenerationTargetPlatforms.React);
			Assert.Equal("fetch(\"a\")\nreturn;", react.Content);
			Assert.True(react.IsAsync);
			Assert.Equal(CodeGenerationLibraryItemContentLocation.JsonFile, item.GetConfigForPlatform(CodeGenerationTargetPlatforms.React).Location);
			// Blazor has no entry of its own and gets the DotNet content. Angular has no entry and
			// gets null.
			Assert.Equal("Load();", item.GetContentForPlatform(CodeGenerationTargetPlatforms.Blazor).Content);
			Assert.Null(item.GetContentForPlatform(CodeGenerationTargetPlatforms.Angular));

			// Writing the library, reading it back and writing it again must give identical text.
			var again = CodeGenerationLibrary.FromJson(library.ToJson());
			Assert.Equal(library.ToJson(), again.ToJson());
			Assert.Equal("fetch(\"a\")\nreturn;", again.GetItem("loadData").GetContentForPlatform(CodeGenerationTargetPlatforms.React).Content);
		}

		/// <summary>
		/// An item type string that matches no known type is read as Unknown instead of failing the
		/// parse.
		/// </summary>
		[Fact]
		public void LibraryReadsAMisspeltItemTypeAsUnknown()
		{
			var library = CodeGenerationLibrary.FromJson("{\"items\": [{\"name\": \"onClick\", \"type\": \"EventHandlr\"}]}");
			Assert.Equal(CodeGenerationLibraryItemType.Unknown, library.GetItem("onClick").Type);
		}

		/// <summary>
		/// Schema lists the known types and, for each, the modules that provide it. Legend lists
		/// two.
		/// </summary>
		private const string Schema = "{\"types\": [\"CategoryChart\", \"Legend\"], \"containingModules\": {\"CategoryChart\": [\"CategoryChartModule\"], \"Legend\": [\"LegendModule\", \"ChartsModule\"]}}";

		[Fact]
		public void ValidatorWarnsWithPositionForAMissingModuleAndPassesARightInput()
		{
			var validator = DescriptionJsonValidator.FromJson(Schema);
			// The input names only charts/CategoryChartModule. CategoryChart raises no warning, so
			// a module given with a path prefix counts. Legend has neither of its modules and
			// raises the one warning.
			string wrong = "{\n  \"modules\": [\"charts/CategoryChartModule\"],\n  \"descriptions\": {\"root\": {\"type\": \"CategoryChart\",\n    \"legend\": {\"type\": \"Legend\"}}}\n}";

			// Validate returns JSON text holding a warnings array. It is parsed back with
			// JsonDictionaryParser, which reads numbers as doubles, hence 4.0.
			var warnings = (JsonDictionaryArray)((JsonDictionaryObject)new JsonDictionaryParser().Parse(validator.Validate(wrong)))["warnings"];
			var warning = (JsonDictionaryObject)Assert.Single(warnings.Items);
			Assert.Equal(4.0, ((JsonDictionaryValue)warning["line"]).Value);
			Assert.Equal(24.0, ((JsonDictionaryValue)warning["column"]).Value);
			Assert.Equal(32.0, ((JsonDictionaryValue)warning["endColumn"]).Value);
			Assert.Contains("LegendModule, ChartsModule", (string)((JsonDictionaryValue)warning["message"]).Value);

			// Adding ChartsModule alone clears the Legend warning, so one of the listed modules is
			// enough. With no warnings, Validate returns null.
			string right = wrong.Replace("\"charts/CategoryChartModule\"", "\"CategoryChartModule\", \"ChartsModule\"");
			Assert.Null(validator.Validate(right));
			// Writing the validator and reading it back must reproduce the Schema text exactly.
			Assert.Equal(Schema, DescriptionJsonValidator.FromJson(validator.ToJson()).ToJson());
		}

		[Fact]
		public void ValidatorPlacesATypeThatStartsALineOnThatLine()
		{
			var validator = DescriptionJsonValidator.FromJson(Schema);
			// The "Legend" value starts the second line, after the newline that follows the type
			// key.
			string json = "{\"modules\": [], \"descriptions\": {\"root\": {\"type\":\n\"Legend\"}}}";

			var warnings = (JsonDictionaryArray)((JsonDictionaryObject)new JsonDictionaryParser().Parse(validator.Validate(json)))["warnings"];
			var warning = (JsonDictionaryObject)Assert.Single(warnings.Items);
			Assert.Equal(2.0, ((JsonDictionaryValue)warning["line"]).Value);
			Assert.Equal(1.0, ((JsonDictionaryValue)warning["column"]).Value);
		}

		[Fact]
		public void ParserKeepsKeyOrderReadsUnquotedKeysAndReportsWhereTextIsBad()
		{
			var parser = new JsonDictionaryParser();
			// zeta and refs are unquoted keys. zeta comes first although alpha sorts first, so
			// GetKeys must keep the order of the text.
			var obj = (JsonDictionaryObject)parser.Parse("{ zeta: 1, \"alpha\": [true, null, -2.5e1], refs: {\"s\": \"a\\u0041\\\"\"} }");
			Assert.Equal(new[] { "zeta", "alpha", "refs" }, obj.GetKeys());
			// Numbers come back as double even when they are whole.
			Assert.IsType<double>(((JsonDictionaryValue)obj["zeta"]).Value);
			var arr = ((JsonDictionaryArray)obj["alpha"]).Items;
			Assert.Equal(true, ((JsonDictionaryValue)arr[0]).Value);
			Assert.Equal(JsonDictionaryValueType.NullValue, ((JsonDictionaryValue)arr[1]).Type);
			// -2.5e1 is -2.5 × 10, which is -25.
			Assert.Equal(-25.0, ((JsonDictionaryValue)arr[2]).Value);
			Assert.Equal("aA\"", ((JsonDictionaryValue)((JsonDictionaryObject)obj["refs"])["s"]).Value);
			// ToJson output must parse and write again to the same text.
			Assert.Equal(obj.ToJson(), parser.Parse(obj.ToJson()).ToJson());

			// In the second line of this input, the 2 sits at column 6 (a space, three characters
			// for "b", a space), where a colon was expected.
			var error = Assert.Throws<FormatException>(() => parser.Parse("{\"a\": 1,\n \"b\" 2}"));
			Assert.Contains("line 2, column 6", error.Message);
			// A bare word as a value is rejected even though bare keys are accepted. An
			// unterminated array is also rejected.
			Assert.Throws<FormatException>(() => parser.Parse("{\"a\": bare}"));
			Assert.Throws<FormatException>(() => parser.Parse("[1, 2"));
		}

		/// <summary>
		/// A CategoryChart root bound through dataSourceRef to the energy ref, with two brushes in
		/// different color syntaxes and an ARGB title color.
		/// </summary>
		private const string ChartJson = "{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"chartType\": \"Line\", \"chartTitle\": \"Energy\","
			+ " \"titleTextColor\": \"#FFFF8000\", \"brushes\": [\"#FF0000\", \"rgba(0, 128, 0, 0.5)\"], \"dataSourceRef\": \"energy\"}},"
			+ " \"refs\": {\"energy\": [{\"country\": \"A\", \"coal\": 1.5}, {\"country\": \"B\", \"coal\": 2}]}, \"modules\": [\"CategoryChartModule\"]}";

		/// <summary>
		/// Builds a renderer for one platform, with code-behind forced when asked. It registers the
		/// CategoryChart module before loading ChartJson and then emits into the given template.
		/// </summary>
		private static CodeGeneratingRendererResult Generate(CodeGenerationTargetPlatforms platform, bool codeBehind, Control owner, ICodeGenerationRendererTemplate template)
		{
			var renderer = new CodeGeneratingComponentRenderer(platform, new CodeGenerationRendererOptions { ForceCodeBehind = codeBehind }, owner);
			CategoryChartDescriptionModule.Register(renderer.Context);
			renderer.LoadCodeJson(ChartJson);
			return renderer.EmitCode(template);
		}

		/// <summary>
		/// Colors: "#FF0000" becomes #FFFF0000 for WPF and rgba(255, 0, 0, 1) for React. Alpha 0.5
		/// becomes 7F (127) for WPF, and 127/255 ≈ 0.498 for React, so only its "0.4" prefix is
		/// checked. #FFFF8000 stays as is for Blazor and becomes rgba(255, 128, 0, 1) for React.
		/// </summary>
		[Theory]
		[InlineData(CodeGenerationTargetPlatforms.WPF, false, "<ig:UltraCategoryChart", "Brushes=\"#FFFF0000 #7F008000\"")]
		[InlineData(CodeGenerationTargetPlatforms.Angular, false, "<igx-category-chart", "[dataSource]=\"energy\"")]
		[InlineData(CodeGenerationTargetPlatforms.Angular, true, "new IgxCategoryChartComponent()", "chart.chartType = CategoryChartType.Line;")]
		[InlineData(CodeGenerationTargetPlatforms.React, false, "<IgrCategoryChart", "brushes=\"rgba(255, 0, 0, 1) rgba(0, 128, 0, 0.4")]
		[InlineData(CodeGenerationTargetPlatforms.React, true, "new IgrCategoryChart()", "chart.chartTitle = \"Energy\";")]
		[InlineData(CodeGenerationTargetPlatforms.React, true, "new IgrCategoryChart()", "chart.titleTextColor = \"rgba(255, 128, 0, 1)\";")]
		[InlineData(CodeGenerationTargetPlatforms.WebComponents, false, "<igc-category-chart", "chart-title=\"Energy\"")]
		[InlineData(CodeGenerationTargetPlatforms.WebComponents, true, "new IgcCategoryChartComponent()", "chart.dataSource = energy;")]
		[InlineData(CodeGenerationTargetPlatforms.Blazor, false, "<IgbCategoryChart", "ChartType=\"CategoryChartType.Line\"")]
		[InlineData(CodeGenerationTargetPlatforms.Blazor, true, "new IgbCategoryChart()", "chart.DataSource = Energy;")]
		[InlineData(CodeGenerationTargetPlatforms.Blazor, true, "new IgbCategoryChart()", "chart.TitleTextColor = \"#FFFF8000\";")]
		public void CodeGeneratorEmitsMarkupOrCodeBehindAndDataForEachPlatform(CodeGenerationTargetPlatforms platform, bool codeBehind, string component, string property)
		{
			// The renderer takes an owner Control. The using block disposes it at the end.
			using (var owner = new Control())
			{
				var result = Generate(platform, codeBehind, owner, new CodeGenerationFolderTemplate());
				// The root key holds the chart's markup or code-behind, and vmData holds the data.
				string root = result.GetContentForKey("root");
				Assert.Contains(component, root);
				Assert.Contains(property, root);
				string data = result.GetContentForKey("vmData");
				// WPF and Blazor write the data as C# initializers with PascalCase names (Coal =
				// 1.5). The other platforms write lowercase object literals (coal: 1.5).
				Assert.Contains(platform == CodeGenerationTargetPlatforms.WPF || platform == CodeGenerationTargetPlatforms.Blazor ? "Coal = 1.5" : "coal: 1.5", data);
			}
		}

		/// <summary>
		/// The name EnergyItem_Source is built from the ref energy, its items and the nested source
		/// object. React declares it as a TypeScript class and Blazor as a C# class, and each item
		/// has a property of that type.
		/// </summary>
		[Theory]
		[InlineData(CodeGenerationTargetPlatforms.React, "export class EnergyItem_Source {", "public source: EnergyItem_Source;")]
		[InlineData(CodeGenerationTargetPlatforms.Blazor, "public class EnergyItem_Source\n", "public EnergyItem_Source Source { get; set; }")]
		public void CodeGeneratorDeclaresNestedDataTypesUnderTheNamesItConstructs(CodeGenerationTargetPlatforms platform, string declaration, string property)
		{
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(platform, new CodeGenerationRendererOptions(), owner);
				CategoryChartDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"dataSourceRef\": \"energy\"}},"
					+ " \"refs\": {\"energy\": [{\"country\": \"A\", \"coal\": 1.5, \"source\": {\"agency\": \"X\"}}], \"settings\": {\"title\": \"Energy\", \"tags\": []}}}");
				var result = renderer.EmitCode(new CodeGenerationFolderTemplate());

				// Line endings are normalized because the expected Blazor declaration ends in \n.
				string data = result.GetContentForKey("vmData").Replace("\r\n", "\n");
				Assert.Contains(declaration, data);
				Assert.Contains(property, data);
				Assert.Contains("new EnergyItem_Source(", data);
				// settings is a ref object, not an array, and its title value must appear in
				// vmProperties.
				Assert.Contains("Energy", result.GetContentForKey("vmProperties"));
			}
		}

		/// <summary>
		/// The second data item lacks country, the first property of the first item.
		/// </summary>
		[Fact]
		public void DotNetDataWritesAnItemThatLacksTheFirstPropertyWithoutALeadingComma()
		{
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.Blazor, new CodeGenerationRendererOptions(), owner);
				CategoryChartDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"dataSourceRef\": \"energy\"}},"
					+ " \"refs\": {\"energy\": [{\"country\": \"A\", \"coal\": 1.5}, {\"coal\": 2}]}}");
				string data = renderer.EmitCode(new CodeGenerationFolderTemplate()).GetContentForKey("vmData");

				// The initializer for that item must begin with Coal = 2. The regex rejects any
				// brace followed by optional whitespace and then a comma.
				Assert.Contains("Coal = 2", data);
				Assert.DoesNotMatch("\\{\\s*,", data);
			}
		}

		[Fact]
		public void CodeGeneratorCallsViewInitHandlersAfterInitAndSkipsItemsWithoutContentForThePlatform()
		{
			// setUp and zoomIn have React content. angularOnly and the energy data item have only
			// Angular content.
			var options = new CodeGenerationRendererOptions
			{
				Library = CodeGenerationLibrary.FromJson("{\"items\": ["
					+ "{\"name\": \"setUp\", \"type\": \"EventHandler\", \"content\": [{\"platform\": \"React\", \"content\": \"public setUp(): void { }\"}]},"
					+ "{\"name\": \"zoomIn\", \"type\": \"EventHandler\", \"content\": [{\"platform\": \"React\", \"content\": \"public zoomIn(): void { }\"}]},"
					+ "{\"name\": \"angularOnly\", \"type\": \"EventHandler\", \"content\": [{\"platform\": \"Angular\", \"content\": \"public angularOnly(): void { }\"}]},"
					+ "{\"name\": \"energy\", \"type\": \"Data\", \"content\": [{\"platform\": \"Angular\", \"content\": \"export const energy = [];\"}]}]}")
			};
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.React, options, owner);
				CategoryChartDescriptionModule.Register(renderer.Context);
				// onInit is given as an array and onViewInit as a single string.
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"dataSourceRef\": \"energy\"}},"
					+ " \"onInit\": [\"setUp\", \"angularOnly\"], \"onViewInit\": \"zoomIn\"}");
				var result = renderer.EmitCode(new CodeGenerationFolderTemplate());

				// angularOnly has no React content, so only this.setUp(); is written for onInit.
				Assert.Equal("this.setUp();", result.GetContentForKey("onInit").Trim());
				Assert.Equal("this.zoomIn();", result.GetContentForKey("onViewInit").Trim());
			}
		}

		/// <summary>
		/// The expected strings show WPF's comma-separated Rect, Blazor's new Rect and new Point
		/// expressions, and React's object literals.
		/// </summary>
		[Theory]
		[InlineData(CodeGenerationTargetPlatforms.WPF, false, "WindowRect=\"0.25, 0, 0.5, 1\"", "WindowScaleHorizontal=\"1.5\"")]
		[InlineData(CodeGenerationTargetPlatforms.Blazor, false, "WindowRect=\"@(new Rect(0.25, 0, 0.5, 1))\"", "CrosshairPoint=\"@(new Point(1.5, -2))\"")]
		[InlineData(CodeGenerationTargetPlatforms.Blazor, true, "chart.WindowRect = new Rect(0.25, 0, 0.5, 1);", "chart.CrosshairPoint = new Point(1.5, -2);")]
		[InlineData(CodeGenerationTargetPlatforms.React, true, "chart.windowRect = { left: 0.25, top: 0, width: 0.5, height: 1};", "chart.crosshairPoint = { x: 1.5, y: -2};")]
		public void CodeGeneratorWritesFractionalValuesWithAPointUnderACommaCulture(CodeGenerationTargetPlatforms platform, bool codeBehind, string rect, string other)
		{
			// de-DE uses a comma as its decimal separator, so culture-sensitive formatting would
			// write 0,25. The old culture is restored in finally so later code on this thread is
			// unaffected.
			var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				using (var owner = new Control())
				{
					var renderer = new CodeGeneratingComponentRenderer(platform, new CodeGenerationRendererOptions { ForceCodeBehind = codeBehind }, owner);
					DataChartCoreDescriptionModule.Register(renderer.Context);
					// Fractional values 0.25, 0.5 and 1.5 and the negative -2 must all appear with
					// a point.
					renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"DataChart\", \"name\": \"chart\", \"windowRect\": {\"left\": 0.25, \"top\": 0, \"width\": 0.5, \"height\": 1},"
						+ " \"crosshairPoint\": {\"x\": 1.5, \"y\": -2}, \"windowScaleHorizontal\": 1.5}}}");
					string root = renderer.EmitCode(new CodeGenerationFolderTemplate()).GetContentForKey("root");
					Assert.Contains(rect, root);
					Assert.Contains(other, root);
				}
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		/// <summary>
		/// The axis title angle and color are set on the description, and series refer to axes by
		/// name.
		/// </summary>
		[Fact]
		public void WpfMarkupNestsADottedPropertyNameAndBindsAnAxisReference()
		{
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.WPF, new CodeGenerationRendererOptions(), owner);
				DataChartCoreDescriptionModule.Register(renderer.Context);
				NumericYAxisDescriptionModule.Register(renderer.Context);
				CategoryXAxisDescriptionModule.Register(renderer.Context);
				ColumnSeriesDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"DataChart\", \"name\": \"chart\","
					+ " \"axes\": [{\"type\": \"CategoryXAxis\", \"name\": \"xAxis\"}, {\"type\": \"NumericYAxis\", \"name\": \"yAxis\", \"titleAngle\": 90, \"titleTextColor\": \"#FFFF0000\"}],"
					+ " \"series\": [{\"type\": \"ColumnSeries\", \"name\": \"revenueSeries\", \"xAxisRef\": \"xAxis\", \"yAxisRef\": \"yAxis\"}]}}}");
				string root = renderer.EmitCode(new CodeGenerationFolderTemplate()).GetContentForKey("root");
				// The axis title values come out as a nested TitleSettings property element with
				// Angle and Foreground attributes at the expected indentation. Line endings are
				// normalized first.
				Assert.Contains("<ig:NumericYAxis.TitleSettings>\n                <ig:TitleSettings\n                Angle=\"90\"\n                Foreground=\"#FFFF0000\">", root.Replace("\r\n", "\n"));
				// Axis references become ElementName binding attributes on the series, not
				// property elements.
				Assert.Contains("XAxis=\"{Binding ElementName=xAxis}\"", root);
				Assert.Contains("YAxis=\"{Binding ElementName=yAxis}\"", root);
				Assert.DoesNotContain("<ig:ColumnSeries.XAxis>", root);
			}
		}

		[Fact]
		public void BlazorCodeBehindBindsASeriesToAnAxisByItsQuotedName()
		{
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.Blazor, new CodeGenerationRendererOptions { ForceCodeBehind = true }, owner);
				DataChartCoreDescriptionModule.Register(renderer.Context);
				CategoryXAxisDescriptionModule.Register(renderer.Context);
				ColumnSeriesDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"DataChart\", \"name\": \"chart\", \"axes\": [{\"type\": \"CategoryXAxis\", \"name\": \"xAxis\"}],"
					+ " \"series\": [{\"type\": \"ColumnSeries\", \"name\": \"revenueSeries\", \"xAxisRef\": \"xAxis\"}]}}}");
				string root = renderer.EmitCode(new CodeGenerationFolderTemplate()).GetContentForKey("root");
				// Blazor code-behind binds the series by setting XAxisName to the axis name in
				// quotes.
				Assert.Contains("revenueSeries.XAxisName = \"xAxis\";", root);
			}
		}

		[Fact]
		public void FolderTemplateFillsMarkersFromAResultAndSkipsBuildFolders()
		{
			// The Guid's "N" format gives 32 hex digits with no hyphens, so each run gets its own
			// directory. The output directory sits beside it.
			string dir = Path.Combine(Path.GetTempPath(), "objects" + Guid.NewGuid().ToString("N"));
			string outDir = dir + "-out";
			try
			{
				Directory.CreateDirectory(Path.Combine(dir, "src"));
				// bin holds a file that must be skipped. bindings, whose name only starts with
				// "bin", must be kept.
				Directory.CreateDirectory(Path.Combine(dir, "bin"));
				File.WriteAllText(Path.Combine(dir, "bin", "old.txt"), "stale");
				Directory.CreateDirectory(Path.Combine(dir, "bindings"));
				File.WriteAllText(Path.Combine(dir, "bindings", "a.ts"), "a");
				// Markers used: a $$heading placeholder, an insert/end block for root, and ifdef
				// blocks for eventHandlers and vmData.
				File.WriteAllText(Path.Combine(dir, "src", "App.tsx"),
					"// title: $$heading\n"
					+ "  // insert root\n  // end root\n"
					+ "// ifdef eventHandlers\nhandlers here\n// endifdef eventHandlers\n"
					+ "// ifdef vmData\ndata kept\n// endifdef vmData\n");

				var template = new CodeGenerationFolderTemplate();
				template.LoadTemplate(dir);
				string appPath = Path.Combine("src", "App.tsx");
				// The paths are sorted so the check does not depend on the order in which
				// LoadTemplate lists the files.
				Assert.Equal(new[] { Path.Combine("bindings", "a.ts"), appPath }, template.GetFilePaths().OrderBy(p => p));

				var copy = new CodeGenerationFolderTemplate();
				// Saving the template to JSON and loading it into a new template keeps the same
				// file paths.
				copy.LoadTemplateFromJson(template.SaveTemplateToJson());
				Assert.Equal(template.GetFilePaths(), copy.GetFilePaths());

				using (var owner = new Control())
				{
					var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.React, new CodeGenerationRendererOptions(), owner);
					CategoryChartDescriptionModule.Register(renderer.Context);
					// Adds a strings map with a heading entry just before the modules key of
					// ChartJson.
					renderer.LoadCodeJson(ChartJson.Replace("\"modules\"", "\"strings\": {\"heading\": \"Coal\"}, \"modules\""));
					renderer.EmitCode(template);
				}

				string output = template.GetFileOuutput(appPath);
				// $$heading is filled with Coal, and the root block is replaced by the chart
				// markup at the marker's two-space indent.
				Assert.StartsWith("// title: Coal\n  <IgrCategoryChart\n      ref={this.chartRef}\n", output);
				// The eventHandlers block is dropped because the chart has no handlers. The vmData
				// block is kept because ChartJson has ref data. Both ifdef marker lines are
				// removed.
				Assert.DoesNotContain("handlers here", output);
				Assert.Contains("data kept", output);
				Assert.DoesNotContain("ifdef", output);

				// SaveOutput writes each file's output under outDir at the same relative path.
				template.SaveOutput(outDir);
				Assert.Equal(output, File.ReadAllText(Path.Combine(outDir, appPath)));
			}
			finally
			{
				// Cleanup runs even when an assertion fails.
				if (Directory.Exists(dir)) Directory.Delete(dir, true);
				if (Directory.Exists(outDir)) Directory.Delete(outDir, true);
			}
		}

		[Fact]
		public void TemplateStaysReusableAndSavableAfterARunThatAddsAFile()
		{
			var template = new CodeGenerationFolderTemplate();
			template.AddFile("src/App.tsx", "  // insert root\n  // end root\n");
			var options = new CodeGenerationRendererOptions
			{
				Library = CodeGenerationLibrary.FromJson("{\"items\": [{\"name\": \"energy\", \"type\": \"Data\", \"content\": [{\"platform\": \"React\", \"content\": \"export const energy = [];\"}]}]}")
			};
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.React, options, owner);
				CategoryChartDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"dataSourceRef\": \"energy\"}}}");
				// The energy library item's React content is emitted as the new file
				// src/energy.ts. The second run into the same template must not add that file
				// again.
				renderer.EmitCode(template);
				renderer.EmitCode(template);
			}

			Assert.Equal(new[] { "src/App.tsx", "src/energy.ts" }, template.GetFilePaths());
			Assert.Contains("export const energy = [];", template.GetFileOuutput("src/energy.ts"));
			var copy = new CodeGenerationFolderTemplate();
			// The saved template JSON holds only the added file, not the generated energy.ts.
			copy.LoadTemplateFromJson(template.SaveTemplateToJson());
			Assert.Equal(new[] { "src/App.tsx" }, copy.GetFilePaths());

			// A file added after a run is listed before the generated file on the next run, and
			// its $$app placeholder is filled from strings.
			template.AddFile("src/extra.ts", "// title: $$app\n");
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.React, options, owner);
				CategoryChartDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"dataSourceRef\": \"energy\"}}, \"strings\": {\"app\": \"Energy\"}}");
				renderer.EmitCode(template);
			}
			Assert.Equal(new[] { "src/App.tsx", "src/extra.ts", "src/energy.ts" }, template.GetFilePaths());
			Assert.Equal("// title: Energy\n", template.GetFileOuutput("src/extra.ts"));
			Assert.Contains("export const energy = [];", template.GetFileOuutput("src/energy.ts"));
		}

		[Fact]
		public void TemplateDropsEmptyInsertBlocksAndKeepsTheLinesAroundThem()
		{
			var template = new CodeGenerationFolderTemplate();
			// The chart has no onInit or onViewInit, so both insert blocks have nothing to hold.
			template.AddFile("src/App.tsx", "x // insert onInit\n// end onInit\n// next\n  // insert onViewInit\n  // end onViewInit\ny\n");
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.React, new CodeGenerationRendererOptions(), owner);
				CategoryChartDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\"}}}");
				renderer.EmitCode(template);
			}

			// Worked result: "x // insert onInit" keeps only "x", the end marker line goes, and
			// the indented block vanishes entirely, giving x\n// next\ny\n.
			Assert.Equal("x\n// next\ny\n", template.GetFileOuutput("src/App.tsx"));
		}

		/// <summary>
		/// Includes noSuchProperty, which the chart lacks, plus ref data with a bool and a nested
		/// object.
		/// </summary>
		private const string ChartState = "{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"chartTitle\": \"Energy\", \"isHorizontalZoomEnabled\": true,"
			+ " \"thickness\": 2, \"noSuchProperty\": 5, \"dataSourceRef\": \"energy\"}},"
			+ " \"refs\": {\"energy\": [{\"country\": \"A\", \"coal\": 1.5, \"open\": true, \"source\": {\"agency\": \"X\"}}, {\"country\": \"B\", \"coal\": 2}]}}";

		[Fact]
		public void RendererLoadsAppliesADeltaAndWritesTheStateBack()
		{
			using (var form = new Form())
			using (var copyForm = new Form())
			{
				var renderer = new ComponentRenderer();
				CategoryChartDescriptionModule.Register(renderer.Context);
				// The second argument maps a name to the container that built controls are added
				// to. Here it is always the form.
				renderer.LoadJson(ChartState, name => form);

				var chart = Assert.IsType<Infragistics.Win.DataVisualization.UltraCategoryChart>(Assert.Single(form.Controls.Cast<Control>()));
				Assert.Equal("chart", chart.Name);
				Assert.Equal("Energy", chart.Title);
				Assert.True(chart.IsHorizontalZoomEnabled);
				Assert.Equal(2.0, chart.Thickness);
				// DataSource is an object array with one entry per ref item. The unknown property
				// did not stop the load.
				Assert.Equal(2, ((object[])chart.DataSource).Length);

				// The delta names the same root. The existing chart is updated in place: title
				// changed, subtitle added, and thickness, which is absent from the delta, is left
				// as it was.
				renderer.LoadJsonDelta("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"chartTitle\": \"Coal\", \"subtitle\": \"by country\"}}}", name => form, false);
				Assert.Same(chart, form.Controls[0]);
				Assert.Equal("Coal", chart.Title);
				Assert.Equal("by country", chart.Subtitle);
				Assert.Equal(2.0, chart.Thickness);

				// The written state loads into a new form as the same chart, nested data included.
				string state = renderer.ToJson(container => "root");
				// The written state uses bare keys such as refs, which the parser accepts.
				Assert.Contains("refs: {", state);
				var copy = new ComponentRenderer();
				CategoryChartDescriptionModule.Register(copy.Context);
				copy.LoadJson(state, name => copyForm);
				var chartCopy = (Infragistics.Win.DataVisualization.UltraCategoryChart)copyForm.Controls[0];
				Assert.Equal("Coal", chartCopy.Title);
				Assert.Equal("by country", chartCopy.Subtitle);
				// Ref items come back as dictionaries, with the nested source also a dictionary
				// and the bool kept as a bool.
				var first = (System.Collections.Generic.IDictionary<string, object>)((object[])chartCopy.DataSource)[0];
				Assert.Equal(true, first["open"]);
				Assert.Equal("X", ((System.Collections.Generic.IDictionary<string, object>)first["source"])["agency"]);
			}
		}

		[Fact]
		public void RendererTakesADeltaWhoseRootHasAnotherType()
		{
			using (var form = new Form())
			{
				var renderer = new ComponentRenderer();
				CategoryChartDescriptionModule.Register(renderer.Context);
				renderer.LoadJson(ChartState, name => form);

				// The delta's root has a different type from the loaded chart, yet the form still
				// holds one control afterwards.
				renderer.LoadJsonDelta("{\"descriptions\": {\"root\": {\"type\": \"LineSeries\", \"name\": \"series\"}}}", name => form, false);
				Assert.Single(form.Controls.Cast<Control>());
			}
		}

		[Fact]
		public void RendererSkipsAnUnknownType()
		{
			const string unknown = "{\"descriptions\": {\"root\": {\"type\": \"NoSuchChart\", \"title\": \"x\"}}}";
			using (var form = new Form())
			{
				var renderer = new ComponentRenderer();
				CategoryChartDescriptionModule.Register(renderer.Context);
				// An unregistered type builds no control and is left out of the written state.
				renderer.LoadJson(unknown, name => form);
				Assert.Empty(form.Controls);

				Assert.DoesNotContain("NoSuchChart", renderer.ToJson(container => "root"));
			}
		}

		[Fact]
		public void RendererFindsAControlInASiblingAssembly()
		{
			// A gauges assembly stand-in holding the control that the BulletGraph description names.
			AssertRendersTheStandInControl(AssemblyRef.XamGaugesAssemblyName, "Infragistics.Win.DataVisualization.UltraBulletGraph", BulletGraphDescriptionModule.Register, "BulletGraph", "gauge");
		}

		[Fact]
		public void RendererBuildsTheGridControlForADataGrid()
		{
			// A grid assembly stand-in holding the control that the DataGrid description names.
			AssertRendersTheStandInControl(AssemblyRef.XGridAssemblyName, "Infragistics.Win.UltraDataGridView.UltraDataGrid", DataGridDescriptionModule.Register, "DataGrid", "grid");
		}

		/// <summary>
		/// Defines a public Control type in a dynamic assembly of the given name, then renders a root
		/// description of the given type and checks that the one control built is of that type.
		/// </summary>
		private static void AssertRendersTheStandInControl(string assemblyName, string controlTypeName, Action<TypeDescriptionContext> register, string descriptionType, string name)
		{
			// AssemblyBuilderAccess.Run makes an in-memory, run-only assembly under the given
			// name. The test passes only if the renderer finds the control type in the assembly
			// with that name.
			var module = System.Reflection.Emit.AssemblyBuilder.DefineDynamicAssembly(new System.Reflection.AssemblyName(assemblyName), System.Reflection.Emit.AssemblyBuilderAccess.Run).DefineDynamicModule(name);
			// CreateType finishes a public Control subclass with the full name that the
			// description maps to.
			var control = module.DefineType(controlTypeName, System.Reflection.TypeAttributes.Public, typeof(Control)).CreateType();
			using (var form = new Form())
			{
				var renderer = new ComponentRenderer();
				register(renderer.Context);
				renderer.LoadJson("{\"descriptions\": {\"root\": {\"type\": \"" + descriptionType + "\", \"name\": \"" + name + "\"}}}", container => form);

				var built = Assert.Single(form.Controls.Cast<Control>());
				// IsType needs the exact type, so a plain Control or any other subclass would
				// fail.
				Assert.IsType(control, built);
				Assert.Equal(name, built.Name);
			}
		}
	}
}
