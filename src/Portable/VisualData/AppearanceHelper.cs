using System.Collections.Generic;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
	/// <summary>
	/// Turns portable shapes, geometries and brushes into visual data.
	/// </summary>
	internal static class AppearanceHelper
	{
		/// <summary>
		/// The geometry data of a geometry: one entry for a path, line, rectangle or ellipse, the
		/// entries of every child for a group, and none for null.
		/// </summary>
		public static List<GeometryData> FromGeometry( Geometry geometry )
		{
			List<GeometryData> result = new List<GeometryData>();
			AddGeometry( result, geometry );
			return result;
		}

		private static void AddGeometry( List<GeometryData> result, Geometry geometry )
		{
			if ( geometry == null )
			{
				return;
			}

			switch ( geometry.Type )
			{
				case GeometryType.Path:
					{
						PathGeometryData data = new PathGeometryData();
						foreach ( PathFigure figure in ( (PathGeometry)geometry ).Figures )
						{
							data.Figures.Add( new PathFigureData( figure ) );
						}
						result.Add( data );
						break;
					}
				case GeometryType.Line:
					{
						LineGeometry line = (LineGeometry)geometry;
						result.Add( new LineGeometryData { X1 = line.StartPoint.X, Y1 = line.StartPoint.Y, X2 = line.EndPoint.X, Y2 = line.EndPoint.Y } );
						break;
					}
				case GeometryType.Rectangle:
					{
						Rect rect = ( (RectangleGeometry)geometry ).Rect;
						result.Add( new RectangleGeometryData { X = rect.X, Y = rect.Y, Width = rect.Width, Height = rect.Height } );
						break;
					}
				case GeometryType.Ellipse:
					{
						EllipseGeometry ellipse = (EllipseGeometry)geometry;
						result.Add( new EllipseGeometryData { CenterX = ellipse.Center.X, CenterY = ellipse.Center.Y, RadiusX = ellipse.RadiusX, RadiusY = ellipse.RadiusY } );
						break;
					}
				case GeometryType.Group:
					{
						foreach ( Geometry child in ( (GeometryGroup)geometry ).Children )
						{
							AddGeometry( result, child );
						}
						break;
					}
			}
		}

		/// <summary>
		/// A line as geometry data: one line geometry from (X1, Y1) to (X2, Y2).
		/// </summary>
		public static List<GeometryData> FromLineData( Line line )
		{
			List<GeometryData> result = new List<GeometryData>();
			result.Add( new LineGeometryData { X1 = line.X1, Y1 = line.Y1, X2 = line.X2, Y2 = line.Y2 } );
			return result;
		}

		/// <summary>
		/// Copies the stroke, fill, thickness, visibility, opacity, canvas position and dashes of
		/// shape into appearance. A gradient brush is given as its first stop's colour plus the
		/// full gradient in the extended brush.
		/// </summary>
		public static void GetShapeAppearance( PrimitiveAppearanceData appearance, Shape shape )
		{
			appearance.Stroke = ColorOf( shape.Stroke );
			appearance.StrokeExtended = FromBrush( shape.Stroke );
			appearance.Fill = ColorOf( shape.Fill );
			appearance.FillExtended = FromBrush( shape.Fill );
			appearance.StrokeThickness = shape.StrokeThickness;
			appearance.IsVisible = shape.Visibility == Visibility.Visible;
			appearance.Opacity = shape.Opacity;
			appearance.CanvasLeft = shape.CanvasLeft;
			appearance.CanvasTop = shape.CanvasTop;
			appearance.DashArray = shape.StrokeDashArray == null ? null : new List<double>( shape.StrokeDashArray );
			appearance.DashCap = (int)shape.StrokeDashCap;
		}

		private static ColorData ColorOf( Brush brush )
		{
			if ( brush == null )
			{
				return null;
			}

			LinearGradientBrush gradient = brush as LinearGradientBrush;
			if ( gradient != null )
			{
				if ( gradient.GradientStops == null || gradient.GradientStops.Length == 0 )
				{
					return null;
				}

				return ColorData.FromColor( gradient.GradientStops[0].Color );
			}

			return ColorData.FromColor( brush.Color );
		}

		private static BrushAppearanceData FromBrush( Brush brush )
		{
			if ( brush == null )
			{
				return null;
			}

			LinearGradientBrush gradient = brush as LinearGradientBrush;
			if ( gradient != null )
			{
				LinearGradientBrushAppearanceData data = new LinearGradientBrushAppearanceData
				{
					StartX = gradient.StartX,
					StartY = gradient.StartY,
					EndX = gradient.EndX,
					EndY = gradient.EndY
				};
				if ( gradient.GradientStops != null )
				{
					foreach ( GradientStop stop in gradient.GradientStops )
					{
						data.Stops.Add( new GradientStopAppearanceData { ColorValue = ColorData.FromColor( stop.Color ), Offset = stop.Offset } );
					}
				}
				return data;
			}

			return new SolidBrushAppearanceData { ColorValue = ColorData.FromColor( brush.Color ) };
		}
	}
}
