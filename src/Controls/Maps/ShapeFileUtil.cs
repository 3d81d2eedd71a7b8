/*
 * Reads ESRI shapefile geometry from a .shp stream and, optionally, attribute rows from a dBASE
 * .dbf stream. ReadHeader must be called first: it consumes both file headers, returns the XY
 * bounds and shape type, and records the dbf field layout that ReadShape then relies on. Each
 * ReadShape call consumes one shp record and, when a dbf reader is given, one dbf row, so the two
 * streams advance in step. Geometry readers keep only X and Y; Z and M values are read past and
 * discarded. Malformed input stops the read with an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Infragistics.Portable;
using System.IO;

namespace Infragistics.Controls.Maps
{
    internal static class ShapeFileUtil
    {
        /// <summary>
        /// Mapping of point files types to the structures that describe them
        /// </summary>
        private static Dictionary<char, XBaseDataType> dbfBaseDataTypes;

        static ShapeFileUtil()
        {
            InitDataTypes();
        }

        /// <summary>
        /// Reads the fixed 100-byte shp header and, if dbfReader is not null, the 32-byte dbf
        /// header plus one 32-byte descriptor per field, leaving both readers at their first
        /// record.
        /// </summary>
        public static Header ReadHeader(BinaryReader shpReader, BinaryReader dbfReader)
        {
            if (dbfBaseDataTypes == null)
                InitDataTypes();

            var header = new Header();

            /*
            * READ SHP FILE HEADER
            */

            if (swap(shpReader.ReadInt32()) != 9994)
            {
                throw new Exception("Corrupt Shp file - incorrect file code");
            }
            // Five unused big-endian words follow the file code; they, the file length and the
            // version are read only to advance the stream.
            shpReader.ReadInt32();
            shpReader.ReadInt32();
            shpReader.ReadInt32();
            shpReader.ReadInt32();
            shpReader.ReadInt32();
            swap(shpReader.ReadInt32()); // file length in (16-bit) words, but may be zero
            shpReader.ReadInt32();

            // The shape type and every double in the header are little-endian, which BinaryReader
            // reads natively, so none of them go through swap.
            header.ShapeType = (ShapeType)shpReader.ReadInt32();
            Point min = new Point(), max = new Point();
            min.X = shpReader.ReadDouble();
            min.Y = shpReader.ReadDouble();
            max.X = shpReader.ReadDouble();
            max.Y = shpReader.ReadDouble();
            // The four doubles after the XY box are read past; only the XY box goes into Bounds.
            shpReader.ReadDouble(); // Xmin
            shpReader.ReadDouble(); // Ymin
            shpReader.ReadDouble(); // Xmax
            shpReader.ReadDouble(); // Ymax
            // Bounds is the min corner plus width and height: a box from (10, 20) to (15, 26)
            // gives Rect(10, 20, 5, 6).
            header.Bounds = new Rect(min.X, min.Y, max.X - min.X, max.Y - min.Y);

            /*
             * READ DBF FILE HEADER IF ONE PROVIDED
             */

            if (dbfReader != null)
            {
                // must be of 03 type
                if (dbfReader.ReadByte() != 3)
                {
                    throw new Exception("Corrupt Dbf file - wrong version number");
                }
                dbfReader.ReadByte(); // last update date (.YY)
                dbfReader.ReadByte(); // last update date (MM)
                dbfReader.ReadByte(); // last update date (DD)
                dbfReader.ReadUInt32(); // ammount of records in whole table
                dbfReader.ReadUInt16(); // bytes in header
                UInt16 rowLength = dbfReader.ReadUInt16(); // 1st byte - deleted flag, others byte lengths of fields
                dbfReader.ReadBytes(2); // unused
                dbfReader.ReadBytes(1); // incomplete transaction flag
                dbfReader.ReadBytes(1); // encription flag
                // These skipped bytes complete the 32-byte header: 1 + 3 + 4 + 2 + 2 + 2 + 1 + 1 +
                // 4 + 8 + 1 + 1 + 2.
                dbfReader.ReadBytes(4);
                dbfReader.ReadBytes(8);
                dbfReader.ReadBytes(1); // Production .MDX file flag
                dbfReader.ReadBytes(1); // Language driver ID
                dbfReader.ReadBytes(2); // Reserved

                // Descriptors are read until their lengths add up to the row length minus the one
                // deletion-flag byte; a row length of 31 stops after fields of lengths 20 and 10.
                int i = 0; // bytes read
                // read in all the fields
                while (i < rowLength - 1)
                {
                    // Each descriptor is 32 bytes: 11 name, 1 type letter, 4 skipped, 1 length and
                    // 15 skipped.
                    var field = new XBaseField();
                    // Only the first 10 of the 11 name bytes are decoded, and every NUL byte is
                    // removed, so a short name padded with zeros comes out without them.
                    field.Name = Encoding.UTF8.GetString(dbfReader.ReadBytes(11), 0, 10).Replace("\0", "");// only up to 1st 0 byte
                    var fieldDataType = Encoding.UTF8.GetString(dbfReader.ReadBytes(1), 0, 1)[0];
                    // A type letter missing from the map makes the dictionary indexer throw
                    // KeyNotFoundException.
                    field.Type = dbfBaseDataTypes[fieldDataType];
                    dbfReader.ReadBytes(4);
                    // The length is a single byte, so a field spans 0 to 255 bytes of each row.
                    field.Length = dbfReader.ReadByte();
                    dbfReader.ReadBytes(15); // skip the rest of the fields stuff

                    header.dbfBaseFields.Add(field);

                    // Counts row bytes taken by the field, not descriptor bytes read.
                    i += field.Length;
                }

                // database container record terminator - must be one
                if (dbfReader.ReadByte() != 0x0D)
                {
                    throw new Exception("Corrupt Dbf file - Missing field descriptor array terminator");
                }
            }

            return header;
        }

        /// <summary>
        /// Reads one shp record, choosing the reader by the type stored in the record itself, then,
        /// if dbfReader is not null, reads the next dbf row using the field list from the
        /// ReadHeader result; both readers must sit at a record start.
        /// </summary>
        public static ShapefileRecord ReadShape(Header shapeHeader, BinaryReader shpReader, BinaryReader dbfReader)
        {
            // big endian
            int recordNum = swap(shpReader.ReadInt32());
            // Neither the record number nor the content length is used afterwards; the geometry
            // readers consume only the bytes their own counts call for.
            int contentLength = swap(shpReader.ReadInt32());
            // The shape type inside the record is little-endian, unlike the two words before it.
            ShapeType shapeType = (ShapeType)shpReader.ReadInt32(); ;
            ShapefileRecord row = null;

            switch (shapeType)
            {
                case ShapeType.Point:
                    row = ReadSymbol(shpReader); break;
                case ShapeType.PolyLine:
                    row = ReadPath(shpReader); break;
                case ShapeType.Polygon:
                    row = ReadSurface(shpReader);
                    break;
                case ShapeType.PointZ:
                    row = ReadPointZ(shpReader);
                    break;
                case ShapeType.PolyLineZ:
                    row = ReadPathZ(shpReader);
                    break;
                case ShapeType.PolygonZ:
                    row = ReadSurfaceZ(shpReader);
                    break;
            }
            // Any type value without a case above leaves row null and throws here.
            if (row == null)
                throw new Exception("Corrupt Shp file - failed to read " + shapeType.ToString());
            row.ShapeType = shapeType;
            // Read in all fields

            if (dbfReader != null)
            {
                dbfReader.ReadBytes(1); // record begin marker

                // A new dictionary per record; only values that parse get an entry, and
                // Dictionary.Add throws if two fields share a name.
                row.Fields = new Dictionary<string, object>();



                // Fields are read in header order, each consuming exactly its declared length, so
                // FieldsNames and FieldsTypes get one entry per field even when Fields gets none.
                foreach (XBaseField field in shapeHeader.dbfBaseFields)
                {
                    row.FieldsNames.Add(field.Name);


                    byte[] fieldBin = dbfReader.ReadBytes(field.Length);
                    // The whole fixed-width slot is decoded, padding included.
                    var fieldVal = Encoding.UTF8.GetString(fieldBin, 0, field.Length);

                    float fv;
                    double dfv;
                    DateTime dateV;
                    switch (field.Type)
                    {
                        case XBaseDataType.Number:
                            row.FieldsTypes.Add("double");
                            // NumberStyles.Number allows leading and trailing spaces, so a padded
                            // "    12.50" parses to 12.5; a blank or unparsable slot adds no
                            // entry.
                            if (double.TryParse(fieldVal, NumberStyles.Number, CultureInfo.InvariantCulture, out dfv))
                                row.Fields.Add(field.Name, dfv);
                            break;
                        case XBaseDataType.FloatingPoint:
                            row.FieldsTypes.Add("float");
                            // NumberStyles.Float likewise allows surrounding spaces, and also an
                            // exponent such as 1.5E+03.
                            if (float.TryParse(fieldVal, NumberStyles.Float, CultureInfo.InvariantCulture, out fv))
                                row.Fields.Add(field.Name, fv);
                            break;
                        case XBaseDataType.Character:
                            row.FieldsTypes.Add("string");
                            // Trim drops the space padding; an all-space field becomes an empty
                            // string and is still added.
                            var strVal = fieldVal.Trim();
                            row.Fields.Add(field.Name, strVal);
                            break;
                        case XBaseDataType.Date:
                            row.FieldsTypes.Add("date");
                            // dBASE stores dates as YYYYMMDD, which DateTime.TryParse does not read.
                            if (DateTime.TryParseExact(fieldVal, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateV) ||
                                DateTime.TryParse(fieldVal, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateV))
                                row.Fields.Add(field.Name, dateV);
                            break;
                        case XBaseDataType.Logical:
                            row.FieldsTypes.Add("bool");
                            // T, t, Y or y is true and F, f, N or n is false; ? or a space leaves it unset.
                            if ("TtYyFfNn".IndexOf(fieldVal[0]) >= 0)
                                row.Fields.Add(field.Name, "TtYy".IndexOf(fieldVal[0]) >= 0);
                            break;
                        case XBaseDataType.Integer:
                            row.FieldsTypes.Add("int");
                            // An integer field holds a 4-byte little-endian binary value, not text.
                            row.Fields.Add(field.Name, BitConverter.ToInt32(fieldBin, 0));
                            break;
                        // Memo and the other mapped types that have no case here stop the read
                        // with this exception.
                        default:
                            throw new Exception("Unrecognized field type: " + field.Type);
                    }
                }
            }

            return row;
        }



        private static void FlattenFieldOnRow(ShapefileRecord row_, string property_, object val_)
        {
        }

        /// <summary>
        /// Reverses the byte order of a 32-bit value to read big-endian shp words: on-disk bytes 00
        /// 00 27 0A read as 0x0A270000, and swap returns 0x0000270A, which is 9994. The mask
        /// 0xff000000 is a uint, so that term is computed as a long without sign extension, and the
        /// cast brings the result back to int.
        /// </summary>
        private static int swap(int i)
        {
            return (int)(((i & 0x000000ff) << 24) |
              ((i & 0x0000ff00) << 8) |
              ((i & 0x00ff0000) >> 8) |
              ((i & 0xff000000) >> 24));
        }

        /// <summary>
        /// A Point record is two little-endian doubles; the result has a zero-size Bounds at that
        /// point and Points holding one part with that one point.
        /// </summary>
        private static ShapefileRecord ReadSymbol(BinaryReader shpReader)
        {
            Point min = new Point();
            min.X = shpReader.ReadDouble();
            min.Y = shpReader.ReadDouble();
            var row = new ShapefileRecord();
            row.Bounds = new Rect(min.X, min.Y, 0, 0);
            row.Points = new List<List<Point>>(new List<Point>[] { new List<Point>(new Point[] { min }) });
            return row;
        }

        /// <summary>
        /// The two doubles after X and Y, Z and M, are thrown away.
        /// </summary>
        private static ShapefileRecord ReadPointZ(BinaryReader shpReader)
        {
            Point min = new Point();
            min.X = shpReader.ReadDouble();
            min.Y = shpReader.ReadDouble();
            shpReader.ReadDouble(); // z value
            shpReader.ReadDouble(); // m value
            var row = new ShapefileRecord();
            row.Bounds = new Rect(min.X, min.Y, 0, 0);
            row.Points = new List<List<Point>>(new List<Point>[] { new List<Point>(new Point[] { min }) });
            return row;
        }

        /// <summary>
        /// Reads the XY part through ReadPath, then reads past the Z range, one Z per point, the M
        /// range and one M per point, 16 + 8 × numPoints bytes for each of Z and M; for 10 points
        /// that is 192 bytes discarded.
        /// </summary>
        private static ShapefileRecord ReadPathZ(BinaryReader shpReader)
        {
            int numParts;
            int numPoints;
            var row = ReadPath(shpReader, out numParts, out numPoints);

            shpReader.ReadDouble();
            shpReader.ReadDouble();

            for (int i = 0; i < numPoints; i++)
            {
                shpReader.ReadDouble();
            }

            shpReader.ReadDouble();
            shpReader.ReadDouble();

            for (int i = 0; i < numPoints; i++)
            {
                shpReader.ReadDouble();
            }

            return row;
        }

        /// <summary>
        /// Reads the bounds, part and point counts, the part start indices and then numPoints XY
        /// pairs grouped by part. Parts with no points are left out, so Points can hold fewer lists
        /// than numParts; the counts are returned so the Z reader knows how many values follow.
        /// </summary>
        private static ShapefileRecord ReadPath(BinaryReader shpReader, out int numParts, out int numPoints)
        {
            Point minXY, maxXY, point;
            minXY = new Point() { X = shpReader.ReadDouble(), Y = shpReader.ReadDouble() };
            maxXY = new Point() { X = shpReader.ReadDouble(), Y = shpReader.ReadDouble() };
            Rect bounds = new Rect(minXY.X, minXY.Y, maxXY.X - minXY.X, maxXY.Y - minXY.Y);

            numParts = shpReader.ReadInt32();
            numPoints = shpReader.ReadInt32();
            ValidatePartCounts(shpReader, numParts, numPoints);

            int[] firstPoints = new int[numParts];

            for (int curPart = 0; curPart < numParts; curPart++)
            {
                firstPoints[curPart] = shpReader.ReadInt32();
                ValidatePartStart(firstPoints, curPart, numPoints);
            }

            List<List<Point>> points = new List<List<Point>>();

            for (int curPart = 0; curPart < numParts; curPart++)
            {
                // A part runs from its start index to the next part's start, or to numPoints for
                // the last; with numPoints 10 and starts [0, 4] the parts hold 4 and 6 points.
                // ValidatePartStart keeps starts non-decreasing and within numPoints, so this is
                // never negative.
                int numPartPoints = (curPart < (numParts - 1) ? firstPoints[curPart + 1] : numPoints) - firstPoints[curPart];
                var pointsList = new List<Point>(Math.Max(0, numPartPoints - 1));

                for (int i = 0; i < numPartPoints; i++)
                {
                    point = new Point();
                    point.X = shpReader.ReadDouble();
                    point.Y = shpReader.ReadDouble();

                    pointsList.Add(point);
                }

                if (pointsList.Count > 0)
                    points.Add(pointsList);

            }

            return new ShapefileRecord() { Bounds = bounds, Points = points };
        }
        /// <summary>
        /// Overload for callers that do not need the counts.
        /// </summary>
        private static ShapefileRecord ReadPath(BinaryReader shpReader)
        {
            int numParts;
            int numPoints;
            return ReadPath(shpReader, out numParts, out numPoints);
        }

        /// <summary>
        /// Same trailing Z and M skip as ReadPathZ, after the XY part read by ReadSurface.
        /// </summary>
        private static ShapefileRecord ReadSurfaceZ(BinaryReader shpReader)
        {
            int numParts;
            int numPoints;
            var row = ReadSurface(shpReader, out numParts, out numPoints);

            shpReader.ReadDouble();
            shpReader.ReadDouble();

            for (int i = 0; i < numPoints; i++)
            {
                shpReader.ReadDouble();
            }

            shpReader.ReadDouble();
            shpReader.ReadDouble();

            for (int i = 0; i < numPoints; i++)
            {
                shpReader.ReadDouble();
            }

            return row;
        }

        private static ShapefileRecord ReadSurface(BinaryReader shpReader)
        {
            int numParts;
            int numPoints;
            return ReadSurface(shpReader, out numParts, out numPoints);
        }

        /// <summary>
        /// Reads a Polygon record laid out like a PolyLine, but keeps each part without its first
        /// vertex and only when at least two vertices remain.
        /// </summary>
        private static ShapefileRecord ReadSurface(BinaryReader shpReader, out int numParts, out int numPoints)
        {
            Point minXY, maxXY, point;
            minXY = new Point() { X = shpReader.ReadDouble(), Y = shpReader.ReadDouble() };
            maxXY = new Point() { X = shpReader.ReadDouble(), Y = shpReader.ReadDouble() };
            Rect bounds = new Rect(minXY.X, minXY.Y, maxXY.X - minXY.X, maxXY.Y - minXY.Y);

            point = new Point();


            numParts = shpReader.ReadInt32();
            numPoints = shpReader.ReadInt32();
            ValidatePartCounts(shpReader, numParts, numPoints);


            int[] firstPoints = new int[numParts];

            for(int curPart = 0; curPart < numParts; curPart++)
            {
                firstPoints[curPart] = shpReader.ReadInt32();
                ValidatePartStart(firstPoints, curPart, numPoints);
            }

            List<List<Point>> points = new List<List<Point>>();

            for (int curPart = 0; curPart < numParts; curPart++)
            {
                int numPartPoints = (curPart < (numParts - 1) ? firstPoints[curPart + 1] : numPoints) - firstPoints[curPart];
                var pointsList = new List<Point>(numPartPoints);

                // The first vertex of the part is read to advance the stream but is not added to
                // the list.
                point = new Point();
                point.X = shpReader.ReadDouble();
                point.Y = shpReader.ReadDouble();

                // Starting at 1 keeps the remaining numPartPoints - 1 vertices; a 5-point part
                // yields 4.
                for (int i = 1; i < numPartPoints; i++)
                {
                    // step forwards
                    point = new Point();
                    point.X = shpReader.ReadDouble();
                    point.Y = shpReader.ReadDouble();
                    pointsList.Add(point);
                }

                // Parts left with one vertex or none are dropped.
                if(pointsList.Count > 1)
                    points.Add(pointsList);
            }

            return new ShapefileRecord() { Bounds = bounds, Points = points }  ;
        }

        /// <summary>
        /// Rejects negative counts and, on seekable streams only, counts whose part index array (4
        /// bytes each) and XY pairs (16 bytes each) could not fit in the bytes left; 1 part and 100
        /// points need 1604 bytes. The long casts keep large counts from overflowing int.
        /// </summary>
        private static void ValidatePartCounts(BinaryReader shpReader, int numParts, int numPoints)
        {
            if (numParts < 0 || numPoints < 0)
                throw new Exception("Corrupt Shp file - invalid part or point count");

            Stream stream = shpReader.BaseStream;
            if (stream.CanSeek)
            {
                long remaining = stream.Length - stream.Position;
                if ((long)numParts * 4 + (long)numPoints * 16 > remaining)
                    throw new Exception("Corrupt Shp file - part or point count exceeds file length");
            }
        }

        /// <summary>
        /// Checks the start index just read: it must lie between 0 and numPoints and not be below
        /// the previous part's start; starts [0, 5, 3] fail at the third.
        /// </summary>
        private static void ValidatePartStart(int[] firstPoints, int curPart, int numPoints)
        {
            int start = firstPoints[curPart];
            if (start < 0 || start > numPoints || (curPart > 0 && start < firstPoints[curPart - 1]))
                throw new Exception("Corrupt Shp file - invalid part index");
        }

        /// <summary>
        /// Maps dBASE type letters to field types. ReadShape decodes only Character, Number,
        /// FloatingPoint, Date, Logical and Integer fields; a column of any other mapped type makes
        /// it throw, and an unmapped letter already fails in ReadHeader.
        /// </summary>
        private static void InitDataTypes()
        {
            dbfBaseDataTypes = new Dictionary<char, XBaseDataType>();

            dbfBaseDataTypes['C'] = XBaseDataType.Character;
            dbfBaseDataTypes['N'] = XBaseDataType.Number;
            dbfBaseDataTypes['L'] = XBaseDataType.Logical;
            dbfBaseDataTypes['D'] = XBaseDataType.Date;
            dbfBaseDataTypes['M'] = XBaseDataType.Memo;
            dbfBaseDataTypes['F'] = XBaseDataType.FloatingPoint;
            dbfBaseDataTypes['B'] = XBaseDataType.Binary;
            dbfBaseDataTypes['G'] = XBaseDataType.General;
            dbfBaseDataTypes['P'] = XBaseDataType.Picture;
            dbfBaseDataTypes['Y'] = XBaseDataType.Currency;
            dbfBaseDataTypes['T'] = XBaseDataType.DateTime;
            dbfBaseDataTypes['I'] = XBaseDataType.Integer;
            dbfBaseDataTypes['V'] = XBaseDataType.VariField;
            dbfBaseDataTypes['X'] = XBaseDataType.Variant;
            dbfBaseDataTypes['@'] = XBaseDataType.Timestamp;
            dbfBaseDataTypes['O'] = XBaseDataType.Double;
            dbfBaseDataTypes['+'] = XBaseDataType.AutoIncrement;
        }

    }

}
