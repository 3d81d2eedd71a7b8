using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Portable;
using Media = Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Draws the icon of a native icon or icon button: the SVG path registered in <see cref="SvgIconRegistry"/>
	/// under the control's collection and icon name, with its view box scaled into the icon size (or the
	/// client area), filled with the control's fore color.
	/// </summary>
	internal static class WFNativeUIIconPainter
	{
		/// <summary>
		/// Paints the icon of <paramref name="control"/>, whose icon properties are read through <paramref name="bridge"/>.
		/// </summary>
		public static void Paint(Control control, INativeUIElementBridge bridge, Graphics graphics)
		{
			string iconName = (string)bridge.GetValue(control, NativeUIBuiltInProperties.IconName);
			if (string.IsNullOrEmpty(iconName))
			{
				return;
			}
			string pathData = SvgIconRegistry.Instance.GetSvgPathString((string)bridge.GetValue(control, NativeUIBuiltInProperties.CollectionName), iconName);
			if (string.IsNullOrEmpty(pathData))
			{
				return;
			}

			GraphicsPath path;
			using (GDICanvasRenderer renderer = new GDICanvasRenderer())
			{
				path = renderer.RenderGeometry(Media.PathDataParser.Parse(pathData), null);
			}
			if (path == null)
			{
				return;
			}

			using (path)
			{
				RectangleF source = new RectangleF(
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxLeft),
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxTop),
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxWidth),
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxHeight));
				if (source.Width <= 0 || source.Height <= 0)
				{
					source = path.GetBounds();
				}
				if (source.Width <= 0 || source.Height <= 0)
				{
					return;
				}

				System.Drawing.Rectangle client = control.ClientRectangle;
				double iconWidth = (double)bridge.GetValue(control, NativeUIBuiltInProperties.IconWidth);
				double iconHeight = (double)bridge.GetValue(control, NativeUIBuiltInProperties.IconHeight);
				float width = iconWidth > 0 ? (float)iconWidth : client.Width;
				float height = iconHeight > 0 ? (float)iconHeight : client.Height;
				float scale = Math.Min(width / source.Width, height / source.Height);

				using (Matrix matrix = new Matrix())
				{
					// The view box is scaled uniformly and centered in the client area.
					matrix.Translate(client.Width / 2f, client.Height / 2f);
					matrix.Scale(scale, scale);
					matrix.Translate(-(source.Left + source.Width / 2f), -(source.Top + source.Height / 2f));
					path.Transform(matrix);
				}

				SmoothingMode oldMode = graphics.SmoothingMode;
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				using (SolidBrush brush = new SolidBrush(control.ForeColor))
				{
					graphics.FillPath(brush, path);
				}
				graphics.SmoothingMode = oldMode;
			}
		}
	}
}
