using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using System.ComponentModel;
using Infragistics.Controls.Maps;
using System.IO;
namespace Infragistics.Controls.Maps
{
    [DontObfuscate]
    [WidgetModule("GeographicMap")]
    [TSWidget("ShapeDataSource")]
    [HybridJavaWidget]
    internal class ShapefileConverter
        : DependencyObjectNotifier, IList<ShapefileRecord>, INotifyCollectionChanged
	{
		#region Members
		private Rect _worldRect;
		private const string WorldRectPropertyName = "WorldRect";

		private Rect _computedWorldRect = Rect.Empty;
		private const string ComputedWorldRectPropertyName = "ComputedWorldRect";

		public static readonly DependencyProperty DeferImportCompletedProperty =
			DependencyProperty.Register("DeferImportCompleted", typeof(bool), typeof(ShapefileConverter),
				new PropertyMetadata(false,
					(sender, e) => (sender as ShapefileConverter).PropertyUpdated(DeferImportCompletedPropertyName, e.OldValue, e.NewValue)
				)
			);
		private const string DeferImportCompletedPropertyName = "DeferImportCompleted";

		private bool _importFinished;

		public static readonly DependencyProperty ShapefileSourceProperty =
			DependencyProperty.Register("ShapefileSource", typeof(Uri), typeof(ShapefileConverter),
				new PropertyMetadata(null,
					(sender, e) => (sender as ShapefileConverter).PropertyUpdated(ShapefileSourcePropertyName, e.OldValue, e.NewValue)
				)
			);
		private const string ShapefileSourcePropertyName = "ShapefileSource";

		public static readonly DependencyProperty DatabaseSourceProperty =
			DependencyProperty.Register("DatabaseSource", typeof(Uri), typeof(ShapefileConverter),
				new PropertyMetadata(null,
					(sender, e) => (sender as ShapefileConverter).PropertyUpdated(DatabaseSourcePropertyName, e.OldValue, e.NewValue)
				)
			);
		private const string DatabaseSourcePropertyName = "DatabaseSource";

		public const double MinLatitude = -85.05112878;
		public const double MaxLatitude = 85.05112878;
		public const double MinLongitude = -180;
		public const double MaxLongitude = 180;
		#endregion

		#region Constructor
		/// <summary>
		/// Records is created here and never replaced in this class, so the handler below stays
		/// attached for the converter's whole life.
		/// </summary>
		public ShapefileConverter()
        {
			// Create the ObservableCollection instance for the Records collection
            Records = new ObservableCollection<ShapefileRecord>();

			// Hook up to the collection changed event.
			// The 'Records' property does not raise the event since we may switch the collection instance.
			Records.CollectionChanged += (sender, e) =>
				{
					if (this.CollectionChanged != null)
						this.CollectionChanged.Invoke(this, e);
				};
		}
		#endregion

		#region Public properties

		#region WorldRect

		/// <summary>
		/// Returns the bounds of the shape, as defined in the metadata of the shapefile.
		/// </summary>
		[DontObfuscate]
		public Rect WorldRect
		{
			get { return _worldRect; }
			private set
			{
				if (_worldRect != value)
				{
					Rect oldValue = _worldRect;
					_worldRect = value;

					PropertyUpdated(WorldRectPropertyName, oldValue, _worldRect);
				}
			}
		}

		#endregion // WorldRect

		#region ComputedWorldRect

		/// <summary>
		/// Returns the bounds of the shape, as computed from their coordinates.
		/// The value of this property can be used if the properties we are trusting as the <see cref="WorldRect"/> appear to be inaccurate.
		/// The amount of time required to compute this is trivial.
		/// </summary>
		[DontObfuscate]
		public Rect ComputedWorldRect
		{
			get { return _computedWorldRect; }
			private set
			{
				if (_computedWorldRect != value)
				{
					Rect oldValue = _computedWorldRect;
					_computedWorldRect = value;

					PropertyUpdated(ComputedWorldRectPropertyName, oldValue, _computedWorldRect);
				}
			}
		}

		/// <summary>
		/// The computed bounds are used only when they are asked for and are not empty. Otherwise
		/// the header bounds are returned.
		/// </summary>
		public Rect GetWorldBounds(bool useComputed)
		{
			if (useComputed && !this.ComputedWorldRect.IsEmpty)
			{
				return this.ComputedWorldRect;
			}

			return this.WorldRect;
		}

		public void SetWorldBounds(bool setComputed, Rect bounds)
		{
			if (setComputed)
			{
				this.ComputedWorldRect = bounds;
				return;
			}

			this.WorldRect = bounds;
		}

		#endregion // ComputedWorldRect

		#region Shape type

		[DontObfuscate]
		public ShapeType ShapeType
        {
            get { return ShapeHeader.ShapeType; }
        }

		#endregion // Shape type

		#region ShapeHeader

		/// <summary>
		/// Gets the shape header information based on the <b>ShapefileSource</b>.
		/// </summary>
		[DontObfuscate]
		[JsonAPISuppressWidgetMember]
		public Header ShapeHeader { get; private set; }

		#endregion // ShapeHeader

		#region DeferImportCompleted

		[DontObfuscate]
		public bool DeferImportCompleted
		{
			get { return (bool)this.GetValue(DeferImportCompletedProperty); }
			set { this.SetValue(DeferImportCompletedProperty, value); }
		}

		#endregion // DeferImportCompleted

		#region ShapefileSource

		/// <summary>
		/// Gets/sets the <see cref="Uri"/> of the shapefile (.shp).
		/// </summary>
		[DontObfuscate]
		public Uri ShapefileSource
		{
			get { return this.GetValue(ShapefileSourceProperty) as Uri; }
			set { this.SetValue(ShapefileSourceProperty, value); }
		}

		#endregion // ShapefileSource

		#region DatabaseSource

		/// <summary>
		/// Gets/sets the <see cref="Uri"/> of the database (.dbf).
		/// </summary>
		[DontObfuscate]
		public Uri DatabaseSource
		{
			get { return this.GetValue(DatabaseSourceProperty) as Uri; }
			set { this.SetValue(DatabaseSourceProperty, value); }
		}

		#endregion // DatabaseSource

		#endregion // Public properties

		#region Methods

		private void PropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			if (propertyName == ShapefileSourcePropertyName || propertyName == DatabaseSourcePropertyName)
			{
				// An import starts only when both sources are set. After that, every later change
				// to either one starts another import. Records loaded by an earlier import are
				// cleared when the new import parses its shapes.
				if (this.ShapefileSource != null && this.DatabaseSource != null)
				{
					// Start a new import process.
					this.ImportAsync();
				}
			}

			// The change notification is raised after any import has started. With the
			// asynchronous reader, parsing finishes later than this notification.
			this.OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// Releases a completion that was held back. It does nothing unless deferral is on and an
		/// import has finished. Setting DeferImportCompleted to false goes through PropertyUpdated,
		/// so a property change is raised before ImportCompleted.
		/// </summary>
		public void SendImportCompleted()
		{
			if (this.DeferImportCompleted && _importFinished)
			{
				this.DeferImportCompleted = false;
				if (this.ImportCompleted != null)
				{
					this.ImportCompleted.Invoke(this, new AsyncCompletedEventArgs(null, false, null));
				}
			}
		}

		#region Async

		[DontObfuscate]
		public event AsyncCompletedEventHandler ImportPending;

		[DontObfuscate]
		public event AsyncCompletedEventHandler ImportCompleted;

		/// <summary>
		/// The finished flag is set before the deferral check, so SendImportCompleted can later see
		/// that a result is waiting. While deferred, only ImportPending is raised. ImportCompleted
		/// waits for SendImportCompleted.
		/// </summary>
		private void OnImportCompleted(AsyncCompletedEventArgs e)
		{
			_importFinished = true;
			if (this.DeferImportCompleted)
			{
				if (this.ImportPending != null)
				{
					this.ImportPending.Invoke(this, e);
				}
				return;
			}

			if (this.ImportCompleted != null)
				this.ImportCompleted.Invoke(this, e);
		}

		private void ImportAsync()
		{
			// Both sources are requested together. Each reader is matched back to its source by
			// comparing the result keys with the values captured when this import started.
			Uri shapefileSource = this.ShapefileSource;
			Uri databaseSource = this.DatabaseSource;
			MultiUriProcessor processor = new MultiUriProcessor(new Uri[] { shapefileSource, databaseSource });
			processor.GetBinaryReadersCompleted += (sender, e) =>
				{
					BinaryReader shpReader = null;
					BinaryReader dbfReader = null;

					foreach (Uri uri in e.Result.Keys)
					{
						if (uri == shapefileSource)
							shpReader = e.Result[uri];

						if (uri == databaseSource)
							dbfReader = e.Result[uri];
					}

					// A failed download or parse is handed on in the completion args.
					Exception error = e.Error;
					using (shpReader)
					{
						// If the .shp stream does not support seek we need a converted BinaryReader compatible stream.
						if (error == null && !shpReader.BaseStream.CanSeek)
						{
							MemoryStream ms = new MemoryStream();

							byte[] buff = new byte[512];
							// This starts at 1 so the loop runs at least once. The loop ends when
							// Read returns 0 at the end of the stream.
							int totalBytesRead = 1;
							while (totalBytesRead > 0)
							{
								totalBytesRead = shpReader.Read(buff, 0, buff.Length);
								ms.Write(buff, 0, totalBytesRead);
							}
							// The memory stream is rewound so parsing begins with the header.
							ms.Seek(0, SeekOrigin.Begin);

							shpReader = new BinaryReader(ms);
						}

						try
						{
							if (error == null)
								this.ParseShapes(shpReader, dbfReader);
						}
						catch (Exception ex)
						{
							error = ex;
						}
					}
					// The .dbf reader is disposed separately because only the .shp reader is
					// covered by the using block.
					if (dbfReader != null)
						dbfReader.Dispose();

					// Completion is raised after both readers are handled, whether or not any
					// record passed the filter.
					this.OnImportCompleted(new AsyncCompletedEventArgs(error, false, null));


				};
			processor.GetBinaryReadersAsync();
		}

		/// <summary>
		/// The header is read first because it leaves the stream at the first record. Its bounds
		/// also become WorldRect before any record is added.
		/// </summary>
		private void ParseShapes(BinaryReader shpReader, BinaryReader dbfReader)
		{
			this.ShapeHeader = ShapeFileUtil.ReadHeader(shpReader, dbfReader);
			this.WorldRect = this.ShapeHeader.Bounds;
			if (Records.Count > 0)
				Records.Clear();

			long pointer = shpReader.BaseStream.Position;
			long shapeStreamLength = shpReader.BaseStream.Length;

			Rect computedWorldRect = Rect.Empty;

			// Reading continues until the stream position reaches the length. Each call to
			// ReadShape must advance the position, or this loop never ends.
			while (pointer < shapeStreamLength)
			{
				ShapefileRecord shape = ShapeFileUtil.ReadShape(this.ShapeHeader, shpReader, dbfReader);

				bool include = true;

				// The Filter handler sees each record with ShouldInclude already true. A rejected
				// record is still read, so the stream advances, but it is neither stored nor
				// counted in the computed bounds.
				if (this.Filter != null)
				{
					ShapeFilterRecordEventArgs args = new ShapeFilterRecordEventArgs();
					args.ShouldInclude = true;
					args.Record = shape;

					this.Filter(this, args);

					if (!args.ShouldInclude)
					{
						include = false;
					}

				}

				if (include)
				{
					// Each added record raises CollectionChanged on its own, one notification per
					// shape.
					Records.Add(shape);

					// The first included shape seeds the bounds. Later shapes are merged into the
					// local Rect value.
					if (computedWorldRect.IsEmpty)
					{
						computedWorldRect = shape.Bounds;
					}
					else
					{
						computedWorldRect.Union(shape.Bounds);
					}

				}

				pointer = shpReader.BaseStream.Position;
				shapeStreamLength = shpReader.BaseStream.Length;
			}

			// When no record was included, ComputedWorldRect takes the header bounds so it is
			// never left empty after an import.
			this.ComputedWorldRect = computedWorldRect.IsEmpty ? this.WorldRect : computedWorldRect;
		}
		#endregion

		#endregion // Methods

		#region Records
		/// <summary>
		/// Gets the ObservableCollection of <see cref="ShapefileRecord"/> instances corresponding to the shapes in the loaded Shapefile.
		/// </summary>
		[DontObfuscate]
        [TSSuppressWidgetMember]
        private ObservableCollection<ShapefileRecord> Records
        {
			get { return _records; }
			set { _records = value; }
        }
		ObservableCollection<ShapefileRecord> _records;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

		/// <summary>
		/// Returns the index of the specified item in the collection.
		/// </summary>
		/// <param name="item">The item to be located.</param>
		/// <returns>The index of the item in the collection.</returns>
		/// <exclude/>
        [TSSuppressWidgetMember]
        public int IndexOf(ShapefileRecord item)
        {
            return this._records.IndexOf(item);
        }

		/// <summary>
		/// Inserts an item into the collection
		/// </summary>
		/// <param name="index">The index position where the item should be inserted.</param>
		/// <param name="item">The item to be inserted.</param>
		/// <exclude/>
        [TSSuppressWidgetMember]
        public void Insert(int index, ShapefileRecord item)
        {
			this._records.Insert(index, item);
		}

		/// <summary>
		/// Removes the item at the specified index in the collection.
		/// </summary>
		/// <param name="index">The index of the item to be removed from the collection.</param>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public void RemoveAt(int index)
        {
			this._records.RemoveAt(index);
		}

		/// <summary>
		/// Gets or sets the item stored at the specified index within the collection.
		/// </summary>
		/// <value>The <see cref="ShapefileRecord"/> instance to get or set.</value>
		/// <param name="index">The index of the <see cref="ShapefileRecord"/>.</param>
		/// <returns><see cref="ShapefileRecord"/> instance at the specified index of the collection.</returns>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public ShapefileRecord this[int index]
        {
            get { return this._records[index]; }
            set { this._records[index] = value; }
        }

		/// <summary>
		/// Adds an item to the end of the collection.
		/// </summary>
		/// <param name="item">The item to be placed at the end of the collection.</param>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public void Add(ShapefileRecord item)
        {
			this._records.Add(item);
        }

		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		/// <exclude/>
        [TSSuppressWidgetMember]
        public void Clear()
        {
			this._records.Clear();
		}

		/// <summary>
		/// Determines whether an item exists in the collection.
		/// </summary>
		/// <param name="item">The item to locate in the collection.</param>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public bool Contains(ShapefileRecord item)
        {
            return this._records.Contains(item);
        }

		/// <summary>
		/// Copies the elements of the collection to an array, starting at a particular array index.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the elements copied from the <see cref="ShapefileRecord"/>.</param>
		/// <param name="arrayIndex">Zero-based index in array at which copying begins.</param>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public void CopyTo(ShapefileRecord[] array, int arrayIndex)
        {
			this._records.CopyTo(array, arrayIndex);
        }

		/// <summary>
		/// Gets the number of items contained in the collection.
		/// </summary>
		/// <value>Number of items contained in the collection.</value>
		public int Count
        {
            get { return this._records.Count; }
        }

		/// <summary>
		/// Returns a value indicating whether the collection is read only.
		/// </summary>
		/// <value><b>True</b> is the collection is read only; otherwise <b>false</b>.</value>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public bool IsReadOnly
        {
			get { return ((IList)this._records).IsReadOnly; }
        }

		/// <summary>
		/// Removes the specified item from the collection.
		/// </summary>
		/// <param name="item">The item to be removed from the collection.</param>
		/// <returns><b>True</b> if the item was successfully removed from the collection, else <b>false</b>.</returns>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public bool Remove(ShapefileRecord item)
        {
            return this._records.Remove(item);
        }

		/// <summary>
		/// Gets an enumerator capable of iterating through the collection.
		/// </summary>
		/// <returns>An enumerator to iterate through the collection.</returns>
		/// <exclude/>
		[TSSuppressWidgetMember]
		public IEnumerator<ShapefileRecord> GetEnumerator()
        {
            return this._records.GetEnumerator();
        }

		/// <summary>
		/// Gets an enumerator capable of iterating through the collection.
		/// </summary>
		/// <returns>An enumerator capable of iterating across a collection.</returns>
		/// <exclude/>
        [TSSuppressWidgetMember]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
		#endregion // Records

		#region Methods

		#region GetRecordsCount

		/// <summary>
		/// Gets the records count
		/// </summary>
		/// <remarks>
		/// This method is used by code-behind libraries to provide the number of records in ShapefileConverter.
		/// </remarks>
		public int GetRecordsCount()
        {
            if (this.Records == null)
            {
                return 0;
            }

            return this.Records.Count;
        }

		#endregion // GetRecordsCount

		#region GetRecord

		/// <summary>
		/// Gets a ShapefileRecord for the given index.
		/// </summary>
		/// <param name="index">The record index.</param>
		/// <returns>The <see cref="ShapefileRecord"/> at the given index.</returns>
		public ShapefileRecord GetRecord(int index)
        {
            return this.Records[index];
        }

		#endregion // GetRecord

		#region GetRecordBounds

		/// <summary>
		/// Gets the bounds for the shape at the given index
		/// </summary>
		/// <param name="index">The record index.</param>
		/// <returns>A geographical rectangle corresponding to the bounds of the shape at the given index.</returns>
		public Rect GetRecordBounds(int index)
        {
            if (this.Records == null)
            {
				return Rect.Empty;
            }

            // An index outside 0 to Count - 1 returns an empty Rect instead of throwing.
            if (index < 0 || index > this.Records.Count - 1)
            {
                return Rect.Empty;
            }

            return this.Records[index].Bounds;
        }

		#endregion // GetRecordBounds

		#region GetRecordFieldNames

		/// <summary>
		/// Gets the collection of field names from the .dbf file corresponding to the specified record.
		/// </summary>
		/// <param name="index">The record index.</param>
		/// <returns>Collection of field names defined in the .dbf for the specified record.</returns>
		public string[] GetRecordFieldNames(int index)
        {
            if (this.Records == null)
            {
                return null;
            }

            if (index < 0 || index > this.Records.Count - 1)
            {
                return null;
            }

            ShapefileRecord record = this.Records[index];
            // A record without field names reports null, the same as an index out of range.
            if (record == null || record.FieldsNames == null)
            {
                return null;
            }
            return record.FieldsNames.ToArray();
        }

		#endregion // GetRecordFieldNames

		#region GetRecordValue

		/// <summary>
		/// Gets the value associated with the specified record for the given field name.
		/// </summary>
		/// <param name="index">The record index.</param>
		/// <param name="fieldName">The field name for which to get the value.</param>
		/// <returns>The value defined in the .dbf for the specified record and field.</returns>
		public object GetRecordValue(int index, string fieldName)
        {
            if (this.Records == null)
            {
                return null;
            }

            if (index < 0 || index > this.Records.Count - 1)
            {
                return null;
            }

            ShapefileRecord record = this.Records[index];
            if (record == null || record.FieldsNames == null)
            {
                return null;
            }

            return record.GetFieldValue(fieldName);
        }

		#endregion // GetRecordValue

		#region RemoveRecord

		/// <summary>
		/// Remove the record from the specified index.
		/// </summary>
		/// <param name="index">The record index.</param>
		public void RemoveRecord(int index)
        {
            if (this.Records == null)
            {
                return;
            }

            if (index < 0 || index > this.Records.Count - 1)
            {
                // An index out of range is ignored, so no exception and no change notification
                // occur.
                return;
            }

            this.Records.RemoveAt(index);
        }

		#endregion // RemoveRecord

		#region ShiftAllShapes

		/// <summary>
		/// Shifts all the records.
		/// </summary>
		/// <param name="offsetX">The X offset in the range (0>360)</param>
		/// <param name="offsetY">The Y offset in the range (-180>180)</param>
		public void ShiftAllShapes(double offsetX, double offsetY)
        {
            if (this.Records == null)
            {
                return;
            }

            // This shifts records one at a time. A record whose points all fall outside the valid
            // limits ends up with an empty point list but stays in the collection.
            for (int recordIndex = 0; recordIndex < this.Records.Count; recordIndex++)
            {
                this.ShiftShapes(recordIndex, offsetX, offsetY);
            }
        }

		#endregion // ShiftAllShapes

		#region ShiftShapes

		/// <summary>
		/// Shifts the shape(s) corresponding to the given record.
		/// </summary>
		/// <param name="recordIndex">The record index.</param>
		/// <param name="offsetX">The X offset in the range (0>360).</param>
		/// <param name="offsetY">The Y offset in the range (-180>180).</param>
		public void ShiftShapes(int recordIndex, double offsetX, double offsetY)
        {
            if (this.Records == null)
            {
                return;
            }

            if (recordIndex < 0 || recordIndex > this.Records.Count - 1)
            {
                return;
            }

            // One input shape may become zero, one or two output shapes, so the point lists are
            // rebuilt instead of edited in place.
            List<List<Point>> newPoints = new List<List<Point>>();
			foreach (List<Point> shape in this.Records[recordIndex].Points)
			{
				foreach (List<Point> subShape in ShiftPoints(shape, offsetX, offsetY))
				{
					newPoints.Add(subShape);
				}
			}

			this.Records[recordIndex].Points = newPoints;
        }

		#endregion // ShiftShapes

        private static double ShiftLongitude(double longitude, double offset)
        {
            return ShiftCoordinate(longitude, offset, MinLongitude, MaxLongitude);
        }

        private static double ShiftLatitude(double latitude, double offset)
        {
            return ShiftCoordinate(latitude, offset, MinLatitude, MaxLatitude);
        }

        /// <summary>
        /// This wraps a coordinate that would leave min to max around the span of 2 * max. For
        /// example, longitude 170 shifted by 20 gives 170 - 360 + 20 = -170, and -170 shifted by
        /// -20 gives -170 + 360 - 20 = 170. A NaN or zero offset returns the value unchanged.
        /// </summary>
        private static double ShiftCoordinate(double latOrLongitude, double offset, double min, double max)
        {
            double result = latOrLongitude;
            if (double.IsNaN(offset) || offset == 0)
            {
                return result;
            }

            // Crazy cases when something was shifted wrong.
            if (result + offset < min)
            {
                result += 2 * max;
                result += offset;
                return result;
            }

            if (result + offset > max)
            {
                result -= 2 *max;
                result += offset;
                return result;
            }

            // Usual case.
            result += offset;
            return result;
        }

		public static bool IsValidGeoPoint(Point coord)
		{
			if (coord.X < MinLongitude || coord.X > MaxLongitude)
			{
				return false;
			}
			// Latitude is checked against ±90 here, not against the MinLatitude and MaxLatitude
			// limits used for shifting.
			if (coord.Y < -90 || coord.Y > 90)
			{
				return false;
			}
			return true;
		}

		public static bool IsValidGeoShape(List<Point> shapePoints)
		{
			// Fewer than three points cannot enclose an area, so such a part is dropped.
			if (shapePoints.Count < 3)
			{
				return false;
			}

			foreach (Point point in shapePoints)
			{
				if (!IsValidGeoPoint(point))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// The points are shifted first, then the bounds of the result are checked. A shape that
		/// stays within ±180 but spans more than 180 degrees of longitude is taken to cross the
		/// date line. It is split into points west of 0 and points at or east of 0. Each half, like
		/// an unsplit shape, is kept only if it passes IsValidGeoShape, so the result may be empty.
		/// </summary>
		private static List<List<Point>> ShiftPoints(List<Point> shapePoints, double offsetX, double offsetY, string code = "")
        {
            double curMinx = double.MaxValue;
            double curMaxx = double.MinValue;
            List<Point> pts = new List<Point>();
            foreach (Point point in shapePoints)
            {
                double x = ShiftCoordinate(point.X, offsetX, MinLongitude, MaxLongitude);
                double y = ShiftCoordinate(point.Y, offsetY, MinLatitude, MaxLatitude);

                curMinx = Math.Min(curMinx, x);
                curMaxx = Math.Max(curMaxx, x);

                pts.Add(new Point(x, y));
            }
            List<List<Point>> newShapePoints = new List<List<Point>>();

			var rect = GetBounds(pts);

			if (rect.Left >= -180 && rect.Right <= 180 && rect.Width > 180)
			{
				List<Point> list1 = new List<Point>();
				List<Point> list2 = new List<Point>();
				foreach (Point point in pts)
				{
					// Longitude 0 goes to the second list.
					if (point.X >= -180 && point.X < 0)
					{
						list1.Add(point);
					}
					else
					{
						list2.Add(point);
					}
				}

				if (IsValidGeoShape(list1))
				{
					newShapePoints.Add(list1);
				}

				if (IsValidGeoShape(list2))
				{
					newShapePoints.Add(list2);
				}
			}
			else if (IsValidGeoShape(pts))
			{
				newShapePoints.Add(pts);
			}

            return newShapePoints;
        }

		/// <summary>
		/// Gets the maximum X for the given record.
		/// </summary>
		/// <param name="recordIndex">The record index.</param>
		/// <param name="useLargestShape">Determines whether to use the largest shape to eliminate hole shapes.</param>
		/// <param name="fromLongitude">The starting longitude.</param>
		/// <param name="toLongitude">The ending longitude.</param>
		/// <returns>The maximum longitude.</returns>
		public double GetMaxLongitude(int recordIndex, bool useLargestShape, double fromLongitude, double toLongitude)
        {
            if (this.Records == null)
            {
                return double.NaN;
            }

            if (recordIndex < 0 || recordIndex > this.Records.Count - 1)
            {
                return double.NaN;
            }

			List<List<Point>> points = Records[recordIndex].Points;

			// The result starts at fromLongitude and only points strictly below toLongitude can
			// raise it. When no point qualifies, fromLongitude is returned. For example, with from
			// 0 and to 90, points at 10, 95 and 40 give 40.
			double result = fromLongitude;

			if (useLargestShape)
			{
				// Holes and small islands are skipped by taking only the part whose bounding box
				// is largest.
				List<Point> largestShape = GetShapeWithBiggestSize(points);

				foreach (Point point in largestShape)
				{
					if (point.X < toLongitude)
					{
						result = Math.Max(result, point.X);
					}
				} 
			}
			else
			{
				foreach (List<Point> list in points)
				{
					foreach (Point point in list)
					{
						if (point.X < toLongitude)
						{
							result = Math.Max(result, point.X);
						}
					}
				}
			}
			
            return result;
        }

		/// <summary>
		/// Sets the value for the given record and field name.
		/// </summary>
		/// <param name="index">The record index.</param>
		/// <param name="fieldName">The field name to set. There has to be an associated field in the .dbf file.</param>
		/// <param name="value">The value to set to the specified field. The value must be of the same type as the field in the .dbf file.</param>
		public void SetRecordValue(int index, string fieldName, object value)
        {
            if (this.Records == null)
            {
                return;
            }

            if (index < 0 || index > this.Records.Count - 1)
            {
                return;
            }

            ShapefileRecord record = this.Records[index];
            if (record == null || record.FieldsNames == null)
            {
                return;
            }

            record.SetFieldValue(fieldName, value);
        }

		/// <summary>
		/// Returns array of values for the given .dbf field.
		/// </summary>
		/// <param name="fieldName">The field name.</param>
		/// <returns>Array of values for the given .dbf field.</returns>
		public object[] GetRecordValues(string fieldName)
        {
            if (this.Records == null)
            {
                return null;
            }

            // The array has one slot per record, in record order. Records that are missing the
            // field or have no field names give null.
            object[] result = new object[this.Records.Count];
            for (int i = 0; i < this.Records.Count; i++)
            {
                var val = this.GetRecordValue(i, fieldName);
                result[i] = val;
            }

            return result;
        }

		/// <summary>
		/// Sets the specified values for the given .dbf field.
		/// </summary>
		/// <param name="fieldName">The .dbf filed name.</param>
		/// <param name="values">The values to set. Make sure, the values are of the proper type.</param>
		public void SetRecordValues(string fieldName, object[] values)
        {
            if (this.Records == null)
            {
                return;
            }

            // Extra values, or extra records, are ignored. Values are applied by position starting
            // at index 0.
            int cnt = Math.Min(values.Length, this.Records.Count);
            for (int i = 0; i < cnt; i++)
            {
                this.SetRecordValue(i, fieldName, values[i]);
            }
        }

        private static Rect GetBounds(List<Point> points)
        {
            double minx = double.PositiveInfinity;
            double miny = double.PositiveInfinity;
            double maxx = double.NegativeInfinity;
            double maxy = double.NegativeInfinity;

            for (int i = 0; i < points.Count; i++)
            {
                Point pt = points[i];

                minx = Math.Min(minx, pt.X);
                miny = Math.Min(miny, pt.Y);

                maxx = Math.Max(maxx, pt.X);
                maxy = Math.Max(maxy, pt.Y);
            }

            // With no points the minimums stay infinite, and an empty Rect is returned.
            if (double.IsInfinity(minx) || double.IsInfinity(miny) || double.IsInfinity(miny) || double.IsInfinity(maxy))
            {
                return Rect.Empty;
            }

            return new Rect(minx, miny, maxx - minx, maxy - miny);
        }

		/// <summary>
		/// Gets the bounds of the shape with the largest area.
		/// </summary>
		public Rect GetLargestShapeBoundsForRecord(int index)
        {
            if (this.Records == null)
            {
				return Rect.Empty;
            }

            if (index < 0 || index > this.Records.Count - 1)
            {
				return Rect.Empty;
            }

            ShapefileRecord record = this.Records[index];
            if (record == null || record.FieldsNames == null)
            {
				return Rect.Empty;
            }

            var points = GetShapeWithBiggestSize(record.Points);

            return GetBounds(points);
        }

        /// <summary>
        /// Size here is the bounding-box area, not the true polygon area. On a tie the first part
        /// wins. With no parts, an empty list is returned.
        /// </summary>
        private static List<Point> GetShapeWithBiggestSize(List<List<Point>> points)
        {
            List<Point> maxPoints = new List<Point>();
            double maxSize = double.MinValue;

            foreach (List<Point> shape in points)
            {
                double minx = double.MaxValue;
                double maxx = double.MinValue;
                double miny = double.MaxValue;
                double maxy = double.MinValue;
                foreach (Point point in shape)
                {
                    miny = Math.Min(miny, point.Y);
                    maxy = Math.Max(maxy, point.Y);
                    minx = Math.Min(minx, point.X);
                    maxx = Math.Max(maxx, point.X);
                }
                double w = maxx - minx;
                double h = maxy - miny;
                Rect rect = new Rect(minx, miny, w, h);
                double area = rect.Width * rect.Height;

                if (area > maxSize)
                {
                    maxSize = area;
                    maxPoints = shape;
                }
            }
            return maxPoints;
        }
        
        #endregion // Methods

        #region Filters
        public event ShapeRecordFilterEventHandler Filter;
        #endregion // Filters
    }
}
