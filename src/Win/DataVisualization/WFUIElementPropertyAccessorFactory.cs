/*
 * Turns each UIElementPropertyId into a getter/setter pair over a Windows Forms Control.
 * Properties the control has converted values for: doubles to whole pixels, colors to portable
 * brushes, Padding to Thickness, cursors and Visible to portable enums. All other properties are
 * kept in a dictionary per control and read back as set, or as a per-property default until first
 * set. Every accessor casts its target to Control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Portable;
using Portable = Infragistics.Portable;
using Media = Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Reads and writes the common properties of Windows Forms controls for <see cref="NativeUI"/> and for
	/// key-frame effects on controls.
	/// </summary>
	/// <remarks>
	/// Size, position, colors, padding, margin, font size, cursor and visibility map to the control. Properties a
	/// control has no counterpart for (opacity, transform, stroke, border...) are kept per control and returned as
	/// they were set.
	/// </remarks>
	internal class WFUIElementPropertyAccessorFactory : UIElementPropertyAccessorFactory
	{
		/// <summary>
		/// Controls are weak keys here, so a control's stored values go away with the control; a
		/// control's dictionary is only made on its first stored write.
		/// </summary>
		private static readonly ConditionalWeakTable<Control, Dictionary<UIElementPropertyId, object>> _storedValues = new ConditionalWeakTable<Control, Dictionary<UIElementPropertyId, object>>();

		/// <summary>Creates the accessor for a property of a Windows Forms control.</summary>
		protected override UIElementPropertyAccessor CreateNativeElementAccessor(UIElementPropertyId propertyId)
		{
			switch (propertyId)
			{
				case UIElementPropertyId.Width:
					// Setters round to the nearest pixel with the default banker's rounding, so
					// 10.5 becomes 10 and 11.5 becomes 12.
					return Create((c) => (double)c.Width, (c, v) => c.Width = (int)Math.Round((double)v));
				case UIElementPropertyId.Height:
					return Create((c) => (double)c.Height, (c, v) => c.Height = (int)Math.Round((double)v));
				case UIElementPropertyId.Left:
					return Create((c) => (double)c.Left, (c, v) => c.Left = (int)Math.Round((double)v));
				case UIElementPropertyId.Top:
					return Create((c) => (double)c.Top, (c, v) => c.Top = (int)Math.Round((double)v));
				case UIElementPropertyId.BackgroundColor:
					return Create((c) => ToBrush(c.BackColor), (c, v) => c.BackColor = WFNativeUIElementBridge.ToColor((Media.Brush)v));
				case UIElementPropertyId.Color:
					return Create((c) => ToBrush(c.ForeColor), (c, v) => c.ForeColor = WFNativeUIElementBridge.ToColor((Media.Brush)v));
				case UIElementPropertyId.Padding:
					return Create((c) => WFNativeUIElementBridge.ToThickness(c.Padding), (c, v) => c.Padding = WFNativeUIElementBridge.ToPadding((Media.Thickness)v));
				case UIElementPropertyId.Margin:
					return Create((c) => WFNativeUIElementBridge.ToThickness(c.Margin), (c, v) => c.Margin = WFNativeUIElementBridge.ToPadding((Media.Thickness)v));
				// Point sizes are read as pixels at 96 per 72, so 9pt reads as 12. A write
				// replaces the Font with a new pixel-unit font of the same family and style.
				case UIElementPropertyId.FontSize:
					// Sizes are in pixels, as on the other platforms.
					return Create((c) => c.Font.Unit == GraphicsUnit.Pixel ? (double)c.Font.Size : c.Font.SizeInPoints * 96.0 / 72.0,
						(c, v) => c.Font = new Font(c.Font.FontFamily, (float)(double)v, c.Font.Style, GraphicsUnit.Pixel));
				case UIElementPropertyId.Cursor:
					return Create((c) => ToNativeUICursor(c.Cursor), (c, v) => c.Cursor = ToCursor((NativeUICursor)v));
				case UIElementPropertyId.Visibility:
					// Any value other than Visible hides the control, and a hidden control always
					// reads back as Collapsed.
					return Create((c) => c.Visible ? Portable.Components.UI.Visibility.Visible : Portable.Components.UI.Visibility.Collapsed,
						(c, v) => c.Visible = (Portable.Components.UI.Visibility)v == Portable.Components.UI.Visibility.Visible);
				case UIElementPropertyId.Opacity:
					// Opacity reads 1.0 until set.
					return CreateStored(propertyId, 1.0);
				case UIElementPropertyId.IsHitTestVisible:
					return CreateStored(propertyId, true);
				case UIElementPropertyId.StrokeWidth:
				case UIElementPropertyId.StrokeDashOffset:
				case UIElementPropertyId.VerticalOffset:
				case UIElementPropertyId.HorizontalOffset:
					return CreateStored(propertyId, 0.0);
				case UIElementPropertyId.BorderWidth:
					return CreateStored(propertyId, new Media.Thickness());
				case UIElementPropertyId.BorderRadius:
					return CreateStored(propertyId, new Media.CornerRadius());
				default:
					// Ids with no case here are stored too, reading null until set.
					return CreateStored(propertyId, null);
			}
		}

		private static UIElementPropertyAccessor Create(Func<Control, object> getter, Action<Control, object> setter)
		{
			// Wraps typed lambdas so the accessor takes object targets; a target that is not a
			// Control fails the cast.
			return new UIElementPropertyAccessor((t) => getter((Control)t), (t, v) => setter((Control)t, v));
		}

		private static UIElementPropertyAccessor CreateStored(UIElementPropertyId propertyId, object defaultValue)
		{
			return new UIElementPropertyAccessor(
				(t) =>
				{
					Dictionary<UIElementPropertyId, object> values;
					object value;
					// A read never creates the dictionary; a missing control or a missing key both
					// give the default.
					if (_storedValues.TryGetValue((Control)t, out values) && values.TryGetValue(propertyId, out value))
					{
						return value;
					}
					return defaultValue;
				},
				(t, v) =>
				{
					// A write adds or replaces the value, then invalidates so the control
					// repaints.
					_storedValues.GetOrCreateValue((Control)t)[propertyId] = v;
					((Control)t).Invalidate();
				});
		}

		private static Media.Brush ToBrush(System.Drawing.Color color)
		{
			// Each read builds a new brush from the color's A, R, G and B bytes.
			return new Media.Brush { Color = Media.Color.FromArgb(color.A, color.R, color.G, color.B) };
		}

		private static Cursor ToCursor(NativeUICursor cursor)
		{
			switch (cursor)
			{
				case NativeUICursor.Pointer: return Cursors.Hand;
				case NativeUICursor.Text: return Cursors.IBeam;
				case NativeUICursor.Move: return Cursors.SizeAll;
				case NativeUICursor.Crosshair: return Cursors.Cross;
				case NativeUICursor.Wait: return Cursors.WaitCursor;
				case NativeUICursor.NotAllowed: return Cursors.No;
				// NativeUICursor.Default and every value without a case get the arrow cursor.
				default: return Cursors.Default;
			}
		}

		/// <summary>
		/// Cursors not listed below, custom ones included, read as Default, so writing that back
		/// sets Cursors.Default.
		/// </summary>
		private static NativeUICursor ToNativeUICursor(Cursor cursor)
		{
			if (cursor == Cursors.Hand) return NativeUICursor.Pointer;
			if (cursor == Cursors.IBeam) return NativeUICursor.Text;
			if (cursor == Cursors.SizeAll) return NativeUICursor.Move;
			if (cursor == Cursors.Cross) return NativeUICursor.Crosshair;
			if (cursor == Cursors.WaitCursor) return NativeUICursor.Wait;
			if (cursor == Cursors.No) return NativeUICursor.NotAllowed;
			return NativeUICursor.Default;
		}
	}
}
