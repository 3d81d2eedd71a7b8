/*
 * Holds CSS-like font settings as strings and doubles. Each setter compares the new value with the
 * old one, and only a real change bumps VersionNumber through OnPropertyChanged. Callers can cache
 * derived results and compare the version to tell whether any setting has changed since then.
 */
using Infragistics;

namespace Infragistics.Portable
{
	/// <summary>
	/// Holds the font settings used for rendering text.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	internal class FontInfo
	{
		#region Members

		/// <summary>
		/// Incremented on every effective property change. It wraps back to 0 after reaching
		/// 100000, so callers should compare it only for equality, never for order.
		/// </summary>
		private int _versionNumber;
		private string _fontStyle;
		private string _fontVariant;
		private string _fontWeight;
		private double _fontSize;
		private double _lineHeight;
		private string _fontFamily;
		private string _fontStretch;
		private object _otherInfo; 

		#endregion //Members

		#region Constructors
		public FontInfo()
		{
			// NaN marks size and line height as unset. FontUtil.GetCurrentFontHeight turns a NaN
			// size into 15.
			this.FontSize = double.NaN;
			this.LineHeight = double.NaN;
			this.FontStyle = "Normal";
			this.FontWeight = "Normal";
		}
		#endregion //Constructors

		#region Private/Internal Properties

		#region VersionNumber
		public int VersionNumber
		{
			get { return _versionNumber; }
		}
		#endregion //VersionNumber

		#endregion // Private/Internal Properties 

		#region Public Properties

		#region FontStyle

		/// <summary>
		/// Returns the font style.
		/// </summary>
		public string FontStyle
		{
			get{ return _fontStyle;}
			set
			{
				string oldVal = _fontStyle;
				_fontStyle = value;
				if ( _fontStyle != oldVal )
					this.OnPropertyChanged( "FontStyle" );
			}
		}

		/// <summary>
		/// The property name is ignored; the only effect is to advance or wrap the version counter.
		/// </summary>
		private void OnPropertyChanged( string propertyName )
		{
			// clamp to avoid overflow.
			if (_versionNumber < 100000)
				_versionNumber++;
			else
				_versionNumber = 0;
		}
		#endregion //FontStyle

		#region FontVariant
		public string FontVariant
		{
			get{ return _fontVariant; }
			set
			{
				string oldVal = _fontVariant;
				_fontVariant = value;
				if ( _fontVariant != oldVal )
					this.OnPropertyChanged( "FontVariant" );
			}
		}
		#endregion //FontVariant

		#region FontWeight
		public string FontWeight
		{
			get{ return _fontWeight; }
			set
			{
				string oldVal = _fontWeight;
				_fontWeight = value;
				if ( _fontWeight != oldVal )
					this.OnPropertyChanged( "FontWeight" );
			}
		}
		#endregion //FontWeight

		#region FontSize
		public double FontSize
		{
			get{ return _fontSize; }
			set
			{
				double oldVal = _fontSize;
				_fontSize = value;
				// NaN never equals itself, so assigning NaN while the value is already NaN still
				// counts as a change and bumps the version.
				if ( _fontSize != oldVal )
					this.OnPropertyChanged( "FontSize" );
			}
		}
		#endregion //FontSize	
    
		#region LineHeight
		public double LineHeight
		{
			get{ return _lineHeight; }
			set
			{
				double oldVal = _lineHeight;
				_lineHeight = value;
				if ( _lineHeight != oldVal )
					this.OnPropertyChanged( "LineHeight" );
			}
		}
		#endregion //LineHeight	

		#region FontFamily
		public string FontFamily
		{
			get{ return _fontFamily; }
			set
			{
				string oldVal = _fontFamily;
				_fontFamily = value;
				if ( _fontFamily != oldVal )
					this.OnPropertyChanged( "FontFamily" );
			} 
		}
		#endregion //FontFamily	

		#region FontStretch
		public string FontStretch
		{
			get{ return _fontStretch;}
			set
			{
				string oldVal = _fontStretch;
				_fontStretch = value;
				if ( _fontStretch != oldVal )
					this.OnPropertyChanged( "FontStretch" );
			}
		}
		#endregion //FontStretch

		#region OtherInfo
		public object OtherInfo
		{
			get { return _otherInfo; }
			set
			{
				object oldVal = _otherInfo;
				_otherInfo = value;
				// For an object, != compares references, so an equal but distinct object still
				// counts as a change.
				if ( _otherInfo != oldVal )
					this.OnPropertyChanged( "OtherInfo" );
			}
		}
		#endregion //OtherInfo
		#endregion //Public Properties
	}
}
