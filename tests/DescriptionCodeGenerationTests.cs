using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Description;
using Xunit;

namespace Fensarix.Tests
{
	public class DescriptionCodeGenerationTests
	{
		[Theory]
		[InlineData(CodeGenerationTargetPlatforms.React, "chart.titleTextColor = \"rgba(255, 128, 0, 1)\";")]
		[InlineData(CodeGenerationTargetPlatforms.Blazor, "chart.TitleTextColor = \"#FFFF8000\";")]
		public void CodeBehindQuotesABrushValue(CodeGenerationTargetPlatforms platform, string property)
		{
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(platform, new CodeGenerationRendererOptions { ForceCodeBehind = true }, owner);
				CategoryChartDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"CategoryChart\", \"name\": \"chart\", \"titleTextColor\": \"#FFFF8000\"}}}");
				Assert.Contains(property, renderer.EmitCode(new CodeGenerationFolderTemplate()).GetContentForKey("root"));
			}
		}

		[Fact]
		public void WpfMarkupNestsADottedPropertyName()
		{
			using (var owner = new Control())
			{
				var renderer = new CodeGeneratingComponentRenderer(CodeGenerationTargetPlatforms.WPF, new CodeGenerationRendererOptions(), owner);
				DataChartCoreDescriptionModule.Register(renderer.Context);
				NumericYAxisDescriptionModule.Register(renderer.Context);
				renderer.LoadCodeJson("{\"descriptions\": {\"root\": {\"type\": \"DataChart\", \"name\": \"chart\","
					+ " \"axes\": [{\"type\": \"NumericYAxis\", \"name\": \"yAxis\", \"titleAngle\": 90, \"titleTextColor\": \"#FFFF0000\"}]}}}");
				string root = renderer.EmitCode(new CodeGenerationFolderTemplate()).GetContentForKey("root");
				Assert.Contains("<ig:NumericYAxis.TitleSettings>\n                <ig:TitleSettings\n                Angle=\"90\"\n                Foreground=\"#FFFF0000\">", root.Replace("\r\n", "\n"));
			}
		}

		[Fact]
		public void LibraryReadsAMisspeltItemTypeAsUnknown()
		{
			var library = CodeGenerationLibrary.FromJson("{\"items\": [{\"name\": \"onClick\", \"type\": \"EventHandlr\"}]}");
			Assert.Equal(CodeGenerationLibraryItemType.Unknown, library.GetItem("onClick").Type);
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
				renderer.EmitCode(template);
				renderer.EmitCode(template);
			}

			Assert.Equal(new[] { "src/App.tsx", "src/energy.ts" }, template.GetFilePaths());
			Assert.Contains("export const energy = [];", template.GetFileOuutput("src/energy.ts"));
			var copy = new CodeGenerationFolderTemplate();
			copy.LoadTemplateFromJson(template.SaveTemplateToJson());
			Assert.Equal(new[] { "src/App.tsx" }, copy.GetFilePaths());
		}

		[Fact]
		public void FolderTemplateSkipsOnlyFoldersNamedLikeBuildFolders()
		{
			string dir = Path.Combine(Path.GetTempPath(), "objects" + Guid.NewGuid().ToString("N"));
			try
			{
				Directory.CreateDirectory(Path.Combine(dir, "bindings"));
				Directory.CreateDirectory(Path.Combine(dir, "obj"));
				File.WriteAllText(Path.Combine(dir, "bindings", "a.ts"), "a");
				File.WriteAllText(Path.Combine(dir, "obj", "b.ts"), "b");

				var template = new CodeGenerationFolderTemplate();
				template.LoadTemplate(dir);
				Assert.Equal(new[] { Path.Combine("bindings", "a.ts") }, template.GetFilePaths());
			}
			finally
			{
				if (Directory.Exists(dir)) Directory.Delete(dir, true);
			}
		}
	}
}
