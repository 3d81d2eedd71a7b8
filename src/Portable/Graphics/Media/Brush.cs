namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A solid colour brush, and the base of the gradient brushes.
	/// </summary>
	public class Brush
	{
		private Color _color;
		private string _fill;

		/// <summary>
		/// The brush colour.
		/// </summary>
		public Color Color
		{
			get { return _color; }
			set
			{
				_color = value;
				_fill = null;
			}
		}

		/// <summary>
		/// The brush as a CSS colour string. Setting it parses the string into <see cref="Color"/>;
		/// when only a colour was set this returns its "#AARRGGBB" form.
		/// </summary>
		public string Fill
		{
			get { return _fill ?? ColorUtil.ColorToString( _color, false ); }
			set
			{
				_color = value == null ? new Color() : CSSColorUtil.StringToColor( value );
				_fill = value;
			}
		}

		/// <summary>
		/// True for gradient brushes; <see cref="LinearGradientBrush"/> sets it.
		/// </summary>
		public bool IsGradient { get; set; }

		/// <summary>
		/// True for radial gradient brushes; no portable brush is one.
		/// </summary>
		public virtual bool IsRadialGradient
		{
			get { return false; }
		}

		/// <summary>
		/// True for image brushes; no portable brush is one.
		/// </summary>
		public virtual bool IsImageFill
		{
			get { return false; }
		}
	}
}
