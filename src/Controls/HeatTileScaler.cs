using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls
{
	/// <summary>
	/// Converts between degrees and viewport pixels in spherical Mercator. Window is the visible
	/// part of the world in 0–1 units; viewport is the pixel rectangle it is drawn into.
	/// </summary>
	internal class HeatTileScaler
	{
        #region Members
        /// <summary>
        /// Latitudes are clamped to ±85.05112878°, where the Mercator y reaches ±π and the world
        /// map becomes square.
        /// </summary>
        const double MinimumLatitude = -85.05112878;
        const double MaximumLatitude = 85.05112878;
		const double MinimumLongitude = -180;
		const double MaximumLongitude = 180;
		/// <summary>
		/// π / 180.
		/// </summary>
		const double DegreeAsRadian = 0.017453292519943295;

		double _latitudeSpan;
		double _longitudeSpan;
		double _projectedMaximum;
		double _projectedRange;
        #endregion // Members

        #region Constructor
        public HeatTileScaler()
		{
			_latitudeSpan = MaximumLatitude - MinimumLatitude;
			_longitudeSpan = MaximumLongitude - MinimumLongitude;
			// For the clamped range, _projectedMaximum ≈ π and _projectedRange ≈ 2π.
			_projectedMaximum = GetProjectedValue(MaximumLatitude);
			_projectedRange = GetProjectedValue(MaximumLatitude) - GetProjectedValue(MinimumLatitude);
        }
        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Mercator y = ½·ln((1 + sin φ) / (1 − sin φ)). Example: 0° gives 0, and 85.05112878°
        /// gives about π. At ±90° the logarithm is infinite, which is why callers clamp first.
        /// </summary>
        private double GetProjectedValue(double value)
		{
            double inputValueAsRadian = (value * DegreeAsRadian);
            double projectLatitude = System.Math.Sin(inputValueAsRadian);
			return .5 * System.Math.Log((1 + projectLatitude) / (1 - projectLatitude));
		}

		private static ScalerVisibleBounds GetVisibleBounds(Rect window, Rect viewport)
		{
			Rect normalizedViewport = new Rect(viewport.Left / window.Width,
			                                   viewport.Top / window.Height,
			                                   viewport.Width / window.Width,
			                                   viewport.Height / window.Height);

			double left = normalizedViewport.Left + normalizedViewport.Width * window.Left;
			double right = normalizedViewport.Left + normalizedViewport.Width * window.Right;
			double top = normalizedViewport.Top + normalizedViewport.Height * window.Top;
			double bottom = normalizedViewport.Top + normalizedViewport.Height * window.Bottom;
			return new ScalerVisibleBounds(left, top, right, bottom);
		}

		/// <summary>
		/// Inverse of GetProjectedValue: (e^2v − 1)/(e^2v + 1) is tanh v, and its arcsine is
		/// converted back to degrees.
		/// </summary>
		public static double GetUnprojectedValue(double value)
		{
			value = System.Math.Exp(2 * value);
			return System.Math.Asin((value - 1) / (value + 1)) / DegreeAsRadian;
		}


		/// <summary>
		/// Inverse of ScaleLatitude. Example: full window (0, 0, 1, 1) and a 256-pixel viewport:
		/// pixel 128 gives 128 / (256 / 2π) = π. Then π − π = 0, so latitude 0.
		/// </summary>
		public double UnscaleLatitude(double value, Rect window, Rect viewport)
		{
			double projectedValue = (value - viewport.Top) * window.Width + window.Top * viewport.Height;
			projectedValue = GetProjectedValue(MaximumLatitude) - projectedValue / (viewport.Height / _projectedRange);
			return GetUnprojectedValue(projectedValue);
		}

		public double ScaleLatitude(double value, Rect window, Rect viewport)
		{
			// Latitude is divided by window.Width, the same zoom used for longitude.
			return (viewport.Top + GetScaledValue(value, viewport.Height) - window.Top * viewport.Height) / window.Width;
		}

		private double GetScaledValue(double unscaledValue, double viewportHeight)
		{
			// Clamping keeps the projection finite at the poles.
			unscaledValue = unscaledValue > MinimumLatitude ? (unscaledValue < MaximumLatitude ? unscaledValue : MaximumLatitude) : MinimumLatitude;
			double projectedValue = GetProjectedValue(unscaledValue);
			// Example: latitude 0 in a viewport 256 pixels high gives (π − 0)·256 / 2π = 128, the
			// middle row.
			return (_projectedMaximum - projectedValue) * viewportHeight / _projectedRange;
		}


		public double UnscaleLongitude(double value, Rect window, Rect viewport)
		{
			// Inverse of ScaleLongitude.
			double projectedValue = window.Left + window.Width * (value - viewport.Left) / viewport.Width;
			return MinimumLongitude + projectedValue * _longitudeSpan;
		}

		public double ScaleLongitude(double value, Rect window, Rect viewport)
		{
			// Example: full window and a 256-pixel viewport: longitude 0 normalises to 0.5 and
			// maps to pixel 128.
			double normalizedValue = (value - MinimumLongitude) / _longitudeSpan;
			return viewport.Left + viewport.Width * (normalizedValue - window.Left) / window.Width;
		}

		public double GetMinimumVisibleLatitude(Rect window, Rect viewport)
		{
			GetVisibleBounds(window, viewport);
			return UnscaleLatitude(viewport.Bottom, window, viewport);
		}

		public double GetMaximumVisibleLatitude(Rect window, Rect viewport)
		{
			GetVisibleBounds(window, viewport);
			return UnscaleLatitude(viewport.Top, window, viewport);
		}

		public double GetMinimumVisibleLongitude(Rect window, Rect viewport)
		{
			GetVisibleBounds(window, viewport);
			return UnscaleLongitude(viewport.Left, window, viewport);
		}

		public double GetMaximumVisibleLongitude(Rect window, Rect viewport)
		{
			GetVisibleBounds(window, viewport);
			return UnscaleLongitude(viewport.Right, window, viewport);
		}

        #endregion // Methods

        #region Scaling of Lists

        /// <summary>
        /// Scales the latitudes given in units of latitude to scaled units (in pixels).
        /// </summary>
        /// <param name="visibleLatitudes">List containing the latitudes to be scaled.</param>
        /// <param name="window">The rectangular region, relative to the viewport, of the data to be mapped onto the viewport.</param>
        /// <param name="viewport">The size of the rectangular region on a surface onto which the window will be mapped.</param>
        public void ScaleLatitudes(List<double> visibleLatitudes, Rect window, Rect viewport)
		{
            // Retrieve the height and top of the viewport in which we will scale the latitudes and store for the loop.
            double viewportHeight = viewport.Height;

            double viewportTop = viewport.Top;

			// Same arithmetic as ScaleLatitude, applied in place. The two must stay in step
			// because UnscaleLatitude inverts both.
			for (int i = 0; i < visibleLatitudes.Count; i++)
			{
				double latitude = visibleLatitudes[i];

                // Clamp the latitude to the supported range.
                latitude = latitude > MinimumLatitude ? (latitude < MaximumLatitude ? latitude : MaximumLatitude) : MinimumLatitude;

                // Compute the projected value of our input latitude.
                double inputValueAsRadian = (latitude * DegreeAsRadian);
                double projectLatitude = System.Math.Sin(inputValueAsRadian);
                double projectedValue = .5 * System.Math.Log((1 + projectLatitude) / (1 - projectLatitude));

                // Use the projected value to determine the position in the viewport.
                double scaledPosition = (_projectedMaximum - projectedValue) * viewportHeight / _projectedRange; ;
                scaledPosition = (viewportTop + scaledPosition);

                visibleLatitudes[i] = (scaledPosition - window.Top * viewportHeight) / window.Width;
			}
		}

        /// <summary>
        /// Scales the longitudes given in units of longitude to scaled units (in pixels).
        /// </summary>
        /// <param name="visibleLongitudes">List containing the longitudes to be scaled.</param>
        /// <param name="window">The rectangular region, relative to the viewport, of the data to be mapped onto the viewport.</param>
        /// <param name="viewport">The size of the rectangular region on a surface onto which the window will be mapped.</param>
        public void ScaleLongitudes(List<double> visibleLongitudes, Rect window, Rect viewport)
		{
            // Retrieve the values from Rect objects before entering the loop.
            double viewportLeft = viewport.Left;
            double viewportWidth = viewport.Width;
            double windowLeft = window.Left;
            double windowWidth = window.Width;

			// Same arithmetic as ScaleLongitude, applied in place. The two must stay in step for
			// UnscaleLongitude to invert both.
			for (int i = 0; i < visibleLongitudes.Count; i++)
			{
                // Pull longitude into normalized value that represents the absolute position in the map on a scale between 0 and 1.
				double normalizedValue = (visibleLongitudes[i] - MinimumLongitude) / (_longitudeSpan);

                // Use the normalized value to compute the scaled position.
				visibleLongitudes[i] = viewportLeft + viewportWidth * (normalizedValue - windowLeft) / windowWidth;
			}
		}


        #endregion // Scaling of Lists
	}

	internal class ScalerVisibleBounds
	{
		public ScalerVisibleBounds(double left, double top, double right, double bottom)
		{
			this.Left = left;
			this.Top = top;
			this.Right = right;
			this.Bottom = bottom;
		}

		public double Top { get; set; }

		public double Bottom { get; set; }


		public double Right { get; set; }


		public double Left { get; set; }
	}
}
