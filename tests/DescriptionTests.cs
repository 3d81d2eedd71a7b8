using System;
using Infragistics.Controls.Description;
using Infragistics.Win.Description;
using Xunit;

namespace Fensarix.Tests
{
	public class DescriptionTests
	{
		private static TypeDescriptionContext NewContext()
		{
			return new TypeDescriptionContext(new WinFormsComponentRendererAdapter(), TypeDescriptionPlatform.WindowsForms);
		}

		[Fact]
		public void SerializerRoundTripsADescriptionBuiltInCode()
		{
			var context = NewContext();
			DataChartCategoryDescriptionModule.Register(context);
			var series = new AreaSeriesDescription { Title = "Sales", Thickness = 2.5, ValueMemberPath = "Value", Brush = "#FF112233", Name = "area1" };

			string json = new DescriptionSerializer().Serialize(context, series);
			var result = new DescriptionSerializer().Deserialize(context, json);

			var back = Assert.IsType<AreaSeriesDescription>(result.Result);
			Assert.Empty(result.Warnings);
			Assert.Equal("Sales", back.Title);
			Assert.Equal(2.5, back.Thickness);
			Assert.Equal("Value", back.ValueMemberPath);
			Assert.Equal("#FF112233", back.Brush);
			Assert.Equal("area1", back.Name);
			Assert.False(back.IsDirty("MarkerType"));
		}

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
			Assert.Equal("Load();", item.GetContentForPlatform(CodeGenerationTargetPlatforms.Blazor).Content);
			Assert.Null(item.GetContentForPlatform(CodeGenerationTargetPlatforms.Angular));

			var again = CodeGenerationLibrary.FromJson(library.ToJson());
			Assert.Equal(library.ToJson(), again.ToJson());
			Assert.Equal("fetch(\"a\")\nreturn;", again.GetItem("loadData").GetContentForPlatform(CodeGenerationTargetPlatforms.React).Content);
		}

		private const string Schema = "{\"types\": [\"CategoryChart\", \"Legend\"], \"containingModules\": {\"CategoryChart\": [\"CategoryChartModule\"], \"Legend\": [\"LegendModule\", \"ChartsModule\"]}}";

		[Fact]
		public void ValidatorWarnsWithPositionForAMissingModuleAndPassesARightInput()
		{
			var validator = DescriptionJsonValidator.FromJson(Schema);
			string wrong = "{\n  \"modules\": [\"igniteui/CategoryChartModule\"],\n  \"descriptions\": {\"root\": {\"type\": \"CategoryChart\",\n    \"legend\": {\"type\": \"Legend\"}}}\n}";

			var warnings = (JsonDictionaryArray)((JsonDictionaryObject)new JsonDictionaryParser().Parse(validator.Validate(wrong)))["warnings"];
			var warning = (JsonDictionaryObject)Assert.Single(warnings.Items);
			Assert.Equal(4.0, ((JsonDictionaryValue)warning["line"]).Value);
			Assert.Equal(24.0, ((JsonDictionaryValue)warning["column"]).Value);
			Assert.Equal(32.0, ((JsonDictionaryValue)warning["endColumn"]).Value);
			Assert.Contains("LegendModule, ChartsModule", (string)((JsonDictionaryValue)warning["message"]).Value);

			string right = wrong.Replace("\"igniteui/CategoryChartModule\"", "\"CategoryChartModule\", \"ChartsModule\"");
			Assert.Null(validator.Validate(right));
			Assert.Equal(Schema, DescriptionJsonValidator.FromJson(validator.ToJson()).ToJson());
		}

		[Fact]
		public void ValidatorPlacesATypeThatStartsALineOnThatLine()
		{
			var validator = DescriptionJsonValidator.FromJson(Schema);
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
			var obj = (JsonDictionaryObject)parser.Parse("{ zeta: 1, \"alpha\": [true, null, -2.5e1], refs: {\"s\": \"a\\u0041\\\"\"} }");
			Assert.Equal(new[] { "zeta", "alpha", "refs" }, obj.GetKeys());
			Assert.IsType<double>(((JsonDictionaryValue)obj["zeta"]).Value);
			var arr = ((JsonDictionaryArray)obj["alpha"]).Items;
			Assert.Equal(true, ((JsonDictionaryValue)arr[0]).Value);
			Assert.Equal(JsonDictionaryValueType.NullValue, ((JsonDictionaryValue)arr[1]).Type);
			Assert.Equal(-25.0, ((JsonDictionaryValue)arr[2]).Value);
			Assert.Equal("aA\"", ((JsonDictionaryValue)((JsonDictionaryObject)obj["refs"])["s"]).Value);
			Assert.Equal(obj.ToJson(), parser.Parse(obj.ToJson()).ToJson());

			var error = Assert.Throws<FormatException>(() => parser.Parse("{\"a\": 1,\n \"b\" 2}"));
			Assert.Contains("line 2, column 6", error.Message);
			Assert.Throws<FormatException>(() => parser.Parse("{\"a\": bare}"));
			Assert.Throws<FormatException>(() => parser.Parse("[1, 2"));
		}
	}
}
