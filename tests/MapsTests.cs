/*
 * Tests the map data parts: shapefile and dBASE import through a converter and a lower-level
 * reader, file downloads, ITF mesh files, Delaunay triangulation, heat map tiles, tile addresses
 * for several tile sources, and SVG parsing. Byte-level helpers build shapefiles and dbf tables in
 * memory, and WriteFile stores them in a directory that each test instance creates in its
 * constructor and deletes in Dispose. Converters import on another thread, so tests wait on events
 * or counters with timeouts before reading results. The class runs in a collection with
 * parallelization disabled, and OnShownForm keeps a form's message loop alive on its own STA
 * thread while an import runs.
 */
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
	/// <summary>
	/// Downloads finish through Platform.RunOnUIThread, which hands the work to the first open
	/// form; a form that a test of another class opens meanwhile on its own thread would get it,
	/// so these tests run alone.
	/// </summary>
	[CollectionDefinition("Maps downloads", DisableParallelization = true)]
	public class MapsDownloadsCollection
	{
	}

	/// <summary>
	/// xUnit creates a new instance for every test, so each test gets its own temporary directory
	/// from the field initializer and constructor and loses it in Dispose.
	/// </summary>
	[Collection("Maps downloads")]
	public class MapsTests : IDisposable
	{
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "maps-tests-" + Guid.NewGuid().ToString("N"));

		public MapsTests()
		{
			Directory.CreateDirectory(_dir);
		}

		public void Dispose()
		{
			// A delete that fails with IOException, for instance on a file still open, is ignored
			// so that cleanup cannot fail a test that passed.
			try { Directory.Delete(_dir, true); } catch (IOException) { }
		}

		#region Shapefile and dbf writers

		/// <summary>
		/// Shapefiles store the file code, the file length and the record headers big-endian, while
		/// BinaryWriter writes little-endian; HostToNetworkOrder swaps the bytes on a little-endian
		/// host.
		/// </summary>
		private static void WriteBigEndian(BinaryWriter w, int value)
		{
			w.Write(IPAddress.HostToNetworkOrder(value));
		}

		/// <summary>
		/// Record content is a little-endian type code followed by the given doubles; e.g. (1, 10,
		/// 20) makes 4 + 2 * 8 = 20 bytes.
		/// </summary>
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
			// Each part is a flat x, y, x, y list; flattening all parts and splitting even and odd
			// indexes gives every x and every y for the bounding box and the point count.
			var all = parts.SelectMany(p => p).ToArray();
			var xs = all.Where((v, i) => i % 2 == 0).ToArray();
			var ys = all.Where((v, i) => i % 2 == 1).ToArray();
			w.Write(type);
			// Box order is minimum x, minimum y, maximum x, maximum y.
			w.Write(xs.Min()); w.Write(ys.Min()); w.Write(xs.Max()); w.Write(ys.Max());
			w.Write(parts.Length);
			w.Write(xs.Length);
			// Part starts are point indexes, not byte offsets: parts of 3 and 2 points give starts
			// 0 and 3. The counts follow the 4-byte type and the 32-byte box, so the point count
			// sits at byte 40, which the malformed-input test overwrites.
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
			// The length counts 16-bit words over the 100-byte header plus each record's 8-byte
			// header and content; one 20-byte point record gives (100 + 28) / 2 = 64.
			WriteBigEndian(w, (100 + records.Sum(r => 8 + r.Length)) / 2);
			// The version and every later header field are little-endian, unlike the first seven
			// integers.
			w.Write(1000);
			w.Write(shapeType);
			foreach (var v in box) w.Write(v);
			// The Z and M ranges are written as zeros.
			for (int i = 0; i < 4; i++) w.Write(0.0);
			for (int i = 0; i < records.Length; i++)
			{
				// Record numbers start at 1, and the content length is again counted in 16-bit
				// words, e.g. 10 for a 20-byte point.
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
			// The first byte is the version that the reader checks.
			w.Write((byte)3);
			w.Write((byte)124); w.Write((byte)1); w.Write((byte)15);
			w.Write((uint)rows.Length);
			// The header length covers the 32-byte table header, 32 bytes per field descriptor and
			// the 0x0D terminator; four fields give 161.
			w.Write((ushort)(32 + 32 * fields.Length + 1));
			// The record length is one deletion-flag byte plus every field width; the fields of
			// the first import test give 1 + 10 + 8 + 10 + 8 = 37.
			w.Write((ushort)(1 + fields.Sum(f => f.Length)));
			w.Write(new byte[20]);
			foreach (var f in fields)
			{
				// The name is zero-padded to 11 bytes; a name longer than 11 ASCII bytes makes
				// CopyTo throw.
				var name = new byte[11];
				Encoding.ASCII.GetBytes(f.Name).CopyTo(name, 0);
				w.Write(name);
				w.Write((byte)f.Type);
				w.Write(new byte[4]);
				w.Write(f.Length);
				// Name, type, four reserved bytes, width and fifteen zero bytes make the 32-byte
				// descriptor: 11 + 1 + 4 + 1 + 15.
				w.Write(new byte[15]);
			}
			w.Write((byte)0x0D);
			foreach (var row in rows)
			{
				// A space in the flag byte marks the row as not deleted.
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
			// The absolute path becomes a file Uri, the form in which the converters and the
			// downloader take their input.
			return new Uri(path);
		}

		#endregion

		[Fact]
		public void ShapefileConverterReadsShapesFieldsHeaderAndWorldRect()
		{
			// The header box spans -1 to 31 in x and -2 to 32 in y, wider than the shapes, so
			// WorldRect and the computed bounds can be told apart.
			var shp = Shp(5, new[] { -1.0, -2.0, 31.0, 32.0 },
				PointContent(1, 10, 20),
				PartsContent(3, new double[] { 0, 0, 5, 5, 10, 0 }, new double[] { 20, 20, 30, 30 }),
				PartsContent(5, new double[] { 0, 0, 0, 10, 10, 10, 10, 0, 0, 0 }));
			var fields = new[] { ("NAME", 'C', (byte)10), ("POP", 'N', (byte)8), ("AREA", 'F', (byte)10), ("FOUNDED", 'D', (byte)8) };
			var dbf = Dbf(fields,
				new[] { "Alpha".PadRight(10), "120", "12.5000", "20200115" },
				new[] { "Beta".PadRight(10), "-3", "0.2500", "19991231" },
				new[] { "Gamma".PadRight(10), "", "", "" });

			var converter = new Win.ShapefileConverter();
			int calls = 0, changes = 0;
			// Each handler runs once for the import and once for each record.
			converter.ImportCompleted += (s, e) => Interlocked.Increment(ref calls);
			converter.ImportCompleted += (s, e) => Interlocked.Increment(ref calls);
			converter.CollectionChanged += (s, e) => Interlocked.Increment(ref changes);
			converter.CollectionChanged += (s, e) => Interlocked.Increment(ref changes);
			converter.ShapefileSource = WriteFile("map.shp", shp);
			converter.DatabaseSource = WriteFile("map.dbf", dbf);
			// ImportCompleted arrives from the import's own thread, hence the interlocked counters
			// and the wait until both handlers have run.
			Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref calls) == 2, TimeSpan.FromSeconds(10)));
			// Two handlers and three records give 6 changes, while the single import gives 2
			// calls.
			Assert.Equal(6, Volatile.Read(ref changes));

			// The converter's ShapeType comes from the header type 5, Polygon, even though the
			// records include a point and a polyline.
			Assert.Equal(Win.ShapeType.Polygon, converter.ShapeType);
			Assert.Equal(new[] { "NAME:Character:10", "POP:Number:8", "AREA:FloatingPoint:10", "FOUNDED:Date:8" },
				converter.ShapeHeader.dbfBaseFields.Select(f => f.Name + ":" + f.Type + ":" + f.Length));
			var world = converter.WorldRect;
			// WorldRect keeps the header box as origin and size: width 31 - (-1) = 32, height 32 -
			// (-2) = 34.
			Assert.Equal(new[] { -1.0, -2.0, 32.0, 34.0 }, new[] { world.X, world.Y, world.Width, world.Height });

			Assert.Equal(3, converter.Count);
			Assert.Equal(new[] { Win.ShapeType.Point, Win.ShapeType.PolyLine, Win.ShapeType.Polygon }, converter.Select(r => r.ShapeType).ToArray());
			Assert.Equal(new[] { "10,20" }, converter[0].Points.SelectMany(p => p).Select(p => p.X + "," + p.Y));
			// A point record is bounded by its point, with zero size.
			var pointBounds = converter[0].Bounds;
			Assert.Equal(new[] { 10.0, 20.0, 0.0, 0.0 }, new[] { pointBounds.X, pointBounds.Y, pointBounds.Width, pointBounds.Height });
			Assert.Equal(new[] { 3, 2 }, converter[1].Points.Select(p => p.Count));
			// A polygon part drops its first point.
			Assert.Equal(new[] { "0,10", "10,10", "10,0", "0,0" }, converter[2].Points[0].Select(p => p.X + "," + p.Y));

			var first = converter[0];
			Assert.Equal("Alpha", first.GetFieldValue("NAME"));
			Assert.Equal(120.0, first.GetFieldValue("POP"));
			// The field type decides the value type: N gives double, F gives float, D parses
			// yyyyMMdd text into a DateTime, and C gives the text without its padding.
			Assert.Equal(12.5f, first.GetFieldValue("AREA"));
			Assert.Equal(new DateTime(2020, 1, 15), first.GetFieldValue("FOUNDED"));
			Assert.Equal(new[] { "string", "double", "float", "date" }, first.FieldsTypes);
			Assert.Equal(-3.0, converter[1].GetFieldValue("POP"));
			// Blank numbers and dates do not parse and are left out of the values.
			Assert.Equal(new[] { "NAME" }, converter[2].Fields.Keys);
			// Blank values are dropped from Fields, yet FieldsNames still lists all four fields.
			Assert.Equal(4, converter[2].FieldsNames.Count);

			// The computed bounds cover the shapes, not the header box.
			var computed = converter.Implementation.ComputedWorldRect;
			// The shapes reach from the origin corners to the polyline's (30, 30), so the computed
			// box is 0, 0, 30, 30 against the header's -1 to 31.
			Assert.Equal(new[] { 0.0, 0.0, 30.0, 30.0 }, new[] { computed.X, computed.Y, computed.Width, computed.Height });

			// Records added or inserted through the converter are listed once, where they were put.
			var added = new Win.ShapefileRecord();
			var inserted = new Win.ShapefileRecord();
			// After Add the new record sits at index 3; Insert at 1 then shifts it to 4. Calls
			// stays at 2, since these changes raise no ImportCompleted.
			converter.Add(added);
			converter.Insert(1, inserted);
			Assert.Equal(5, converter.Count);
			Assert.Same(inserted, converter[1]);
			Assert.Same(added, converter[4]);
			Assert.Equal(2, Volatile.Read(ref calls));
			// A record removed and added back is the same object that was added.
			converter.Remove(added);
			converter.Add(added);
			Assert.Same(added, converter[4]);
		}

		[Fact]
		public void ShapefileConverterReadsTheNewHeaderWhenTheSourceChanges()
		{
			var converter = new Win.ShapefileConverter();
			// AutoResetEvent resets after each successful wait, so the second wait returns only
			// once the import for the new source completes.
			var done = new AutoResetEvent(false);
			converter.ImportCompleted += (s, e) => done.Set();
			// Type 11 is PointZ; the content carries x 1 and y 2, then 300 and 7 for Z and M.
			converter.ShapefileSource = WriteFile("point.shp", Shp(11, new[] { 1.0, 2.0, 1.0, 2.0 }, PointContent(11, 1, 2, 300, 7)));
			converter.DatabaseSource = WriteFile("map.dbf", Dbf(new[] { ("NAME", 'C', (byte)4) }, new[] { "a" }));
			Assert.True(done.WaitOne(TimeSpan.FromSeconds(10)));
			Assert.Equal(Win.ShapeType.PointZ, converter.ShapeType);
			Assert.Equal(new[] { "1,2" }, converter[0].Points.SelectMany(p => p).Select(p => p.X + "," + p.Y));

			// Only the shapefile changes; the dbf source set earlier stays, and the import runs
			// again with it.
			converter.ShapefileSource = WriteFile("line.shp", Shp(3, new[] { 0.0, 0.0, 10.0, 5.0 }, PartsContent(3, new double[] { 0, 0, 10, 5 })));
			Assert.True(done.WaitOne(TimeSpan.FromSeconds(10)));
			Assert.Equal(Win.ShapeType.PolyLine, converter.ShapeType);
			var world = converter.WorldRect;
			Assert.Equal(new[] { 0.0, 0.0, 10.0, 5.0 }, new[] { world.X, world.Y, world.Width, world.Height });
			// The new import replaces the records of the earlier one.
			Assert.Equal(new[] { Win.ShapeType.PolyLine }, converter.Select(r => r.ShapeType).ToArray());
		}

		[Fact]
		public void ShapefileReaderRejectsMalformedInputAndKeepsItsRecordLayout()
		{
			var dbfFields = new[] { ("NAME", 'C', (byte)4) };

			// A wrong file code stops at the header.
			var badCode = Shp(1, new double[4], PointContent(1, 1, 2));
			// Zeroing the last byte of the big-endian 9994 turns the file code into 9984.
			badCode[3] = 0;
			var ex = Assert.Throws<Exception>(() => ShapeFileUtil.ReadHeader(Reader(badCode), null));
			Assert.Equal("Corrupt Shp file - incorrect file code", ex.Message);

			// A dbf that is not version 3 is refused.
			var badDbf = Dbf(dbfFields, new[] { "a" });
			badDbf[0] = 4;
			// This shapefile has a header but no records, so only the dbf check can fail.
			ex = Assert.Throws<Exception>(() => ShapeFileUtil.ReadHeader(Reader(Shp(1, new double[4])), Reader(badDbf)));
			Assert.Equal("Corrupt Dbf file - wrong version number", ex.Message);

			// Null and multipoint shapes have no reader.
			foreach (var type in new[] { 0, 8 })
			{
				// Each record declares type 0 or 8 while the header says 1, and reading fails on
				// the record's own type.
				var shp = Reader(Shp(1, new double[4], PointContent(type, 1, 2)));
				var header = ShapeFileUtil.ReadHeader(shp, null);
				ex = Assert.Throws<Exception>(() => ShapeFileUtil.ReadShape(header, shp, null));
				Assert.StartsWith("Corrupt Shp file - failed to read", ex.Message);
			}

			// Part and point counts larger than what is left of the file are refused before reading.
			var tooMany = PartsContent(3, new double[] { 0, 0, 1, 1 });
			// Offset 4 + 32 + 4 = 40 is the point count; 1000 points would need 16000 bytes, while
			// the whole record holds 80.
			BitConverter.GetBytes(1000).CopyTo(tooMany, 4 + 32 + 4);
			var longShp = Reader(Shp(3, new double[4], tooMany));
			var longHeader = ShapeFileUtil.ReadHeader(longShp, null);
			ex = Assert.Throws<Exception>(() => ShapeFileUtil.ReadShape(longHeader, longShp, null));
			Assert.Equal("Corrupt Shp file - part or point count exceeds file length", ex.Message);

			// Logical and binary integer fields are read, and an unset logical stays out of Fields.
			var logical = Dbf(new[] { ("OK", 'L', (byte)1), ("NO", 'L', (byte)1), ("N", 'I', (byte)4) }, new[] { "T", "?", "\u0005\0\0\0" });
			var pointShp = Reader(Shp(1, new double[4], PointContent(1, 1, 2)));
			var logicalDbf = Reader(logical);
			var logicalRecord = ShapeFileUtil.ReadShape(ShapeFileUtil.ReadHeader(pointShp, logicalDbf), pointShp, logicalDbf);
			Assert.Equal(new[] { "bool", "bool", "int" }, logicalRecord.FieldsTypes);
			Assert.Equal(new object[] { true, 5 }, logicalRecord.Fields.Values);

			// A memo field stops the record.
			pointShp = Reader(Shp(1, new double[4], PointContent(1, 1, 2)));
			var memoDbf = Reader(Dbf(new[] { ("NOTE", 'M', (byte)10) }, new[] { "1" }));
			var memoHeader = ShapeFileUtil.ReadHeader(pointShp, memoDbf);
			// The memo field is refused when the record is read, not when the header is.
			ex = Assert.Throws<Exception>(() => ShapeFileUtil.ReadShape(memoHeader, pointShp, memoDbf));
			Assert.Equal("Unrecognized field type: Memo", ex.Message);

			// PointZ records hold X and Y ahead of Z and M.
			var zShp = Reader(Shp(11, new double[4], PointContent(11, 1, 2, 300, 7)));
			var zHeader = ShapeFileUtil.ReadHeader(zShp, null);
			var zRecord = ShapeFileUtil.ReadShape(zHeader, zShp, null);
			Assert.Equal(ShapeType.PointZ, zRecord.ShapeType);
			Assert.Equal(1.0, zRecord.Points[0][0].X);
			Assert.Equal(2.0, zRecord.Points[0][0].Y);
		}

		[Fact]
		public void ShapefileImportFailuresEndInImportCompletedWithTheError()
		{
			var point = Shp(1, new double[4], PointContent(1, 1, 2));
			// Cloned so that the valid point file stays usable for the missing-dbf case below.
			var badCode = (byte[])point.Clone();
			badCode[3] = 0;
			var dbf = WriteFile("only.dbf", Dbf(new[] { ("NAME", 'C', (byte)4) }, new[] { "a" }));
			Func<Uri, Uri, Exception> import = (shp, database) =>
			{
				var converter = new Win.ShapefileConverter();
				Exception error = null;
				// Each import uses a new converter and a new event, and it must end with no
				// records loaded.
				var done = new ManualResetEventSlim();
				converter.ImportCompleted += (s, e) => { error = e.Error; done.Set(); };
				converter.ShapefileSource = shp;
				converter.DatabaseSource = database;
				Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
				Assert.Empty(converter);
				return error;
			};

			// With a form shown the import ends on the form's thread; with none, on the download's.
			OnShownForm(() => Assert.Equal("Corrupt Shp file - incorrect file code", import(WriteFile("bad.shp", badCode), dbf).Message));
			// The first run goes through OnShownForm while a form is open, this one with no form,
			// and both must deliver the same header error.
			Assert.Equal("Corrupt Shp file - incorrect file code", import(WriteFile("bad.shp", badCode), dbf).Message);
			// A missing file on either side ends the import with the downloader's "BAD RESPONSE"
			// error, delivered through ImportCompleted rather than thrown to the caller.
			Assert.Equal("BAD RESPONSE", import(WriteFile("only.shp", point), new Uri(Path.Combine(_dir, "missing.dbf"))).Message);
			Assert.Equal("BAD RESPONSE", import(new Uri(Path.Combine(_dir, "missing.shp")), dbf).Message);
		}

		/// <summary>
		/// Runs work while a form is shown on a thread of its own, so downloads finish on that
		/// form's thread.
		/// </summary>
		private static void OnShownForm(Action work)
		{
			// The form is built here but runs its message loop on a new STA thread, which then
			// owns it.
			var form = new System.Windows.Forms.Form();
			var shown = new ManualResetEventSlim();
			form.Shown += (s, e) => shown.Set();
			var thread = new Thread(() => System.Windows.Forms.Application.Run(form));
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// Work starts only after Shown, so the form is open and its message loop running when
			// the import completes.
			Assert.True(shown.Wait(TimeSpan.FromSeconds(10)));
			try
			{
				work();
			}
			finally
			{
				// The form belongs to the other thread, so Close is marshalled there with Invoke;
				// closing the main form ends Application.Run and lets Join return.
				form.Invoke((Action)form.Close);
				thread.Join();
			}
		}

		private static BinaryReader Reader(byte[] bytes)
		{
			// Each call wraps its own MemoryStream, so readers over the same bytes keep separate
			// positions.
			return new BinaryReader(new MemoryStream(bytes));
		}

		[Fact]
		public void BinaryFileDownloaderHandsOverTheBytesOrTheError()
		{
			string content = null, error = null;
			var done = new ManualResetEventSlim();
			Infragistics.BinaryFileDownloader.DownloadFile(WriteFile("data.bin", new byte[] { 0, 200, 65 }).ToString(), c => { content = c; done.Set(); }, e => { error = e; done.Set(); });
			Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
			// Each byte becomes one char of the same value: 0, 200 (U+00C8) and 65 ('A').
			Assert.Equal("\u0000\u00c8A", content);
			Assert.Null(error);

			// The event and the content are reset so that the second result cannot be mistaken for
			// the first.
			done.Reset();
			content = null;
			Infragistics.BinaryFileDownloader.DownloadFile(new Uri(Path.Combine(_dir, "none.bin")).ToString(), c => { content = c; done.Set(); }, e => { error = e; done.Set(); });
			Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
			Assert.Null(content);
			// A missing file calls only the error callback, with "BAD RESPONSE".
			Assert.Equal("BAD RESPONSE", error);
		}

		[Fact]
		public void ItfConverterLoadsAnItfFileAndTriangulationSourceWritesItBack()
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			// A five-byte ASCII tag and four 32-bit integers come before a ten-byte text, which
			// makes a 31-byte header ahead of the point records.
			w.Write(Encoding.ASCII.GetBytes("tin01"));
			w.Write(4); w.Write(2); w.Write(31); w.Write(10);
			w.Write(Encoding.ASCII.GetBytes("LOCAL_CS[]"));
			double[][] points = { new[] { 0.0, 0.0 }, new[] { 10.0, 0.0 }, new[] { 10.0, 5.0 }, new[] { 0.0, 5.0 } };
			for (int i = 0; i < points.Length; i++)
			{
				// Each point is two doubles and a float value, 20 bytes, and the values are 0,
				// 1.5, 3 and 4.5.
				w.Write(points[i][0]); w.Write(points[i][1]); w.Write(1.5f * i);
			}
			// Two triangles as index triples that share the edge from point 0 to point 2.
			foreach (var v in new[] { 0, 1, 2, 0, 2, 3 })
				w.Write(v);
			byte[] file = ms.ToArray();

			var converter = new Win.ItfConverter();
			var done = new ManualResetEventSlim();
			Exception error = null;
			converter.ImportCompleted += (s, e) => { error = e.Error; done.Set(); };
			converter.Source = WriteFile("mesh.itf", file);
			Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
			Assert.Null(error);

			var source = converter.TriangulationSource;
			Assert.Equal(new[] { "0,0:0", "10,0:1.5", "10,5:3", "0,5:4.5" }, source.Points.Select(p => p.Point.X + "," + p.Point.Y + ":" + p.Value));
			Assert.Equal(new[] { "0 1 2", "0 2 3" }, source.Triangles.Select(t => t.V1 + " " + t.V2 + " " + t.V3));

			var saved = new MemoryStream();
			source.SaveItf(saved);
			// SaveItf must reproduce the file byte for byte, and so must a source loaded directly
			// with LoadItf.
			Assert.Equal(file, saved.ToArray());
			Assert.Equal(file, SaveAgain(Win.TriangulationSource.LoadItf(Reader(file))));

			// A failed download or a truncated file reports completion with the error and keeps
			// the loaded source.
			done.Reset();
			converter.Source = new Uri(Path.Combine(_dir, "missing.itf"));
			Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
			Assert.Equal("BAD RESPONSE", error.Message);
			Assert.Same(source, converter.TriangulationSource);
			done.Reset();
			// 60 bytes hold the 31-byte header, one 20-byte point and 9 bytes of the next, so
			// reading stops inside the second point with EndOfStreamException.
			converter.Source = WriteFile("cut.itf", file.Take(60).ToArray());
			Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
			Assert.IsType<EndOfStreamException>(error);
			Assert.Same(source, converter.TriangulationSource);
		}

		private static byte[] SaveAgain(Win.TriangulationSource source)
		{
			var stream = new MemoryStream();
			source.SaveItf(stream);
			return stream.ToArray();
		}

		[Fact]
		public void TriangulationSourceCreateBuildsADelaunayTriangulation()
		{
			// A fixed seed keeps the point set, and with it the triangles, the same on every run.
			var random = new Random(7);
			var xy = new List<double[]> { new[] { 0.0, 0.0 }, new[] { 100.0, 0.0 }, new[] { 100.0, 100.0 }, new[] { 0.0, 100.0 } };
			// Interior points stay within 1 to 99, inside the square of the four corners, so the
			// corners alone form the hull.
			for (int i = 0; i < 40; i++)
				xy.Add(new[] { 1 + random.NextDouble() * 98, 1 + random.NextDouble() * 98 });

			// Point values come from the index, so point 7 has value 7.
			var source = Win.TriangulationSource.Create(xy.Count, i => new Win.Point(xy[i][0], xy[i][1]), i => i);
			Assert.Equal(xy.Count, source.Points.Count);
			Assert.Equal(7f, source.Points[7].Value);
			// A record added to the points stays there on the next read.
			source.Points.Add(new Win.TriangulationSourcePointRecord());
			Assert.Equal(xy.Count + 1, source.Points.Count);

			// With 4 hull points, a triangulation of n points has 2n - 2 - 4 triangles.
			var triangles = source.Triangles;
			// 44 points give 2 * 44 - 6 = 82 triangles.
			Assert.Equal(2 * xy.Count - 6, triangles.Count);
			// Every input point, corners included, is a vertex of some triangle.
			Assert.Equal(xy.Count, triangles.SelectMany(t => new[] { t.V1, t.V2, t.V3 }).Distinct().Count());
			foreach (var t in triangles)
			{
				double[] a = xy[t.V1], b = xy[t.V2], c = xy[t.V3];
				// d is twice the signed area of the triangle; ux, uy is the circumcentre and r2
				// the squared radius.
				double d = 2 * (a[0] * (b[1] - c[1]) + b[0] * (c[1] - a[1]) + c[0] * (a[1] - b[1]));
				double ux = ((a[0] * a[0] + a[1] * a[1]) * (b[1] - c[1]) + (b[0] * b[0] + b[1] * b[1]) * (c[1] - a[1]) + (c[0] * c[0] + c[1] * c[1]) * (a[1] - b[1])) / d;
				double uy = ((a[0] * a[0] + a[1] * a[1]) * (c[0] - b[0]) + (b[0] * b[0] + b[1] * b[1]) * (a[0] - c[0]) + (c[0] * c[0] + c[1] * c[1]) * (b[0] - a[0])) / d;
				// The relative tolerance of 1e-9 below lets points on the circle pass; the four
				// corners of the square all lie on one circle, so any triangle made from them has
				// the fourth corner on its circle.
				double r2 = (a[0] - ux) * (a[0] - ux) + (a[1] - uy) * (a[1] - uy);
				// Delaunay: no point lies inside the circumcircle of any triangle.
				Assert.DoesNotContain(xy, p => (p[0] - ux) * (p[0] - ux) + (p[1] - uy) * (p[1] - uy) < r2 * (1 - 1e-9));
			}

			// Duplicates and NaN are dropped; under three distinct points there is no triangle.
			double[] few = { 1, 1, double.NaN, 2 };
			var untriangulated = Win.TriangulationSource.Create(4, i => new Win.Point(few[i], 5), i => 0);
			// Offset 9 in the saved bytes, read below, lies past the five-byte tag and the first
			// integer, so it reads the second header integer.
			Assert.Null(untriangulated.Triangles);
			// It is saved with no triangles.
			Assert.Equal(0, BitConverter.ToInt32(SaveAgain(untriangulated), 9));
		}

		[Fact]
		public void TriangulatorSplitsLargeInputsIntoStepsWithTheSameResult()
		{
			// Above 3000 points the work runs in twenty steps, each raising the status by 5.
			var random = new Random(3);
			// 3200 is above the 3000 threshold, so TriangulateAsync takes the stepped path.
			int count = 3200;
			var xs = Enumerable.Range(0, count).Select(i => random.NextDouble() * 1000).ToArray();
			var ys = Enumerable.Range(0, count).Select(i => random.NextDouble() * 1000).ToArray();

			var stepped = new Triangulator(count, xs, ys);
			var statuses = new List<int>();
			var done = new ManualResetEventSlim();
			stepped.TriangulationStatusChanged += (s, e) =>
			{
				// Status events can come from another thread, so the list is locked, and the wait
				// ends on status 100.
				lock (statuses) statuses.Add(e.CurrentStatus);
				if (e.CurrentStatus == 100) done.Set();
			};
			stepped.TriangulateAsync();
			Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
			// Twenty steps report 0, 5, … 95, then a final 100, for 21 entries.
			Assert.Equal(Enumerable.Range(0, 20).Select(i => i * 5).Concat(new[] { 100 }), statuses);

			var whole = new Triangulator(count, xs, ys);
			whole.Triangulate();
			// Vertex order within a triangle and triangle order within the list may differ, so
			// each triangle is keyed by its sorted vertices and the keys are sorted.
			Func<List<Triangle>, string[]> keys = list => list.Select(t => string.Join(" ", new[] { t.V1, t.V2, t.V3 }.OrderBy(v => v))).OrderBy(k => k).ToArray();
			Assert.Equal(keys(whole.GetResult()), keys(stepped.GetResult()));
			// With h hull points there are 2n - 2 - h triangles, so this range allows a hull of 3
			// to 98 points for n = 3200.
			Assert.InRange(stepped.GetResult().Count, 2 * count - 100, 2 * count - 5);
		}

		[Fact]
		public void TriangulationEdgeSetAndCircleTestKeepTheirRules()
		{
			// An edge and its reverse are one edge, so the edge shared by two cavity triangles cancels.
			var edges = new HalfEdgeSet();
			edges.Add(new HalfEdge(1, 2));
			edges.Add(new HalfEdge(2, 3));
			Assert.True(edges.Contains(new HalfEdge(2, 1)));
			Assert.True(edges.Remove(new HalfEdge(3, 2)));
			// Of the two edges added, only the first remains, in the direction it was added.
			Assert.Equal(new[] { "1-2" }, edges.Select(e => e.B + "-" + e.E));

			// Circumcircle of (0,0), (2,0), (0,2): centre (1,1), radius sqrt(2).
			var tester = new PointTester();
			// The tested point comes first, then the three vertices; (1.5, 1.5) is about 0.71 from
			// the centre, inside the radius of about 1.41.
			tester.Test(1.5, 1.5, 0, 0, 2, 0, 0, 2);
			Assert.True(tester.Inside);
			Assert.False(tester.Complete);
			// (3, 1) is 2 from the centre, so it is outside, and it also lies right of the
			// circle's rightmost x, 1 + 1.41 ≈ 2.41; this is the case that sets Complete.
			tester.Test(3, 1, 0, 0, 2, 0, 0, 2);
			Assert.False(tester.Inside);
			Assert.True(tester.Complete);
			// (2.2, 3) is about 2.33 from the centre, so it is outside, but its x of 2.2 is left
			// of 2.41, and Complete stays false.
			tester.Test(2.2, 3, 0, 0, 2, 0, 0, 2);
			Assert.False(tester.Inside);
			Assert.False(tester.Complete);
			// Collinear vertices have no circle: neither flag is set.
			tester.Test(1, 0, 0, 0, 1, 1, 2, 2);
			Assert.False(tester.Inside || tester.Complete);
		}

		private static byte[] Pixel(byte[] image, int x, int y)
		{
			// A tile is 256 pixels wide with four bytes per pixel in rows, so (64, 120) starts at
			// byte 4 * (120 * 256 + 64) = 123136.
			return image.Skip(4 * (y * 256 + x)).Take(4).ToArray();
		}

		[Fact]
		public void HeatTileGeneratorMakesATileFromPointsAndValues()
		{
			// At level 0, longitudes -90 and 90 map to pixel x 64 and 192, e.g. (-90 + 180) / 360
			// * 256 = 64.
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
			// The first tile raises one zoom change; the later tiles at the same level add none.
			Assert.Equal(1, zoomChanges);
			Assert.Equal(256 * 256 * 4, tile.ImageData.Length);
			Assert.Equal(10.0, tile.GlobalMaximumValue);
			Assert.InRange(tile.GlobalMinimumValue, 0.0, 1.0);
			// The longitude of the maximum is the hotter point's -90, compared to six decimal
			// places.
			Assert.Equal(-90.0, tile.GlobalMaximumValueLongitude, 6);

			// The hotter point at x 64 takes the maximum colour, the cooler one at x 192 a blend,
			// and pixels out of reach stay clear. Bytes are A, R, G, B.
			int hotY = Enumerable.Range(120, 16).First(y => Pixel(tile.ImageData, 64, y).SequenceEqual(new byte[] { 255, 255, 0, 0 }));
			// hotY is the first of rows 120 to 135, around latitude 0, where x 64 is pure red; the
			// later samples reuse that row.
			var cool = Pixel(tile.ImageData, 192, hotY);
			// R and B both between 100 and 150 put the value 5 about midway between the blue
			// minimum and the red maximum.
			Assert.InRange(cool[1], 100, 150);
			Assert.InRange(cool[3], 100, 150);
			Assert.Equal(new byte[4], Pixel(tile.ImageData, 0, 0));
			// x 128 lies 64 pixels from both points, beyond the blur radius of 10, so that pixel
			// stays fully transparent.
			Assert.Equal(new byte[4], Pixel(tile.ImageData, 128, hotY));

			// Explicit bounds replace the measured range for the colours.
			generator.MinimumValue = 0;
			generator.MaximumValue = 20;
			generator.GetTile(0, 0, 0, (s, e) => tile = (HeatTileImageCreatedEventArgs)e, (s, e) => { }, (s, e) => zoomChanges++);
			Assert.Equal(1, zoomChanges);
			// With bounds 0 to 20 the hot value 10 sits in the middle, so its red channel lands
			// near 127.
			Assert.InRange(Pixel(tile.ImageData, 64, hotY)[1], 120, 135);

			// A single scale colour paints every reached pixel in that colour.
			generator.ScaleColors = new[] { Color.FromArgb(255, 0, 128, 0) };
			generator.GetTile(0, 0, 0, (s, e) => tile = (HeatTileImageCreatedEventArgs)e, (s, e) => { }, (s, e) => zoomChanges++);
			// With a one-colour scale the hot pixel takes that colour at full alpha, whatever its
			// value.
			Assert.Equal(new byte[] { 255, 0, 128, 0 }, Pixel(tile.ImageData, 64, hotY));
		}

		[Fact]
		public void HeatTileGeneratorWeighsEachCurrentPointOneWhenValuesAreUnset()
		{
			// With Values unset every point weighs 1, so the maximum is 1.
			var generator = new HeatTileGenerator { XValues = new[] { -90.0, 90.0 }, YValues = new[] { 0.0, 0.0 }, BlurRadius = 10 };
			HeatTileImageCreatedEventArgs tile = null;
			generator.GetTile(0, 0, 0, (s, e) => tile = (HeatTileImageCreatedEventArgs)e, (s, e) => { }, (s, e) => { });
			Assert.Equal(1.0, tile.GlobalMaximumValue);

			// New points bring their own default weights: the two at -90 add up to 2.
			generator.XValues = new[] { -90.0, -90.0, 90.0 };
			generator.YValues = new[] { 0.0, 0.0, 0.0 };
			generator.GetTile(0, 0, 0, (s, e) => tile = (HeatTileImageCreatedEventArgs)e, (s, e) => { }, (s, e) => { });
			Assert.Equal(2.0, tile.GlobalMaximumValue);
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
			// Both calls ask for the same tile of a level that is not yet current, and each still
			// yields a tile.
			generator.GetTile(2, 2, 1, (s, e) => created.Add(e.Z + "/" + e.X + "/" + e.Y), (s, e) => { }, (s, e) => zoomChanges++);
			generator.GetTile(2, 2, 1, (s, e) => created.Add(e.Z + "/" + e.X + "/" + e.Y), (s, e) => { }, (s, e) => zoomChanges++);
			Assert.Equal(new[] { "2/2/1", "2/2/1" }, created);
			// The level becomes current through its bounds calculation, which raises no zoom change.
			Assert.Equal(0, zoomChanges);
		}

		[Fact]
		public void HeatTileGeneratorScalesTilesAskedForDuringTheGlobalRangeByThatRange()
		{
			// The hotter points sit in another tile, so a tile scaled by its own range reports less.
			int n = 50000;
			// Points at longitude -90 weigh 2 and those at 90 weigh 1, all at latitude -10.
			var generator = new HeatTileGenerator
			{
				XValues = Enumerable.Repeat(-90.0, n).Concat(Enumerable.Repeat(90.0, n)).ToArray(),
				YValues = Enumerable.Repeat(-10.0, 2 * n).ToArray(),
				Values = Enumerable.Repeat(2.0, n).Concat(Enumerable.Repeat(1.0, n)).ToArray(),
				BlurRadius = 10,
				UseGlobalMinMax = true
			};
			var maxima = new double[2];
			// The barrier releases both threads together so that the two tile requests overlap;
			// both must report the same positive maximum.
			var start = new Barrier(2);
			var threads = Enumerable.Range(0, 2).Select(i => new Thread(() =>
			{
				start.SignalAndWait();
				generator.GetTile(1, 1, 1, (s, e) => maxima[i] = ((HeatTileImageCreatedEventArgs)e).GlobalMaximumValue, (s, e) => { }, (s, e) => { });
			})).ToArray();
			foreach (var thread in threads) thread.Start();
			foreach (var thread in threads) thread.Join();
			Assert.True(maxima[0] > 0);
			Assert.Equal(maxima[0], maxima[1]);

			// Explicit bounds leave the global range unmeasured, and later tiles still come.
			generator = new HeatTileGenerator { XValues = new[] { 0.0 }, YValues = new[] { 0.0 }, Values = new[] { 1.0 }, BlurRadius = 5, UseGlobalMinMax = true, MinimumValue = 0, MaximumValue = 2 };
			// With MinimumValue and MaximumValue set, no global range is measured, yet both
			// requests below still produce a tile.
			int created = 0;
			generator.GetTile(0, 0, 0, (s, e) => created++, (s, e) => { }, (s, e) => { });
			generator.GetTile(0, 0, 0, (s, e) => created++, (s, e) => { }, (s, e) => { });
			Assert.Equal(2, created);

			// New values are scaled by their own range, not by the global or per-zoom range of the old ones.
			foreach (int z in new[] { 0, 1 })
			{
				// z 0 uses the global range alone, and z 1 also adjusts it per zoom; in both cases
				// the maximum must follow the new value 4 rather than stay at 1.
				generator = new HeatTileGenerator { XValues = new[] { 0.0 }, YValues = new[] { 0.0 }, Values = new[] { 1.0 }, BlurRadius = 5, UseGlobalMinMax = true, UseGlobalMinMaxAdjustedForZoom = z > 0 };
				double max = 0;
				generator.GetTile(z, z, z, (s, e) => max = ((HeatTileImageCreatedEventArgs)e).GlobalMaximumValue, (s, e) => { }, (s, e) => { });
				generator.Values = new[] { 4.0 };
				generator.GetTile(z, z, z, (s, e) => max = ((HeatTileImageCreatedEventArgs)e).GlobalMaximumValue, (s, e) => { }, (s, e) => { });
				Assert.Equal(4.0, max);
			}
		}

		private static string[] Tiles(MapTileSource source, int level, int x, int y)
		{
			// Each address is turned into text for comparison; an empty array means the source
			// gave no address.
			return source.GetTileImageSources(level, x, y).Select(u => u.ToString()).ToArray();
		}

		[Fact]
		public void TileSourcesGiveTileAddressesForLevelAndPosition()
		{
			var arcGis = new Win.ArcGISOnlineTileSource { MapServerUri = "http://127.0.0.1:8080/arcgis/MapServer", LevelOfDetail = 14 };
			// Level 12 becomes tile level 12 - 8 = 4, and the path lists y 7 before x 5.
			Assert.Equal(new[] { "http://127.0.0.1:8080/arcgis/MapServer/tile/4/7/5" }, Tiles(arcGis.Implementation, 12, 5, 7));

			var bing = new Win.BingMapsTileSource("http://localhost/{subdomain}/r{quadkey}.png?mkt={culture}", new ObservableCollection<string> { "t0", "t1" }) { CultureName = "de-DE" };
			// Level 11 gives a three-digit quadkey (11 - 8). With x 3 = 011 and y 5 = 101, each
			// digit from the top is x bit + 2 * y bit: 2, 1, 3.
			Assert.Equal(new[] { "http://localhost/t0/r213.png?mkt=de-DE" }, Tiles(bing.Implementation, 11, 3, 5));
			// Level 9 gives a single digit, x 1 and y 0 giving 1, and this address uses the second
			// subdomain.
			Assert.Equal(new[] { "http://localhost/t1/r1.png?mkt=de-DE" }, Tiles(bing.Implementation, 9, 1, 0));

			var osm = new Win.OpenStreetMapTileSource();
			osm.SetTilePathUrl("http://localhost:8000/osm/{Z}/{X}/{Y}.png");
			// Level 11 becomes {Z} 3, while X 4 and Y 2 pass through unchanged.
			Assert.Equal(new[] { "http://localhost:8000/osm/3/4/2.png" }, Tiles(osm.Implementation, 11, 4, 2));

			var custom = new Win.CustomMapTileSource(1 << 20, 1 << 20, 256, 256, 0);
			// The handler receives the level unchanged, 10, and returns its address through the
			// event args.
			custom.GetTileImageUri += (s, e) => e.TileImageUri = "http://127.0.0.1/custom/" + e.TileLevel + "-" + e.TilePositionX + "-" + e.TilePositionY;
			Assert.Equal(new[] { "http://127.0.0.1/custom/10-1-2" }, Tiles(custom.Implementation, 10, 1, 2));

			var generated = new Win.TileGeneratorTileSource();
			// Level 9 becomes 1 here as well.
			Assert.Equal(new[] { "tilegen://tile/1/0/1.png" }, Tiles(generated.Implementation, 9, 0, 1));
		}

		[Fact]
		public void TileSourcesSkipTilesTheyCannotAddress()
		{
			var arcGis = new Win.ArcGISOnlineTileSource { MapServerUri = "http://127.0.0.1/MapServer", LevelOfDetail = 3 };
			// Level of detail sizes the image: 2^(lod-1) tiles of 256 pixels.
			Assert.Equal(1024L, arcGis.Implementation.ImageWidth);
			// With level of detail 3, level 8 yields no tile, while level 9 below gives tile level
			// 1.
			Assert.Empty(Tiles(arcGis.Implementation, 8, 0, 0));

			int invalidations = 0;
			arcGis.Implementation.TileLayerInvalidated += (s, e) => invalidations++;
			// A map that is not public gives no address until a token is set; the three property
			// changes here raise three invalidations in all.
			arcGis.IsMapPublic = false;
			Assert.Empty(Tiles(arcGis.Implementation, 9, 0, 0));
			arcGis.UserToken = "  secret ";
			// Spaces around the token are trimmed before it is appended as a query parameter.
			Assert.Equal(new[] { "http://127.0.0.1/MapServer/tile/1/0/0?token=secret" }, Tiles(arcGis.Implementation, 9, 0, 0));
			arcGis.MapServerUri = "relative/MapServer";
			// A relative server address yields no tile rather than an error.
			Assert.Empty(Tiles(arcGis.Implementation, 9, 0, 0));
			Assert.Equal(3, invalidations);

			var bing = new Win.BingMapsTileSource();
			// With no template given, the default source returns no address.
			Assert.Empty(Tiles(bing.Implementation, 12, 1, 1));
			bing.TilePath = "http://localhost/r{quadkey}";
			// Level 8 would leave a quadkey of no digits, and no address is given.
			Assert.Empty(Tiles(bing.Implementation, 8, 0, 0));

			var custom = new Win.CustomMapTileSource(256, 256, 256, 256, 0);
			// With no handler attached there is no address.
			Assert.Empty(Tiles(custom.Implementation, 9, 0, 0));
			custom.GetTileImageUri += (s, e) => e.TileImageUri = "not/absolute";
			// Unlike with the ArcGIS source, a relative string from the handler is not skipped:
			// building the Uri throws.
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

			// Width, height and viewBox come from the root element, and the text element is not
			// among the children.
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
			// Segment 1 is the second line command, the one to (10, 10).
			Assert.Equal(10.0, ((LineSegment)figure.Segments[1]).Point.X);
			Assert.Equal(3, path.StrokeThickness);
			Assert.Equal(PenLineCap.Round, path.StrokeLineCap);
			// The path inherits the group's fill and applies its own fill opacity to it.
			var fill = path.Fill.GetBrush(null);
			// Fill opacity 0.5 scales the inherited red's alpha to 128, i.e. 0.5 * 255 rounded.
			Assert.Equal(Color.FromArgb(128, 255, 0, 0), fill.Color);
			// The group's stroke of none is inherited, so the path's stroke gives no brush.
			Assert.Null(path.Stroke.GetBrush(null));

			var rect = (SVGRect)group.Children[1];
			Assert.Equal(new[] { 8.0, 4.0, 1.0 }, new[] { rect.Width, rect.Height, rect.RX });
			Assert.Equal(Color.FromArgb(255, 0, 0, 255), rect.Stroke.GetBrush(null).Color);
			// The dash array text "2 1" becomes two numbers, and the rect's own stroke replaces
			// the group's none.
			Assert.Equal(new[] { 2.0, 1.0 }, rect.StrokeDashArray);

			var circle = (SVGCircle)root.Children[1];
			// The circle's single r fills both radii.
			Assert.Equal(new[] { 5.0, 6.0, 2.0, 2.0 }, new[] { circle.CenterX, circle.CenterY, circle.RadiusX, circle.RadiusY });
			// A fill of none gives no brush even when a fallback brush is handed in.
			Assert.Null(circle.Fill.GetBrush(new Brush { Color = Color.FromArgb(255, 1, 2, 3) }));
			var ellipse = (SVGEllipse)root.Children[2];
			Assert.Equal(new[] { 3.0, 4.0 }, new[] { ellipse.RadiusX, ellipse.RadiusY });
			// With no ancestor brush, an inherited fill takes the brush handed in.
			Assert.Equal(Color.FromArgb(255, 1, 2, 3), ellipse.Fill.GetBrush(new Brush { Color = Color.FromArgb(255, 1, 2, 3) }).Color);
			var line = (SVGLine)root.Children[3];
			Assert.Equal(new[] { 0.0, 0.0, 5.0, 5.0 }, new[] { line.X1, line.Y1, line.X2, line.Y2 });
			Assert.Equal(PenLineJoin.Bevel, line.StrokeLineJoin);

			// A root element other than svg gives null.
			Assert.Null(SVGParser.Parse("<html></html>"));
		}

		[Fact]
		public void SvgParserReadsRotateAndMatrixTransformsAndShortViewBoxes()
		{
			// rotate takes the angle and then the centre; matrix takes its six values in the order
			// M11, M12, M21, M22, OffsetX, OffsetY.
			var root = (SVGRoot)SVGParser.Parse("<svg viewBox=\"5 40\"><g transform=\"rotate(30 4 6) matrix(1 2 3 4 5 6)\"></g></svg>");
			// Two values repeat into a square box at (5, 5).
			Assert.Equal(new[] { 5.0, 5.0, 40.0, 40.0 }, new[] { root.ViewBox.X, root.ViewBox.Y, root.ViewBox.Width, root.ViewBox.Height });
			var transforms = ((TransformGroup)root.Children.Single().Transform).Children;
			var matrix = Assert.IsType<MatrixTransform>(transforms[0]).Matrix;
			Assert.Equal(new[] { 1.0, 2.0, 3.0, 4.0, 5.0, 6.0 }, new[] { matrix.M11, matrix.M12, matrix.M21, matrix.M22, matrix.OffsetX, matrix.OffsetY });
			var rotate = Assert.IsType<RotateTransform>(transforms[1]);
			Assert.Equal(new[] { 30.0, 4.0, 6.0 }, new[] { rotate.Angle, rotate.CenterX, rotate.CenterY });
		}

		[Fact]
		public void SvgParserReadsFormattedMarkupUnderACommaCulture()
		{
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			// de-DE reads a comma as the decimal separator, so 10.5 and 2.5 parse correctly only
			// when the parser does not use the current culture.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				// Newlines and tabs separate the attributes, and neither the comment nor the desc
				// element becomes a child.
				var root = (SVGRoot)SVGParser.Parse("<svg\n  width=\"10.5\"\n  height=\"20\">\n" +
					"<!-- a note --><desc id=\"d\"/>\n" +
					"<g\tfill=\"#ff0000\"><g fill=\"none\" opacity=\"0.5\" transform=\"translate(2.5)\">" +
					"<rect\n\twidth=\"8\"\n\theight=\"4\"/></g></g></svg>");
				Assert.Equal(new[] { 10.5, 20.0 }, new[] { root.Width, root.Height });
				var outer = (SVGGroup)root.Children.Single();
				Assert.Equal(SVGBrushType.Specified, outer.Fill.BrushType);
				var inner = (SVGGroup)outer.Children.Single();
				Assert.Equal(0.5, inner.Opacity);
				var translate = Assert.IsType<TranslateTransform>(((TransformGroup)inner.Transform).Children.Single());
				// A translate with a single value leaves Y at 0.
				Assert.Equal(new[] { 2.5, 0.0 }, new[] { translate.X, translate.Y });
				var rect = (SVGRect)inner.Children.Single();
				Assert.Equal(new[] { 8.0, 4.0 }, new[] { rect.Width, rect.Height });
				// A none on a group is inherited, not skipped for the brush above it.
				Assert.Null(rect.Fill.GetBrush(null));
			}
			finally
			{
				// Restored in finally so that the culture change cannot leak into later tests on
				// the same thread.
				System.Globalization.CultureInfo.CurrentCulture = culture;
			}
		}
	}
}
