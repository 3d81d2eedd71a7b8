using System.Drawing;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable
{
	/// <summary>
	/// Methods for getting font information.
	/// </summary>
	internal static class FontUtil
	{
		#region Member Variables

		static internal readonly string Bold_Literal = "Bold" ;
		static internal readonly string Italic_Literal = "Italic" ;
		static internal readonly string Underline_Literal = "Underline" ;
		static internal readonly string Strikeout_Literal = "Strikeout" ;

		private static FontInfo _defaultFont = null;
		#endregion //Member Variables

		#region GetCurrentFontHeight

		/// <summary>
		/// Returns the height of the font.
		/// </summary>
		/// <param name="font">The font for which to get the height.</param>
		/// <returns>The height of the font.</returns>
		public static double GetCurrentFontHeight( FontInfo font )
		{
			// A null font or a NaN size falls back to 15.
			return font == null || double.IsNaN( font.FontSize ) ? 15 : font.FontSize;
		}

		#endregion //GetCurrentFontHeight	
    
		#region GetFontInfo

		/// <summary>
		/// Returns the <see cref="FontInfo"/> instance for a TextBlock.
		/// </summary>
		/// <param name="tb">A TextBlock.</param>
		/// <param name="fontInfo">The font information that is returned.</param>
		/// <returns>The <see cref="FontInfo"/> instance for the specified TextBlock.</returns>
		public static FontInfo GetFontInfo( FrameworkElement tb, FontInfo fontInfo )
		{
			return fontInfo;
		}

		#endregion //GetCurrentFont	
    
		#region GetFont

		public static FontInfo GetFont(object container)
		{
			FontInfo font = null;

			ComponentContainer control = container as ComponentContainer;
			if (control != null)
				return control.GetCurrentFont();

			return font;

		}
		#endregion //GetFont

		#region MeasureStringWidth

		internal static double MeasureStringWidth(string text, FontInfo font, Infragistics.RenderingContext context)
		{
			context.Save();
			context.SetFontInfo(font);
			double width = context.MeasureTextWidth(text);
			context.Restore();

			return width;
		}

		#endregion //MeasureStringWidth

		#region InterpolateFont

		/// <summary>
		/// Mutates actualFont in place. If one end is null the other is used for both, and if both
		/// are null nothing changes.
		/// </summary>
		public static void InterpolateFont(FontInfo actualFont, double p, [Infragistics.Portable.Runtime.SwiftMutableParameter()] FontInfo fromFont, [Infragistics.Portable.Runtime.SwiftMutableParameter()] FontInfo toFont)
		{
			// to prevent null exceptions
			if (fromFont == null)
				fromFont = toFont;

			if (toFont == null)
				toFont = fromFont;

			if (fromFont == null && toFont == null)
				return;

			// when you have a crossfade animation they apply the animation
			// to the style, not the font but although you can't interpolate
			// these values you can't switch them over on some boundary point
			// and still have a smooth transition
			if (p > .5d)
			{
				actualFont.FontFamily = toFont.FontFamily;
				actualFont.FontStretch = toFont.FontStretch;
				actualFont.FontStyle = toFont.FontStyle;
				actualFont.FontVariant = toFont.FontVariant;
				actualFont.FontWeight = toFont.FontWeight;
				actualFont.LineHeight = toFont.LineHeight;
				actualFont.FontSize = toFont.FontSize;
			}
			else
			{
				actualFont.FontFamily = fromFont.FontFamily;
				actualFont.FontStretch = fromFont.FontStretch;
				actualFont.FontStyle = fromFont.FontStyle;
				actualFont.FontVariant = fromFont.FontVariant;
				actualFont.FontWeight = fromFont.FontWeight;
				actualFont.LineHeight = fromFont.LineHeight;
				actualFont.FontSize = fromFont.FontSize;
			}

			// Only the size is blended continuously. For example, from 10 to 20 at p=0.25 gives
			// 12.5. If either size is NaN, the size chosen by the switch above is kept.
			if (!double.IsNaN(fromFont.FontSize) && !double.IsNaN(toFont.FontSize))
				actualFont.FontSize = fromFont.FontSize + ((toFont.FontSize - fromFont.FontSize) * p);
		}

		#endregion //InterpolateFont

		#region GetDefaultFont

		public static FontInfo GetDefaultFont()
		{
			// the control and default style itself would just use
			// new FontInfo and rely on all the defaults but if we 
			// don't specify a family then it can get picked up from
			// some type setter if we were using framework element
			if (null == _defaultFont)
			{
				_defaultFont = new FontInfo();

				// the font info uses this as a default for the family
				// and the default for font variant is normal which 
				// literal name doesn't actually have so we don't override that
				_defaultFont.FontFamily = "Verdana";
				_defaultFont.FontSize = 12d;
				_defaultFont.FontStyle = "Normal";
				_defaultFont.FontWeight = "Normal";
			}

			return _defaultFont;
		}

		/// <summary>
		/// LineHeight is not copied, so the copy keeps the constructor's NaN.
		/// </summary>
		public static FontInfo CopyFontInfo(FontInfo other)
		{
			return new FontInfo()
			{
				FontSize = other.FontSize,
				FontFamily = other.FontFamily,
				FontStretch = other.FontStretch,
				FontStyle = other.FontStyle,
				FontVariant = other.FontVariant,
				FontWeight = other.FontWeight,
				OtherInfo = other.OtherInfo
			};
		}

		#endregion //GetDefaultFont 

		#region ToFontInfo
		public static FontInfo ToFontInfo(string fontString)
		{
			FontInfo info = new FontInfo();
			
			// A null string falls back to Verdana at 12. A parsed size of NaN or 0 is also
			// replaced by 12.
			string s = fontString != null ? fontString : "FontFamily;Verdana;FontSize;12";
			string family = Infragistics.Win.DataVisualization.DVAPIConverters.GetFontFamily(s, null);
			if (string.IsNullOrEmpty(family))
				family = "Verdana";
			double fontSize = Infragistics.Win.DataVisualization.DVAPIConverters.GetFontSize(s, null);
			if (double.IsNaN(fontSize) || fontSize == 0.0)
				fontSize = 12.0;
			FontStyle style = Infragistics.Win.DataVisualization.DVAPIConverters.GetFontStyle(s, null);
			info.FontFamily = family;
			info.FontSize = fontSize;
			info.FontWeight = "Normal";
			if (style.HasFlag(FontStyle.Bold))
				info.FontWeight = Bold_Literal;
			info.FontStyle = "Normal";
			// Italic, underline and strikeout are stored as names joined by '|'. GetFontStyle
			// reads them back with Contains.
			StringBuilder styles = new StringBuilder();
			if (style.HasFlag(FontStyle.Italic))
				styles.Append(Italic_Literal);
			if (style.HasFlag(FontStyle.Underline))
			{
				if (styles.Length > 0)
					styles.Append("|");
				styles.Append(Underline_Literal);
			}
			if (style.HasFlag(FontStyle.Strikeout))
			{
				if (styles.Length > 0)
					styles.Append("|");
				styles.Append(Strikeout_Literal);
			}
			if (styles.Length > 0)
				info.FontStyle = styles.ToString();

			return info;
		}

		/// <summary>
		/// A null FontStyle throws on Contains.
		/// </summary>
		public static FontStyle GetFontStyle(FontInfo info)
		{
			FontStyle fs = FontStyle.Regular;
			if (info.FontWeight == Bold_Literal)
				fs |= FontStyle.Bold;
			if (info.FontStyle.Contains(Italic_Literal))
				fs |= FontStyle.Italic;
			if (info.FontStyle.Contains(Strikeout_Literal))
				fs |= FontStyle.Strikeout;
			if (info.FontStyle.Contains(Underline_Literal))
				fs |= FontStyle.Underline;
			return fs;
		}

		public static string GetFontString(FontInfo info)
		{
			string family = null;
			double? size = null;
			FontStyle? fs = null;
			if (info != null)
			{
				family = info.FontFamily;
				size = info.FontSize;
				fs = GetFontStyle(info);
			}
			return Infragistics.Win.DataVisualization.DVAPIConverters.GetFontString( family, size, fs );
		}
		#endregion //ToFontInfo
	}
}
