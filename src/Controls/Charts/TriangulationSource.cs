/*
 * Holds scattered points with float values plus the triangles joining them, built either by
 * triangulating points from callbacks or by reading a binary tin file. SaveItf and LoadItf share
 * one layout: a five-byte marker, then the point count, triangle count, header length, CRS length
 * and CRS text, then two doubles and a single per point, then three Int32 values per triangle.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	[WFWidget]
	[DontObfuscate]
	internal class TriangulationSource : IWidgetInternalObject
	{
		#region ExternalObject

		internal Infragistics.Win.DataVisualization.TriangulationSource ExternalObject;

		internal virtual Infragistics.Win.DataVisualization.TriangulationSource CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.TriangulationSource(this);
		}

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

		#endregion //ExternalObject

		[WFSuppressWidgetMember]
		public static TriangulationSource Create(int count, Func<int, Portable.Point> getXY, Func<int, float> getValue)
		{
			var fs = new TriangulationSource();
			var points = new ObservableCollection<TriangulationSourcePointRecord>();
			TriangulationSourcePointRecord rec;
			var xy = new double[count];
			var values = new double[count];
			double x = 0.0;
			double y = 0.0;
            for (var i = 0; i < count; i++)
            {
                rec = new TriangulationSourcePointRecord();

				var pt = getXY(i);
				x = pt.X;
				y = pt.Y;
				rec.Point = pt;
				rec.Value = getValue(i);
				points.Add(rec);
                xy[i] = x;
                values[i] = y;
            }
            fs.Points = points;

            // The Triangulator receives the count, the X coordinates in xy and the Y coordinates
            // in values; the floats from getValue stay only on the point records.
            Triangulator t = new Triangulator(count, xy, values);
            t.Triangulate();

			var results = t.GetResult();

			// A null result leaves Triangles null, which SaveItf writes as a count of zero with no
			// triangle entries.
			fs.Triangles = results != null ? new ObservableCollection<Triangle>(results) : null;
			return fs;
		}

		#region LoadItf

		public static TriangulationSource LoadItf(System.IO.BinaryReader reader)
		{
			var mark = reader.ReadBytes(5);
			
			// These four Int32 reads must stay in the same order as the writes in SaveItf.
			int pointsCount = reader.ReadInt32();
			int tiangleCOunt = reader.ReadInt32();
			int CRSHeaderLen = reader.ReadInt32();
			int CRSLen = reader.ReadInt32();

			byte[] CRSChars = reader.ReadBytes(CRSLen);
			
			var tsource = new TriangulationSource();

			var points = new ObservableCollection<TriangulationSourcePointRecord>();
			TriangulationSourcePointRecord rec;

			for (int i = 0; i < pointsCount; i++)
			{
				rec = new TriangulationSourcePointRecord();
				// C# evaluates arguments left to right, so X is read before Y, matching the write
				// order.
				rec.Point = new Portable.Point(reader.ReadDouble(), reader.ReadDouble());
				rec.Value = reader.ReadSingle();
				points.Add(rec);
			}

			tsource.Points = points;

			var ccount = tiangleCOunt;
			var results = new ObservableCollection<Triangle>();
			Triangle tri;

			for (int i = 0; i < ccount; i++)
			{
				tri = new Triangle();
				tri.V1 = reader.ReadInt32();
				tri.V2 = reader.ReadInt32();
				tri.V3 = reader.ReadInt32();
				results.Add(tri);
			}

			tsource.Triangles = results;

			return tsource;
		}

		#endregion //LoadItf

		#region SaveItf

		public void SaveItf(System.IO.Stream stream)
		{
			var writer = new System.IO.BinaryWriter(stream);
			writer.Write(new char[] { 't', 'i', 'n', '0', '1' });
			writer.Write(this.Points.Count);
			writer.Write(this.Triangles != null ? this.Triangles.Count : 0);

			int crsLen = CRS.Length;
			// The 21 covers the five marker bytes and four Int32 fields (5 + 4 × 4), so the
			// ten-character CRS gives 31.
			int headerLength = 21 + crsLen;
			writer.Write(headerLength);
			writer.Write(crsLen);
			// With the writer's default UTF-8 encoding these ASCII characters take crsLen bytes,
			// which LoadItf reads back with ReadBytes(CRSLen).
			writer.Write(CRS.ToCharArray());

			for (int i = 0; i < this.Points.Count; i++)
			{
				var pt = this.Points[i].Point;
				writer.Write(pt.X);
				writer.Write(pt.Y);
				writer.Write(this.Points[i].Value);
			}

			for (int i = 0; this.Triangles != null && i < this.Triangles.Count; i++)
			{
				writer.Write(this.Triangles[i].V1);
				writer.Write(this.Triangles[i].V2);
				writer.Write(this.Triangles[i].V3);
			}

            // Closing the writer also closes the caller's stream.
            writer.Close();
            writer.Dispose();
        }

		#endregion //SaveItf

		#region CRS

		const string CRS = @"LOCAL_CS[]";

		#endregion //CRS

		public TriangulationSource()
		{
		}

		[WFSuppressWidgetMember]
		public ObservableCollection<TriangulationSourcePointRecord> Points { get; set; }
		public ObservableCollection<Triangle> Triangles { get; set; }
	}
}
