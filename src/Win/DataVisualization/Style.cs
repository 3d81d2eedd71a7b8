using System;
using System.Text;
using Infragistics.Win.DataVisualization.Design;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Defines a Style with Brushes and Opacity.
	/// </summary>
	[TypeConverter(typeof(Infragistics.Win.DataVisualization.Design.StyleConverter))]
	[Serializable]
	public class Style : INotifyPropertyChanged
	{
		/// <summary>
		/// NaN marks "not set"; ShouldSerialize and Reset depend on it, so 0 is a real value, not
		/// the default.
		/// </summary>
		private double strokeThickness = double.NaN;
		private double opacity = double.NaN;
		private Brush fill = null;
		private Brush stroke = null;

		/// <summary>
		/// Gets or sets the fill which colors the object's interior.
		/// </summary>
		[DefaultValue(null)]
		[TypeConverter(typeof(BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v23.1.Design, Version=23.1.20231.111, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[LocalizedDescription("LD_Style_P_Fill")]
		[LocalizedCategory("LC_Appearance")]
		public Brush Fill
		{
			get
			{
				return this.fill;
			}
			set
			{
				// Compares references, so an equal but distinct brush still replaces the old one
				// and raises the event.
				if ((object)this.fill != (object)value)
				{
					this.fill = value;
					this.OnPropertyChanged("Fill");
				}
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeFill()
		{
			return this.fill != null;
		}

		/// <summary>
		/// Resets the Fill property value to its default.
		/// </summary>
		public void ResetFill()
		{
			this.Fill = null;
		}

		/// <summary>
		/// Gets or sets the Brush that paints along the outline.
		/// </summary>
		[DefaultValue(null)]
		[TypeConverter(typeof(BrushConverter))]
		[Editor("Infragistics.Win.DataVisualization.Design.BrushEditor, Fensarix.Win.v23.1.Design, Version=23.1.20231.111, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		[LocalizedDescription("LD_Style_P_Stroke")]
		[LocalizedCategory("LC_Appearance")]
		public Brush Stroke
		{
			get
			{
				return this.stroke;
			}
			set
			{
				if ((object)this.stroke != (object)value)
				{
					this.stroke = value;
					this.OnPropertyChanged("Stroke");
				}
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeStroke()
		{
			return this.stroke != null;
		}

		/// <summary>
		/// Resets the Stroke property value to its default.
		/// </summary>
		public void ResetStroke()
		{
			this.Stroke = null;
		}

		/// <summary>
		/// Gets or sets the width of the stroke, which is the outline.
		/// </summary>
		[DefaultValue(double.NaN)]
		[LocalizedDescription("LD_Style_P_StrokeThickness")]
		[LocalizedCategory("LC_Appearance")]
		public double StrokeThickness
		{
			get
			{
				return this.strokeThickness;
			}
			set
			{
				// NaN never equals itself, so assigning NaN always passes here and raises
				// PropertyChanged even if it is already NaN.
				if (this.strokeThickness != value)
				{
					// NaN fails this test, so NaN is accepted as the unset marker while negatives
					// throw.
					if (value < 0)
						throw new ArgumentOutOfRangeException("StrokeThickness", SR.GetString("Style_StrokeThickness_OutOfRangeException"));

					this.strokeThickness = value;
					this.OnPropertyChanged("StrokeThickness");
				}
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeStrokeThickness()
		{
			return !double.IsNaN(this.strokeThickness);
		}

		/// <summary>
		/// Resets the StrokeThickness property value to its default.
		/// </summary>
		public void ResetStrokeThickness()
		{
			this.StrokeThickness = double.NaN;
		}

		/// <summary>
		/// Gets or sets the opacity using a value between 0 and 1.
		/// </summary>
		[DefaultValue(double.NaN)]
		[LocalizedDescription("LD_Style_P_Opacity")]
		[LocalizedCategory("LC_Appearance")]
		public double Opacity
		{
			get
			{
				return this.opacity;
			}
			set
			{
				if (this.opacity != value)
				{
					// Valid range is 0 to 1 inclusive; NaN passes both tests and is kept as the
					// unset value.
					if (value < 0 || value > 1)
						throw new ArgumentOutOfRangeException("Opacity", SR.GetString("Style_Opacity_OutOfRangeException"));

					this.opacity = value;
					this.OnPropertyChanged("Opacity");
				}
			}
		}

		/// <summary>
		/// Returns a value representing whether to serialize the value.
		/// </summary>
		protected bool ShouldSerializeOpacity()
		{
			return !double.IsNaN(this.opacity);
		}

		/// <summary>
		/// Resets the Opacity property value to its default.
		/// </summary>
		public void ResetOpacity()
		{
			this.Opacity = double.NaN;
		}

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Occurs when the property value has changed.
		/// </summary>
		[Browsable(false)]
		public event PropertyChangedEventHandler PropertyChanged;

		void OnPropertyChanged(string propertyName)
		{
			// Reads the event field twice, so a handler removed between the check and the call can
			// leave it null.
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion // INotifyPropertyChanged Members

		#region Conversion

		// StyleConverter needs to convert a struct to internal Style. We need internal methods
		// rather than do implicit conversions so we don't start using Style casts internally
		// in our struct conversion code.
		internal static Infragistics.Portable.Components.UI.Style ToStyle(Style source)
		{
			// A null style maps to null rather than a style with default values.
			if (source == null)
				return null;

			return new Infragistics.Portable.Components.UI.Style()
				{
					Fill = (Infragistics.Portable.Graphics.Media.Brush)source.Fill,
					Stroke = (Infragistics.Portable.Graphics.Media.Brush)source.Stroke,
					StrokeThickness = source.StrokeThickness,
					Opacity = source.Opacity
				};
		}

		/// <summary>
		/// Unlike the static overload this is an instance method, so a null source cannot reach it.
		/// </summary>
		internal Infragistics.Portable.Components.UI.Style ToStyle()
		{
			return new Infragistics.Portable.Components.UI.Style()
			{
				Fill = (Infragistics.Portable.Graphics.Media.Brush)this.Fill,
				Stroke = (Infragistics.Portable.Graphics.Media.Brush)this.Stroke,
				StrokeThickness = this.StrokeThickness,
				Opacity = this.Opacity
			};
		}

		internal static Style FromStyle(Infragistics.Portable.Components.UI.Style style)
		{
			if ((object)style == null)
				return null;

			// Goes through the setters, so out-of-range opacity or negative thickness from the
			// portable style throws here.
			return new Style()
				{
					Fill = (Brush)style.Fill,
					Stroke = (Brush)style.Stroke,
					Opacity = style.Opacity,
					StrokeThickness = style.StrokeThickness
				};
		}

		#endregion // Conversion
	}
}
