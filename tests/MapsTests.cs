using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Infragistics.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Maps;
using Infragistics.Portable.Graphics.Media;
using Xunit;
using Win = Infragistics.Win.DataVisualization;

namespace Fensarix.Tests
{
	public class MapsTests : IDisposable
	{
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "maps-tests-" + Guid.NewGuid().ToString("N"));

		public MapsTests()
		{
			Directory.CreateDirectory(_dir);
		}

		public void Dispose()
		{
			try { Directory.Delete(_dir, true); } catch (IOException) { }
		}

		#region Shapefile and dbf writers

		private static void WriteBigEndian(BinaryWriter w, int value)
		{
			w.Write(IPAddress.HostToNetworkOrder(value));
		}

		private static byte[] PointContent(int type, params double[] values)
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			w.Write(type);
			foreach (var v in values)
				w.Write(v);
			return ms.ToArray();
		}

		/// <summary>PolyLine (3) or Polygon (5) content: box, part and point counts, part starts, points.</summary>
		private static byte[] PartsContent(int type, params double[][] parts)
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			var all = parts.SelectMany(p => p).ToArray();
			var xs = all.Where((v, i) => i % 2 == 0).ToArray();
			var ys = all.Where((v, i) => i % 2 == 1).ToArray();
			w.Write(type);
			w.Write(xs.Min()); w.Write(ys.Min()); w.Write(xs.Max()); w.Write(ys.Max());
			w.Write(parts.Length);
			w.Write(xs.Length);
			int start = 0;
			foreach (var part in parts)
			{
				w.Write(start);
				start += part.Length / 2;
			}
			foreach (var v in all)
				w.Write(v);
			return ms.ToArray();
		}

		private static byte[] Shp(int shapeType, double[] box, params byte[][] records)
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			WriteBigEndian(w, 9994);
			for (int i = 0; i < 5; i++) w.Write(0);
			WriteBigEndian(w, (100 + records.Sum(r => 8 + r.Length)) / 2);
			w.Write(1000);
			w.Write(shapeType);
			foreach (var v in box) w.Write(v);
			for (int i = 0; i < 4; i++) w.Write(0.0);
			for (int i = 0; i < records.Length; i++)
			{
				WriteBigEndian(w, i + 1);
				WriteBigEndian(w, records[i].Length / 2);
				w.Write(records[i]);
			}
			return ms.ToArray();
		}

		/// <summary>A version 3 dbf with the given (name, type, length) fields and rows of fixed-width text.</summary>
		private static byte[] Dbf((string Name, char Type, byte Length)[] fields, params string[][] rows)
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			w.Write((byte)3);
			w.Write((byte)124); w.Write((byte)1); w.Write((byte)15);
			w.Write((uint)rows.Length);
			w.Write((ushort)(32 + 32 * fields.Length + 1));
			w.Write((ushort)(1 + fields.Sum(f => f.Length)));
			w.Write(new byte[20]);
			foreach (var f in fields)
			{
				var name = new byte[11];
				Encoding.ASCII.GetBytes(f.Name).CopyTo(name, 0);
				w.Write(name);
				w.Write((byte)f.Type);
				w.Write(new byte[4]);
				w.Write(f.Length);
				w.Write(new byte[15]);
			}
			w.Write((byte)0x0D);
			foreach (var row in rows)
			{
				w.Write((byte)' ');
				for (int i = 0; i < fields.Length; i++)
					w.Write(Encoding.ASCII.GetBytes(row[i].PadLeft(fields[i].Length).Substring(0, fields[i].Length)));
			}
			return ms.ToArray();
		}

		private Uri WriteFile(string name, byte[] bytes)
		{
			string path = Path.Combine(_dir, name);
			File.WriteAllBytes(path, bytes);
			return new Uri(path);
		}

		#endregion

		[Fact]
		public void TriangulationEdgeSetAndCircleTestKeepTheirRules()
		{
			// An edge and its reverse are one edge, so the edge shared by two cavity triangles cancels.
			var edges = new HalfEdgeSet();
			edges.Add(new HalfEdge(1, 2));
			edges.Add(new HalfEdge(2, 3));
			Assert.True(edges.Contains(new HalfEdge(2, 1)));
			Assert.True(edges.Remove(new HalfEdge(3, 2)));
			Assert.Equal(new[] { "1-2" }, edges.Select(e => e.B + "-" + e.E));

			// Circumcircle of (0,0), (2,0), (0,2): centre (1,1), radius sqrt(2).
			var tester = new PointTester();
			tester.Test(1.5, 1.5, 0, 0, 2, 0, 0, 2);
			Assert.True(tester.Inside);
			Assert.False(tester.Complete);
			tester.Test(3, 1, 0, 0, 2, 0, 0, 2);
			Assert.False(tester.Inside);
			Assert.True(tester.Complete);
			tester.Test(2.2, 3, 0, 0, 2, 0, 0, 2);
			Assert.False(tester.Inside);
			Assert.False(tester.Complete);
			// Collinear vertices have no circle: neither flag is set.
			tester.Test(1, 0, 0, 0, 1, 1, 2, 2);
			Assert.False(tester.Inside || tester.Complete);
		}

		private static byte[] Pixel(byte[] image, int x, int y)
		{
			return image.Skip(4 * (y * 256 + x)).Take(4).ToArray();
		}

		[Fact]
		public void HeatTileGeneratorMakesATileFromPointsAndValues()
		{
			var generator = new HeatTileGenerator
			{
				XValues = new[] { -90.0, 90.0 },
				YValues = new[] { 0.0, 0.0 },
				Values = new[] { 10.0, 5.0 },
				BlurRadius = 10,
				MinimumColor = Color.FromArgb(255, 0, 0, 255),
				MaximumColor = Color.FromArgb(255, 255, 0, 0)
			};
			HeatTileImageCreatedEventArgs tile = null;
			int zoomChanges = 0;
			generator.GetTile(0, 0, 0, (s, e) => tile = (HeatTileImageCreatedEventArgs)e, (s, e) => { }, (s, e) => zoomChanges++);

			Assert.NotNull(tile);
			Assert.Equal(1, zoomChanges);
			Assert.Equal(256 * 256 * 4, tile.ImageData.Length);
			Assert.Equal(10.0, tile.GlobalMaximumValue);
			Assert.InRange(tile.GlobalMinimumValue, 0.0, 1.0);
			Assert.Equal(-90.0, tile.GlobalMaximumValueLongitude, 6);

			// The hotter point at x 64 takes the maximum colour, the cooler one at x 192 a blend,
			// and pixels out of reach stay clear. Bytes are A, R, G, B.
			int hotY = Enumerable.Range(120, 16).First(y => Pixel(tile.ImageData, 64, y).SequenceEqual(new byte[] { 255, 255, 0, 0 }));
			var cool = Pixel(tile.ImageData, 192, hotY);
			Assert.InRange(cool[1], 100, 150);
			Assert.InRange(cool[3], 100, 150);
			Assert.Equal(new byte[4], Pixel(tile.ImageData, 0, 0));
			Assert.Equal(new byte[4], Pixel(tile.ImageData, 128, hotY));

			// Explicit bounds replace the measured range for the colours.
			generator.MinimumValue = 0;
			generator.MaximumValue = 20;
			generator.GetTile(0, 0, 0, (s, e) => tile = (HeatTileImageCreatedEventArgs)e, (s, e) => { }, (s, e) => zoomChanges++);
			Assert.Equal(1, zoomChanges);
			Assert.InRange(Pixel(tile.ImageData, 64, hotY)[1], 120, 135);
		}

		[Fact]
		public void HeatTileGeneratorWaitsForPerZoomBoundsBeforeATileOfANewLevel()
		{
			var generator = new HeatTileGenerator
			{
				XValues = new[] { 10.0, 20.0 },
				YValues = new[] { 10.0, 20.0 },
				Values = new[] { 3.0, 6.0 },
				BlurRadius = 5,
				UseGlobalMinMaxAdjustedForZoom = true,
				MinimumColor = Color.FromArgb(255, 0, 0, 0),
				MaximumColor = Color.FromArgb(255, 255, 255, 255)
			};
			var created = new List<string>();
			int zoomChanges = 0;
			generator.GetTile(2, 2, 1, (s, e) => created.Add(e.Z + "/" + e.X + "/" + e.Y), (s, e) => { }, (s, e) => zoomChanges++);
			generator.GetTile(2, 2, 1, (s, e) => created.Add(e.Z + "/" + e.X + "/" + e.Y), (s, e) => { }, (s, e) => zoomChanges++);
			Assert.Equal(new[] { "2/2/1", "2/2/1" }, created);
			// The level becomes current through its bounds calculation, which raises no zoom change.
			Assert.Equal(0, zoomChanges);
		}

		private static string[] Tiles(MapTileSource source, int level, int x, int y)
		{
			return source.GetTileImageSources(level, x, y).Select(u => u.ToString()).ToArray();
		}

		[Fact]
		public void TileSourcesGiveTileAddressesForLevelAndPosition()
		{
			var arcGis = new Win.ArcGISOnlineTileSource { MapServerUri = "http://127.0.0.1:8080/arcgis/MapServer", LevelOfDetail = 14 };
			Assert.Equal(new[] { "http://127.0.0.1:8080/arcgis/MapServer/tile/4/7/5" }, Tiles(arcGis.Implementation, 12, 5, 7));

			var bing = new Win.BingMapsTileSource("http://localhost/{subdomain}/r{quadkey}.png?mkt={culture}", new ObservableCollection<string> { "t0", "t1" }) { CultureName = "de-DE" };
			Assert.Equal(new[] { "http://localhost/t0/r213.png?mkt=de-DE" }, Tiles(bing.Implementation, 11, 3, 5));
			Assert.Equal(new[] { "http://localhost/t1/r1.png?mkt=de-DE" }, Tiles(bing.Implementation, 9, 1, 0));

			var osm = new Win.OpenStreetMapTileSource();
			osm.SetTilePathUrl("http://localhost:8000/osm/{Z}/{X}/{Y}.png");
			Assert.Equal(new[] { "http://localhost:8000/osm/3/4/2.png" }, Tiles(osm.Implementation, 11, 4, 2));

			var custom = new Win.CustomMapTileSource(1 << 20, 1 << 20, 256, 256, 0);
			custom.GetTileImageUri += (s, e) => e.TileImageUri = "http://127.0.0.1/custom/" + e.TileLevel + "-" + e.TilePositionX + "-" + e.TilePositionY;
			Assert.Equal(new[] { "http://127.0.0.1/custom/10-1-2" }, Tiles(custom.Implementation, 10, 1, 2));

			var generated = new Win.TileGeneratorTileSource();
			Assert.Equal(new[] { "tilegen://tile/1/0/1.png" }, Tiles(generated.Implementation, 9, 0, 1));
		}

		[Fact]
		public void TileSourcesSkipTilesTheyCannotAddress()
		{
			var arcGis = new Win.ArcGISOnlineTileSource { MapServerUri = "http://127.0.0.1/MapServer", LevelOfDetail = 3 };
			// Level of detail sizes the image: 2^(lod-1) tiles of 256 pixels.
			Assert.Equal(1024L, arcGis.Implementation.ImageWidth);
			Assert.Empty(Tiles(arcGis.Implementation, 8, 0, 0));

			int invalidations = 0;
			arcGis.Implementation.TileLayerInvalidated += (s, e) => invalidations++;
			arcGis.IsMapPublic = false;
			Assert.Empty(Tiles(arcGis.Implementation, 9, 0, 0));
			arcGis.UserToken = "  secret ";
			Assert.Equal(new[] { "http://127.0.0.1/MapServer/tile/1/0/0?token=secret" }, Tiles(arcGis.Implementation, 9, 0, 0));
			arcGis.MapServerUri = "relative/MapServer";
			Assert.Empty(Tiles(arcGis.Implementation, 9, 0, 0));
			Assert.Equal(3, invalidations);

			var bing = new Win.BingMapsTileSource();
			Assert.Empty(Tiles(bing.Implementation, 12, 1, 1));
			bing.TilePath = "http://localhost/r{quadkey}";
			Assert.Empty(Tiles(bing.Implementation, 8, 0, 0));

			var custom = new Win.CustomMapTileSource(256, 256, 256, 256, 0);
			Assert.Empty(Tiles(custom.Implementation, 9, 0, 0));
			custom.GetTileImageUri += (s, e) => e.TileImageUri = "not/absolute";
			Assert.Throws<UriFormatException>(() => Tiles(custom.Implementation, 9, 0, 0));
		}

		[Fact]
		public void SvgParserBuildsNodesWithPathsShapesStylesAndTransforms()
		{
			const string svg = "<?xml version=\"1.0\"?><svg width=\"100\" height=\"50\" viewBox=\"0 0 100 50\">" +
				"<g id=\"grp\" fill=\"#ff0000\" stroke=\"none\" transform=\"translate(10,20) scale(2)\">" +
				"<path d=\"M 0 0 L 10 0 L 10 10 Z\" stroke-width=\"3\" stroke-linecap=\"round\" fill-opacity=\"0.5\"/>" +
				"<rect width=\"8\" height=\"4\" rx=\"1\" stroke=\"#0000ff\" stroke-dasharray=\"2 1\"/></g>" +
				"<circle cx=\"5\" cy=\"6\" r=\"2\" fill=\"none\"/><text>skipped</text>" +
				"<ellipse cx=\"1\" cy=\"2\" rx=\"3\" ry=\"4\"/><line x1=\"0\" y1=\"0\" x2=\"5\" y2=\"5\" stroke-linejoin=\"bevel\"/></svg>";

			var root = (SVGRoot)SVGParser.Parse(svg);
			Assert.Equal(100, root.Width);
			Assert.Equal(50, root.Height);
			Assert.Equal(new[] { 0.0, 0.0, 100.0, 50.0 }, new[] { root.ViewBox.X, root.ViewBox.Y, root.ViewBox.Width, root.ViewBox.Height });
			Assert.Equal(new[] { SVGNodeType.Group, SVGNodeType.Circle, SVGNodeType.Ellipse, SVGNodeType.Line }, root.Children.Select(c => c.NodeType).ToArray());

			var group = (SVGGroup)root.Children[0];
			Assert.Equal("grp", group.ID);
			// Transforms are listed in reverse of their written order.
			var transforms = ((TransformGroup)group.Transform).Children;
			var scale = Assert.IsType<ScaleTransform>(transforms[0]);
			var translate = Assert.IsType<TranslateTransform>(transforms[1]);
			Assert.Equal(new[] { 2.0, 2.0, 10.0, 20.0 }, new[] { scale.ScaleX, scale.ScaleY, translate.X, translate.Y });

			var path = (SVGPath)group.Children[0];
			var figure = ((PathGeometry)path.Data).Figures.Single();
			Assert.True(figure.IsClosed);
			Assert.Equal(10.0, ((LineSegment)figure.Segments[1]).Point.X);
			Assert.Equal(3, path.StrokeThickness);
			Assert.Equal(PenLineCap.Round, path.StrokeLineCap);
			// The path inherits the group's fill and applies its own fill opacity to it.
			var fill = path.Fill.GetBrush(null);
			Assert.Equal(Color.FromArgb(128, 255, 0, 0), fill.Color);
			Assert.Null(path.Stroke.GetBrush(null));

			var rect = (SVGRect)group.Children[1];
			Assert.Equal(new[] { 8.0, 4.0, 1.0 }, new[] { rect.Width, rect.Height, rect.RX });
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), rect.Stroke.GetBrush(null).Color);
			Assert.Equal(new[] { 2.0, 1.0 }, rect.StrokeDashArray);

			var circle = (SVGCircle)root.Children[1];
			Assert.Equal(new[] { 5.0, 6.0, 2.0, 2.0 }, new[] { circle.CenterX, circle.CenterY, circle.RadiusX, circle.RadiusY });
			Assert.Null(circle.Fill.GetBrush(new Brush { Color = Color.FromArgb(255, 1, 2, 3) }));
			var ellipse = (SVGEllipse)root.Children[2];
			Assert.Equal(new[] { 3.0, 4.0 }, new[] { ellipse.RadiusX, ellipse.RadiusY });
			// With no ancestor brush, an inherited fill takes the brush handed in.
			Assert.Equal(Color.FromArgb(255, 1, 2, 3), ellipse.Fill.GetBrush(new Brush { Color = Color.FromArgb(255, 1, 2, 3) }).Color);
			var line = (SVGLine)root.Children[3];
			Assert.Equal(new[] { 0.0, 0.0, 5.0, 5.0 }, new[] { line.X1, line.Y1, line.X2, line.Y2 });
			Assert.Equal(PenLineJoin.Bevel, line.StrokeLineJoin);

			Assert.Null(SVGParser.Parse("<html></html>"));
		}
	}
}
