/*
 * Renders one heat-map tile. HeatTileGeneratorWorker reads a TileWorkSettings and keeps the data
 * points whose blur footprint reaches the visible extent. It converts those points to tile pixels
 * through the settings' HeatTileScaler and adds a cone-shaped kernel, scaled by each point's
 * value, into a per-pixel accumulation grid. It then takes the value range from the settings or
 * measures it from the grid, maps every nonzero cell to an ARGB color, and hands the bytes and the
 * range to CompletedSink. DoWork does all of this synchronously in one call, and the result is
 * dropped if no sink is set before it runs. When no explicit range is given, the measured range is
 * written back into the settings object.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Oa = Infragistics.Portable;

namespace Infragistics.Controls
{
	internal class HeatTileGeneratorWorker
	{
		#region Class Variables

		/// <summary>
		/// Guards _nextId, which all workers share, so each constructor takes the next number.
		/// </summary>
		static object _idLock = new object();
		/// <summary>
		/// Holds the last id handed out; the constructor increments it before use, so the first
		/// worker gets 1.
		/// </summary>
		static long _nextId = 0;
		static int _curr = 0;

		//variables for the settings that should be included in the tile id
		private TileWorkSettings _settings;

		//variables for the output
		byte[] _imageData;
		/// <summary>
		/// Tile coordinates are copied from the settings at the start of DoWork and echoed in the
		/// completion args.
		/// </summary>
		int _x, _y, _z;
		string _url;

		long _id;

		/// <summary>
		/// Average geographic position of the data points whose kernels cover the brightest
		/// accumulated pixel; it is filled only when DoWork measures the range from the grid.
		/// </summary>
		double _maxAccPixelLatitude;
		double _maxAccPixelLongitude;

		/// <summary>
		/// The same average, for the dimmest positive pixel.
		/// </summary>
		double _minAccPixelLatitude;
		double _minAccPixelLongitude;

		#endregion//Class Variables

		#region Constructor
		public HeatTileGeneratorWorker(TileWorkSettings settings)
		{
			_settings = settings;
			lock (_idLock)
			{
				// The counter wraps back to 0 when it reaches long.MaxValue, so ids stay
				// nonnegative.
				_nextId++;

				if (_nextId == long.MaxValue)
					_nextId = 0;

				_id = _nextId;
			}
		} 

		#endregion //Constructor

		#region Properties
		public long Id { get { return _id; } }

		
		internal TileWorkSettings Settings
		{
			get { return _settings; }
		}

        #endregion //Properties

        #region Public Methods
        /// <summary>
        /// Runs in order: radius, culling, accumulation, range, coloring, then Finish. Each step
        /// reads the lists and grid that earlier steps fill, and Finish runs even in a test run.
        /// </summary>
        [DontObfuscate]
		public void DoWork()
		{
			#region Variables
			double blurRadius = Settings.BlurRadius;
			double zoomedBlurRadius = blurRadius;
			double maxBlurRadius = Settings.MaxBlurRadius;
			HeatTileScaler scaler = Settings.Scaler;

			_x = Settings.X;
			_y = Settings.Y;
			_z = Settings.Z;
			#endregion //Variables

			#region Radius calculation.
			// With zoom adjustment the radius grows by √2·2^(z−1): BlurRadius 10 at z = 3 gives
			// 10·1.414·4 ≈ 56.6 pixels, while z = 0 leaves it unchanged.
			if (Settings.UseBlurRadiusAdjustedForZoom && _z > 0)
			{
				var zoomFactor = Math.Sqrt(2) * System.Math.Pow(2, _z-1);
				zoomedBlurRadius = blurRadius * zoomFactor;
			}

			// NaN means no cap; otherwise, with MaxBlurRadius 40, the 56.6 above becomes 40.
			if (!double.IsNaN(maxBlurRadius) && zoomedBlurRadius > maxBlurRadius)
				zoomedBlurRadius = maxBlurRadius;
			#endregion //Radius calculation


			#region Variables
			double[] xValues = Settings.XValues;
			double[] yValues = Settings.YValues;
			double[] values  = Settings.Values;
			// XValues supplies longitudes, YValues latitudes and Values weights, matched by index;
			// the loop reads all three up to the length of XValues.
			int count = Settings.XValues.Length;
			int valuesLength = Settings.YValues.Length;

			double minimumVisibleLongitude = Settings.MinimumVisibleLongitude;
			double maximumVisibleLongitude = Settings.MaximumVisibleLongitude;
			double minimumVisibleLatitude  = Settings.MinimumVisibleLatitude ;
			double maximumVisibleLatitude  = Settings.MaximumVisibleLatitude ;

			// The kernel is a square filterBreadth pixels wide, twice the radius rounded down.
			int filterBreadth   = GetFilterBreadth(Settings.TileViewport, zoomedBlurRadius);
			double[] filter			= GetFilter(filterBreadth, zoomedBlurRadius);

			// Converts the blur radius from pixels to degrees by unscaling 0 and the radius and
			// taking the difference, so culling can work in geographic units before any point is
			// scaled.
			double latitudeBreadth  = Math.Abs(scaler.UnscaleLatitude(0, Settings.Window, Settings.TileViewport)  - scaler.UnscaleLatitude(zoomedBlurRadius, Settings.Window, Settings.TileViewport));
			double longitudeBreadth = Math.Abs(scaler.UnscaleLongitude(0, Settings.Window, Settings.TileViewport) - scaler.UnscaleLongitude(zoomedBlurRadius, Settings.Window, Settings.TileViewport));

			var visibleLatitudes   = new List<double>();
			var visibleLongitudes  = new List<double>();
			var visibleValues      = new List<double>();

			#endregion//Variables

			#region Closest Distance Algorithm
			// Keeps only points whose box of ± breadth degrees overlaps the visible extent, since
			// the rest cannot paint any pixel of this tile; the three lists stay aligned by index.
			for (int j = 0; j < count; j++)
			{
				double longitude = xValues[j];
				double latitude = yValues[j];
				double value = values[j];

				double bLongitude = longitude - longitudeBreadth;
				double cLongitude = longitude + longitudeBreadth;

				double bLatitude = latitude - latitudeBreadth;
				double cLatitude = latitude + latitudeBreadth;


				if (cLongitude < minimumVisibleLongitude ||
					cLatitude  < minimumVisibleLatitude ||
					bLatitude  > maximumVisibleLatitude ||
					bLongitude > maximumVisibleLongitude)
				{
					continue;
				}


				visibleLongitudes.Add(longitude);
				visibleLatitudes.Add(latitude);
				visibleValues.Add(value);
			} 
			#endregion //Closest Distance Algorithm

			#region Main Loop
			// The grid is row-major with width × height cells at index y·width + x; the image
			// holds four bytes per cell in the same order.
			byte[] imageData = GetImageBytes(Settings.TileViewport);
			double[] accumulationData = GetAccumulationData(Settings.TileViewport);
			int imageWidth = (int)Settings.TileViewport.Width;
			int visibleCount = visibleLongitudes.Count;

			// From here on the visible lists hold pixel positions, not degrees; later code
			// unscales them to recover geographic coordinates.
			scaler.ScaleLatitudes(visibleLatitudes, Settings.Window, Settings.TileViewport);
			scaler.ScaleLongitudes(visibleLongitudes, Settings.Window, Settings.TileViewport);

			for (int i = 0; i < visibleCount; i++)
			{
				// Top-left corner of the kernel placed around the point: a point at (100.3, 50.7)
				// with radius 10 and breadth 20 covers columns 90–109 and rows 40–59.
				int x = (int)Math.Floor(visibleLongitudes[i] - zoomedBlurRadius);
				int y = (int)Math.Floor(visibleLatitudes[i] - zoomedBlurRadius);


				for (int globalX = x; globalX < x + filterBreadth; globalX++)
				{
					for (int globalY = y; globalY < y + filterBreadth; globalY++)
					{
						var localX = globalX - x;
						var localY = globalY - y;

						// Kernel cells that fall outside the tile are skipped, so a point near an
						// edge contributes only its inside part.
						if (globalX < 0 || globalX > imageWidth - 1 ||
							globalY < 0 || globalY > imageWidth - 1)
							continue;

						double filterValue = filter[localY * filterBreadth + localX];
						double adjValue = visibleValues[i] * filterValue;

						// Contributions add up, so overlapping points make hotter pixels; a weight
						// of 0 adds nothing and a negative weight subtracts.
						accumulationData[globalY * imageWidth + globalX] += adjValue;
					}
				}
			}
			#endregion //Main Loop

			#region Min/Max Calculations
				
			double accumulationCount = accumulationData.Length;

			// Both bounds start at opposite extremes so the first positive cell sets them. The
			// range then comes from the global values when enabled outside a test run, else from
			// an explicit MinimumValue/MaximumValue pair, else from this tile; in the first and
			// last cases each explicit bound still overrides its own side.
			double maximumValue = double.MinValue;
			double minimumValue = double.MaxValue;

			//**CASE**: if the user has set a global min/max AND the user wants the renderer to use only the global min/max values
			if (!double.IsNaN(Settings.GlobalMinimum) && !double.IsNaN(Settings.GlobalMaximum) &&
				Settings.UseGlobalMinMax && !Settings.TestRun)
			{
				minimumValue = Settings.GlobalMinimum;
				maximumValue = Settings.GlobalMaximum;

				if (!double.IsNaN(Settings.MinimumValue))
					minimumValue = Settings.MinimumValue;

				if (!double.IsNaN(Settings.MaximumValue))
					maximumValue = Settings.MaximumValue;
			}
			else if (!double.IsNaN(Settings.MinimumValue) && !double.IsNaN(Settings.MaximumValue))
			{
				minimumValue = Settings.MinimumValue;
				maximumValue = Settings.MaximumValue;
			}
			else
			{    
				// Indices of the brightest and dimmest positive cells; they stay -1 if no cell is
				// positive.
				int maxDataPointIndex = -1;
				int minDataPointIndex = -1;

				// Only positive cells count, so empty cells and cells pulled below zero cannot
				// become the minimum.
				for (int i = 0; i < accumulationCount; i++)
				{
					double currentAccumulationValue = accumulationData[i];
					if (currentAccumulationValue <= 0)
						continue;

					if (currentAccumulationValue > maximumValue)
					{
						maximumValue = currentAccumulationValue;
						maxDataPointIndex = i;
					}

					if (currentAccumulationValue < minimumValue)
					{
						minimumValue = currentAccumulationValue;
						minDataPointIndex = i;
					}
				}

				// Turns the flat index back into pixel coordinates: index 1234 in a 256-wide tile
				// is row 4, column 210.
				var yMax = (int)Math.Floor((double)maxDataPointIndex / (double)imageWidth);
				int xMax = maxDataPointIndex % imageWidth;
	        
				var yMin = (int)Math.Floor((double)minDataPointIndex / (double)imageWidth);
				int xMin = minDataPointIndex % imageWidth;

				// Stores the measured range on the settings, so Finish reports it and the caller
				// can read it from the same object.
				Settings.GlobalMinimum = minimumValue;
				Settings.GlobalMaximum = maximumValue;

				double maxPixelsumLat = 0, maxPixelsumLong = 0, maxPixelsumValue = 0;
				double minPixelsumLat = 0, minPixelsumLong = 0, minPixelsumValue = 0;



				// Replays the kernel placement of the main loop to find which points touch the max
				// and min pixels; their unscaled coordinates are summed and counted, then averaged
				// below.
				for (int i = 0; i < visibleCount; i++)
				{
					int x = (int)Math.Floor(visibleLongitudes[i] - zoomedBlurRadius);
					int y = (int)Math.Floor(visibleLatitudes[i] - zoomedBlurRadius);

					for (int globalX = x; globalX < x + filterBreadth; globalX++)
					{
						for (int globalY = y; globalY < y + filterBreadth; globalY++)
						{
							var localX = globalX - x;
							var localY = globalY - y;
							if (globalX >= 0 && globalX <= imageWidth - 1 && globalY >= 0 && globalY <= imageWidth - 1)
							{
		                    
								if (globalX == xMax && globalY == yMax)
								{
									maxPixelsumValue++;
									maxPixelsumLat += scaler.UnscaleLatitude(visibleLatitudes[i], Settings.Window, Settings.TileViewport);
									maxPixelsumLong += scaler.UnscaleLongitude(visibleLongitudes[i], Settings.Window, Settings.TileViewport);
								}

								if (globalX == xMin && globalY == yMin)
								{
									minPixelsumValue++;
									minPixelsumLat += scaler.UnscaleLatitude(visibleLatitudes[i], Settings.Window, Settings.TileViewport);
									minPixelsumLong += scaler.UnscaleLongitude(visibleLongitudes[i], Settings.Window, Settings.TileViewport);
								}
							}
						}
					}


		            
				}

				// Averages the points found above: two points at latitudes 10 and 12 give 11.
				_maxAccPixelLatitude = maxPixelsumLat / maxPixelsumValue;
				_maxAccPixelLongitude = maxPixelsumLong / maxPixelsumValue;

				_minAccPixelLatitude = minPixelsumLat / minPixelsumValue;
				_minAccPixelLongitude = minPixelsumLong / minPixelsumValue;

				if (!double.IsNaN(Settings.MinimumValue))
					minimumValue = Settings.MinimumValue;

				if (!double.IsNaN(Settings.MaximumValue))
					maximumValue = Settings.MaximumValue;
			}

			#endregion //Min/Max Calculations

			// A test run stops after the range step, so no colors are computed and ImageData stays
			// unset, but Finish still reports the range.
			if (!Settings.TestRun)
			{
				DoRGBInterpolation(imageData, accumulationData, maximumValue, minimumValue);

				_imageData = imageData;
			}

			Finish();
		}

		#region DoRGBInterpolation
		/// <summary>
		/// Maps each accumulation cell to four bytes in A, R, G, B order. Each value is normalized
		/// into 0–1 against the range, after a log transform if enabled, and is then colored either
		/// along the ScaleColors gradient or between MinimumColor and MaximumColor. Cells holding
		/// exactly 0 are skipped and keep the zero bytes of the fresh image array.
		/// </summary>
		void DoRGBInterpolation(byte[] imageData, double[] accumulationData, double maxValue, double minValue)
		{

			double accumulationCount = accumulationData.Length;
			double accumulationValue, normalizedValue;

			#region Logarithmic Scale Options
			if (Settings.UseLogarithmicScale)
			{
				// Bounds at or below zero become 0 because a logarithm needs a positive input, and
				// the cells are logged with the same base below. With base 10, a range of 10–1000
				// becomes 1–3.
				if (minValue <= 0)
					minValue = 0;
				else
					minValue = Math.Log(minValue, Settings.LogarithmBase);

				if (maxValue <= 0)
					maxValue = 0;
				else
					maxValue = Math.Log(maxValue, Settings.LogarithmBase);
			} 
			#endregion //Logarithmic Scale Options

			normalizedValue = 0;
			double valueRange = maxValue - minValue;
			// A zero, inverted or NaN range falls back to 1 so the division below stays finite.
			if (double.IsNaN(valueRange) || valueRange <= 0)
				valueRange = 1;

			byte normalizedAlpha, normalizedRed, normalizedGreen, normalizedBlue;


			bool useScaleColors  = Settings.ScaleColors != null;
			

			bool useLogarithmicScale = Settings.UseLogarithmicScale;
			double logarithmBase = Settings.LogarithmBase;

			#region Old Color Scheme Interpolation Options
			if (useScaleColors)
			{
				#region SetUp variables
				byte[] colorAlpha1 = new byte[Settings.ScaleColors.Length];
				byte[] colorAlpha2 = new byte[Settings.ScaleColors.Length];

				byte[] colorRed1 = new byte[Settings.ScaleColors.Length];
				byte[] colorRed2 = new byte[Settings.ScaleColors.Length];

				byte[] colorGreen1 = new byte[Settings.ScaleColors.Length];
				byte[] colorGreen2 = new byte[Settings.ScaleColors.Length];

				byte[] colorBlue2 = new byte[Settings.ScaleColors.Length];
				byte[] colorBlue1 = new byte[Settings.ScaleColors.Length];

				double[] diffAplha = new double[Settings.ScaleColors.Length];
				double[] diffRed = new double[Settings.ScaleColors.Length];
				double[] diffGreen = new double[Settings.ScaleColors.Length];
				double[] diffBlue = new double[Settings.ScaleColors.Length];
				
				double[] colorOffsets = Settings.ScaleColorOffsets;

				// Missing or mismatched offsets are replaced by evenly spaced stops: three colors
				// get 0, 0.5 and 1, and a single color gets just 0.
				if (colorOffsets == null || colorOffsets.Length != Settings.ScaleColors.Length)
				{
					colorOffsets = new double[Settings.ScaleColors.Length];
					
					if (colorOffsets.Length == 1)
						colorOffsets[0] = 0;
					else
					{
						for (int i = 0; i < Settings.ScaleColors.Length; i++)
							colorOffsets[i] = (double)i / (double)(Settings.ScaleColors.Length - 1);
					}
				}


				//load the current color
				for (int i = 0; i < Settings.ScaleColors.Length; i++)
				{
					colorAlpha1[i] = Settings.ScaleColors[i].A;
					colorRed1[i] = Settings.ScaleColors[i].R;
					colorGreen1[i] = Settings.ScaleColors[i].G;
					colorBlue1[i] = Settings.ScaleColors[i].B;


					//if i is the last member of the array, make colorX2 == colorX1
					if (i < Settings.ScaleColors.Length - 1)
					{
						colorAlpha2[i] = Settings.ScaleColors[i + 1].A;
						colorRed2[i] = Settings.ScaleColors[i + 1].R;
						colorGreen2[i] = Settings.ScaleColors[i + 1].G;
						colorBlue2[i] = Settings.ScaleColors[i + 1].B;
					}
					else
					{
						colorAlpha2[i] = Settings.ScaleColors[i].A;
						colorRed2[i] = Settings.ScaleColors[i].R;
						colorGreen2[i] = Settings.ScaleColors[i].G;
						colorBlue2[i] = Settings.ScaleColors[i].B;
					}

					// Per-segment deltas between a color and the next; the last entry is zero, so
					// a single-color scale paints every cell that color.
					diffAplha[i] = colorAlpha2[i] - colorAlpha1[i];
					diffRed[i] = colorRed2[i] - colorRed1[i];
					diffGreen[i] = colorGreen2[i] - colorGreen1[i];
					diffBlue[i] = colorBlue2[i] - colorBlue1[i];

				} 
				#endregion //SetUp variables
				

				for (int i = 0; i < accumulationCount; i++)
				{
					accumulationValue = accumulationData[i];
					if (accumulationValue == 0)
						continue;

					if (useLogarithmicScale)
					{
						if (accumulationValue <= 0)
							accumulationValue = 0;
						else
							accumulationValue = Math.Log(accumulationValue, logarithmBase);
					}

					// Clamping to 0–1 makes cells outside an explicit range take the end colors.
					normalizedValue = (accumulationValue - minValue) / valueRange;

					if (normalizedValue < 0)
						normalizedValue = 0;

					if (normalizedValue > 1)
						normalizedValue = 1;

					#region Old Color Scheme Interpolation
						
					int index = 0;
					// Finds the segment that ends at the first offset at or above the value. With
					// offsets 0, 0.5, 1 and value 0.7, offset 1 is found and index becomes 1; the
					// rescale below then gives (0.7 − 0.5)/0.5 = 0.4 along colors 1 to 2.
					for (int x = 0; x < colorOffsets.Length; x++)
					{
						if(colorOffsets[x] >= normalizedValue)
						{
							index = x - 1;
							break;
						}
					}


					// With two or more offsets, clamping keeps index + 1 inside them. A value of exactly 0 matches
					// offset 0 first and lands on segment 0 here.
					if (index > colorOffsets.Length - 2)
						index = colorOffsets.Length - 2;

					if (index < 0)
						index = 0;


					// Only with two or more stops is the value rescaled within its segment; a
					// single stop uses the value unchanged against zero deltas.
					if (colorOffsets.Length > 1)
						normalizedValue = (normalizedValue - colorOffsets[index]) / (colorOffsets[index + 1] - colorOffsets[index]);
					

					// Floors each channel and casts it to byte; with t in 0–1 the result stays
					// between the two endpoint channels.
					normalizedAlpha = (byte)Math.Floor(colorAlpha1[index] + normalizedValue * diffAplha[index]);
					normalizedRed = (byte)Math.Floor(colorRed1[index] + normalizedValue * diffRed[index]);
					normalizedGreen = (byte)Math.Floor(colorGreen1[index] + normalizedValue * diffGreen[index]);
					normalizedBlue = (byte)Math.Floor(colorBlue1[index] + normalizedValue * diffBlue[index]);
					#endregion //Color Scheme Interpolation

					imageData[4 * i]     = normalizedAlpha;
					imageData[4 * i + 1] = normalizedRed;
					imageData[4 * i + 2] = normalizedGreen;
					imageData[4 * i + 3] = normalizedBlue;
					
				}
			}
			#endregion //Old Color Scheme Interpolation Options
			#region New Color Scheme Interpolation Options
			else
			{
				#region SetUp Variables
				byte colorAlpha1;
				byte colorAlpha2;

				byte colorRed1;
				byte colorRed2;

				byte colorGreen1;
				byte colorGreen2;

				byte colorBlue1;
				byte colorBlue2;


				colorAlpha1 = Settings.MinimumColor.A;
				colorAlpha2 = Settings.MaximumColor.A;

				colorRed1 = Settings.MinimumColor.R;
				colorRed2 = Settings.MaximumColor.R;

				colorGreen1 = Settings.MinimumColor.G;
				colorGreen2 = Settings.MaximumColor.G;

				colorBlue1 = Settings.MinimumColor.B;
				colorBlue2 = Settings.MaximumColor.B;


				// Byte subtraction yields an int, so a maximum channel below the minimum gives a
				// negative delta.
				double diffAplha = colorAlpha2 - colorAlpha1;
				double diffRed   = colorRed2   - colorRed1;
				double diffGreen = colorGreen2 - colorGreen1;
				double diffBlue  = colorBlue2  - colorBlue1;
				#endregion //SetUp Variables


				for (int i = 0; i < accumulationCount; i++)
				{
					accumulationValue = accumulationData[i];
					if (accumulationValue == 0)
						continue;

					if (useLogarithmicScale)
						accumulationValue = Math.Log(accumulationValue, logarithmBase);

					normalizedValue = (accumulationValue - minValue) / valueRange;
					if (normalizedValue < 0)
						normalizedValue = 0;

					if (normalizedValue > 1)
						normalizedValue = 1;

					#region New Color Scheme Interpolation
					// Blends linearly: with alpha 0 at the minimum and 255 at the maximum, t = 0.5
					// gives floor(127.5) = 127.
					normalizedAlpha = (byte)Math.Floor(colorAlpha1 + normalizedValue * diffAplha);
					normalizedRed   = (byte)Math.Floor(colorRed1 + normalizedValue * diffRed);
					normalizedGreen = (byte)Math.Floor(colorGreen1 + normalizedValue * diffGreen);
					normalizedBlue  = (byte)Math.Floor(colorBlue1 + normalizedValue * diffBlue);
					#endregion //New Color Scheme Interpolation

					imageData[4 * i]     = normalizedAlpha;
					imageData[4 * i + 1] = normalizedRed;
					imageData[4 * i + 2] = normalizedGreen;
					imageData[4 * i + 3] = normalizedBlue;
				}
			}
			#endregion //New Color Scheme Interpolation Options

		} 
		#endregion //DoRGBInterpolation
		#endregion //Public Methods

		#region Private Methods

		/// <summary>
		/// Allocates one zero-initialized double per pixel, which the accumulation relies on before
		/// it adds kernels.
		/// </summary>
		double[] GetAccumulationData(Rect tileViewport)
		{
			return new double[(int)tileViewport.Width * (int)tileViewport.Height];
		}

		byte[] GetImageBytes(Rect tileViewport)
		{
			return new byte[(int)tileViewport.Width * (int)tileViewport.Height * 4];
		}

		#region GetFilter
		/// <summary>
		/// Builds a filterBreadth × filterBreadth cone. Each cell gets filterCenter minus its
		/// distance from the center, and cells beyond that distance get 0; nonzero cells are then
		/// rescaled to 0.01–1 and the center is forced to 1. With breadth 4, cell (2, 2) is 2
		/// before scaling, corner (0, 0) at distance 2.83 is 0, and (1, 2) at distance 1 is 1.
		/// </summary>
		double[] GetFilter(int filterBreadth, double zoomedBlurRadius)
		{
			double[] newFilter = new double[filterBreadth * filterBreadth];

			double filterCenter = ((double)filterBreadth / 2.0);

			double centerPointX = (filterBreadth / 2.0);
			double centerPointY = (filterBreadth / 2.0);

			#region Make the filter a cone
			for (int i = 0; i < filterBreadth; i++)
			{
				for (int j = 0; j < filterBreadth; j++)
				{    
					double distanceFromCenter = Math.Sqrt(Math.Pow(((double)i - centerPointX), 2.0) + Math.Pow(((double)j - centerPointY), 2.0));
				
					if (distanceFromCenter > filterCenter)
						newFilter[j * filterBreadth + i] = 0;
					else
						newFilter[j * filterBreadth + i] = filterCenter - distanceFromCenter;
				}
			} 
			#endregion //Make the filter a cone

			#region Make the Radii scale between 0.01 and 1
			double accumulationValue = 0;
			double maximumFilterValue = double.MinValue;
			double minimumFilterValue = double.MaxValue;
			
			for (int i = 0; i < filterBreadth; i++)
			{
				for (int j = 0; j < filterBreadth; j++)
				{
					var filterValue = newFilter[j * filterBreadth + i];
					// Zero cells lie outside the cone and stay out of the min/max, so the rescale
					// below spreads only the inside cells.
					if (filterValue == 0)
						continue;

					accumulationValue += filterValue;

					maximumFilterValue = filterValue > maximumFilterValue ? filterValue : maximumFilterValue;
					minimumFilterValue = filterValue < minimumFilterValue ? filterValue : minimumFilterValue;
				}
			}

			double scaledValue;
			for (int i = 0; i < filterBreadth; i++)
			{
				for (int j = 0; j < filterBreadth; j++)
				{
					var uScaledValue = newFilter[j * filterBreadth + i];
					if (uScaledValue == 0)
						continue;


					scaledValue = (uScaledValue - minimumFilterValue) / (maximumFilterValue - minimumFilterValue);
					// The smallest inside value maps to 0.01 and the largest to 1, so even the rim
					// of the cone adds a little.
					newFilter[j * filterBreadth + i] = 0.01 + scaledValue * 0.99;
				}
			}
			#endregion // Make the Radii scale between 0.01 and 1

			newFilter[(int)centerPointX * filterBreadth + (int)centerPointY] = 1;

			return newFilter;
		}
		#endregion //GetFilter

		#region GetFilterBreadth
		/// <summary>
		/// The breadth depends only on the radius: 10.4 gives floor(20.8) = 20.
		/// </summary>
		private int GetFilterBreadth(Rect tileViewport, double zoomedBlurRadius)
		{
				return (int)Math.Floor(zoomedBlurRadius * 2);
		} 
		#endregion //GetFilterBreadth




		#region Finish
		/// <summary>
		/// Reports the tile coordinates, the range stored on the settings, the averaged extreme
		/// positions and the image bytes; without a sink nothing is reported.
		/// </summary>
		private void Finish()
		{
			if (CompletedSink == null)
				return;

			CompletedSink.OnCompleted(new HeatTileImageCreatedEventArgs
				{ Url = _url,
				X = _x,
				Y = _y,
				Z = _z,
				GlobalMinimumValue = Settings.GlobalMinimum,
				GlobalMaximumValue = Settings.GlobalMaximum,
				GlobalMaximumValueLongitude = _maxAccPixelLongitude,
				GlobalMaximumValueLatitude = _maxAccPixelLatitude,
				GlobalMinimumValueLongitude = _minAccPixelLongitude,
				GlobalMinimumValueLatitude = _minAccPixelLatitude,
				ImageData = _imageData
			});
		}
		#endregion //Finish

		#endregion //Private Methods

		#region Events
		/// <summary>
		/// Receives the result from Finish; the manager sets it just before DoWork and clears it
		/// afterwards.
		/// </summary>
		[DontObfuscate]
		public ITileWorkCompletedSink CompletedSink { get; set; } 
		#endregion //Events
	}

	/// <summary>
	/// Input bundle for one worker run; the worker reads it and writes GlobalMinimum and
	/// GlobalMaximum back when it measures the range itself.
	/// </summary>
	[DontObfuscate]
	internal class TileWorkSettings
	{
		public HeatTileScaler Scaler { get; set; }

		#region Blur Radius
		public double BlurRadius { get; set; }

		public double MaxBlurRadius { get; set; }

		public bool UseBlurRadiusAdjustedForZoom { get; set; } 
		#endregion //Blur Radius
		

		#region Color
		public Color MinimumColor { get; set; }

		public Color MaximumColor { get; set; } 
		#endregion //Color

		#region Tile Viewport
		public Rect TileViewport { get; set; } 
		#endregion //Tile Viewport

		#region Data Content
		public double[] YValues { get; set; }

		public double[] XValues { get; set; }

		public double[] Values { get; set; }

		public bool IsNewData { get; set; }
		#endregion //Data Content

		#region Visible Extent
		public double MinimumVisibleLatitude { get; set; }

		public double MaximumVisibleLatitude { get; set; }

		public double MinimumVisibleLongitude { get; set; }

		public double MaximumVisibleLongitude { get; set; }
		#endregion //Visible Extent
		
		#region Position
		public int Z { get; set; }

		public int X { get; set; }

		public int Y { get; set; }
		#endregion //Position

		#region View Region
		public Rect Window { get; set; } 
		#endregion //View Region

		/// <summary>
		/// When true, DoWork computes the range but skips coloring and the global-range branch.
		/// </summary>
		public bool TestRun { get; internal set; }
		public double GlobalMinimum { get; internal set; }
		public double GlobalMaximum { get; internal set; }
		public bool UseGlobalMinMax { get; internal set; }

		/// <summary>
		/// NaN in either bound means unset; each bound that is set overrides the measured or global
		/// one.
		/// </summary>
		public double MinimumValue { get; internal set; }
		public double MaximumValue { get; internal set; }

		/// <summary>
		/// When non-null, selects the multi-stop gradient over MinimumColor/MaximumColor; offsets
		/// are used only if their count matches.
		/// </summary>
		public Color[] ScaleColors { get; internal set; }
		public double[] ScaleColorOffsets { get; internal set; }
		public bool UseLogarithmicScale { get; internal set; }
		public double LogarithmBase { get; internal set; }

		public TileWorkSettings()
		{
		}
	}
}
