using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable
{
	/// <summary>
	/// A drawing surface for the portable components. The WinForms implementation is
	/// GDICanvasRenderer; RenderingContext forwards to it.
	/// </summary>
	internal interface IRenderer
	{
		/// <summary>
		/// The data being rendered; null when there is nothing to render.
		/// </summary>
		object Data { get; set; }

		/// <summary>Draws a rectangle shape.</summary>
		void RenderRectangle( Rectangle rectangle );

		/// <summary>Draws a path shape.</summary>
		void RenderPath( Path path );

		/// <summary>Draws a bare geometry.</summary>
		void RenderGeometry( Geometry geometry );

		/// <summary>Draws a text block at its canvas position.</summary>
		void RenderTextBlock( TextBlock tb );

		/// <summary>Draws a text block clipped to and centred in rect.</summary>
		void RenderTextBlockInRect( TextBlock tb, Rect rect );

		/// <summary>Draws a polygon shape.</summary>
		void RenderPolygon( Polygon polygon );

		/// <summary>Draws a polyline shape.</summary>
		void RenderPolyline( Polyline polyline );

		/// <summary>Draws a content control through its template.</summary>
		void RenderContentControl( DataTemplateRenderInfo renderInfo, ContentControl marker );

		/// <summary>Applies a transform to what is drawn next.</summary>
		void ApplyTransform( Transform transform );

		/// <summary>Draws a line shape.</summary>
		void RenderLine( Line line );

		/// <summary>Saves the drawing state.</summary>
		void Save();

		/// <summary>Restores the last saved drawing state.</summary>
		void Restore();

		/// <summary>Clips drawing to a rectangle.</summary>
		void SetRectangleClip( Rect clipRectangle );

		/// <summary>Scales what is drawn next.</summary>
		void Scale( double x, double y );

		/// <summary>Moves what is drawn next.</summary>
		void Translate( double x, double y );

		/// <summary>Clears a rectangle to transparent.</summary>
		void ClearRectangle( double left, double top, double width, double height );

		/// <summary>Draws a whole image into a rectangle.</summary>
		void DrawImage( object image, double opacity, double left, double top, double width, double height );

		/// <summary>Draws part of an image into a rectangle.</summary>
		void DrawImage( object image, double opacity, double sourceLeft, double sourceTop, double sourceWidth, double sourceHeight, double left, double top, double width, double height );

		/// <summary>The colour components of the pixel at (x, y).</summary>
		int[] GetPixelAt( int x, int y );

		/// <summary>The current font string.</summary>
		string GetFont();

		/// <summary>The current font information; null when the font was set as a string.</summary>
		FontInfo GetFontInfo();

		/// <summary>Sets the font from a font string.</summary>
		void SetFont( string font );

		/// <summary>Sets the font from font information.</summary>
		void SetFontInfo( FontInfo font );

		/// <summary>The width of text in the current font.</summary>
		double MeasureTextWidth( string text );

		/// <summary>The size of text in the current font.</summary>
		TextFontMetrics MeasureTextSize( string text, double fallbackHeight, bool normalizeMargin );

		/// <summary>Sets the opacity of what is drawn next.</summary>
		void SetOpacity( double p );

		/// <summary>Applies a style's fill, stroke and opacity to a shape.</summary>
		void ApplyStyle( Shape shape, Style style );

		/// <summary>Draws a shadow under what is drawn next.</summary>
		void EnableDropShadow( string color, double blur, double offsetX, double offsetY );

		/// <summary>Stops drawing shadows.</summary>
		void DisableDropShadow();

		/// <summary>The native drawing context.</summary>
		object GetUnderlyingContext();
	}
}
