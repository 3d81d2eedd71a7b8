/*
 * Maps the operations of portable UI components onto the Windows Forms controls they wrap, using
 * three weakly keyed side tables so that per-control data is dropped along with the control.
 * Built-in properties are read from or written to a matching control property where one exists;
 * every other property, and a property the control's type can't hold, goes into a per-control
 * dictionary of stored values. Portable event handlers are wrapped in Windows Forms EventHandler
 * delegates, and each wrapper is recorded so that RemoveHandler can unsubscribe the same delegate
 * later. Layout alignment is mapped onto the control's Anchor flags, and text alignment onto the
 * ContentAlignment bits of a ButtonBase.
 */
using System;
using System.Collections;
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
	/// Carries the operations of a <see cref="NativeUIComponent"/> out on the Windows Forms control it wraps:
	/// a <see cref="Button"/>, <see cref="CheckBox"/>, <see cref="ComboBox"/>, <see cref="PictureBox"/> or <see cref="Panel"/>.
	/// </summary>
	/// <remarks>
	/// Built-in properties that a control has no counterpart for (ripple, density, view box...) are kept per
	/// control and returned as they were set.
	/// </remarks>
	internal class WFNativeUIElementBridge : INativeUIElementBridge
	{
		/// <summary>
		/// Maps each control to its wrapper; a ConditionalWeakTable does not keep the control
		/// alive.
		/// </summary>
		private static readonly ConditionalWeakTable<Control, NativeUIComponent> _wrappers = new ConditionalWeakTable<Control, NativeUIComponent>();
		/// <summary>
		/// Holds the values of built-in properties that aren't read back from a control property,
		/// keyed per control and then per property.
		/// </summary>
		private static readonly ConditionalWeakTable<Control, Dictionary<NativeUIBuiltInProperties, object>> _storedValues = new ConditionalWeakTable<Control, Dictionary<NativeUIBuiltInProperties, object>>();
		/// <summary>
		/// Keeps, per control, the delegates actually subscribed, because a lambda made in a new
		/// AddHandler call would not be equal to the one subscribed earlier.
		/// </summary>
		private static readonly ConditionalWeakTable<Control, List<AttachedHandler>> _attachedHandlers = new ConditionalWeakTable<Control, List<AttachedHandler>>();

		/// <summary>
		/// A portable handler and the Windows Forms handler that calls it.
		/// </summary>
		private class AttachedHandler
		{
			/// <summary>
			/// Event and Handler together identify an entry for RemoveHandler; NativeHandler is the
			/// delegate subscribed to the control's event.
			/// </summary>
			public NativeUIBuiltInEvents Event;
			public object Handler;
			public EventHandler NativeHandler;
		}

		/// <summary>
		/// Records the wrapper of a control, so a container can find the wrapper of its content.
		/// </summary>
		internal static void SetWrapper(Control control, NativeUIComponent wrapper)
		{
			// ConditionalWeakTable.Add throws on a key that is already present, so removing first
			// makes a second call replace the wrapper.
			_wrappers.Remove(control);
			_wrappers.Add(control, wrapper);
		}

		/// <summary>
		/// Returns the wrapper created for a control, or null.
		/// </summary>
		internal static NativeUIComponent GetWrapper(Control control)
		{
			NativeUIComponent wrapper;
			// A null control gives null here, because TryGetValue would throw on a null key.
			return control != null && _wrappers.TryGetValue(control, out wrapper) ? wrapper : null;
		}

		#region Built-in properties

		/// <summary>Gets the value of a built-in property of the control.</summary>
		public virtual object GetValue(object element, NativeUIBuiltInProperties property)
		{
			// The element must be a Control; any other object makes this cast throw.
			Control control = (Control)element;
			switch (property)
			{
				case NativeUIBuiltInProperties.Label:
					return control.Text;
				case NativeUIBuiltInProperties.IsChecked:
					CheckBox checkBox = control as CheckBox;
					// A control other than a CheckBox keeps IsChecked in the stored values, with
					// false before any set.
					return checkBox != null ? checkBox.Checked : GetStored(control, property, false);
				case NativeUIBuiltInProperties.SelectedValue:
					ComboBox comboBox = control as ComboBox;
					if (comboBox != null)
					{
						return comboBox.SelectedItem != null ? comboBox.SelectedItem.ToString() : null;
					}
					// For a control other than a ComboBox, SelectedValue falls through to the
					// stored value, which is null until set.
					break;
				case NativeUIBuiltInProperties.IsDisabled:
					// The portable property is the inverse of Enabled.
					return !control.Enabled;
				case NativeUIBuiltInProperties.ContentPadding:
					return ToThickness(control.Padding);
				case NativeUIBuiltInProperties.FillAvailableSpace:
					return control.Dock == DockStyle.Fill;
			}

			// Every property without a case above, and each case that breaks, comes from the
			// stored values; one never set gives DefaultValue.
			return GetStored(control, property, DefaultValue(property));
		}

		/// <summary>Sets the value of a built-in property of the control.</summary>
		public virtual void SetValue(object element, NativeUIBuiltInProperties property, object value)
		{
			Control control = (Control)element;
			switch (property)
			{
				case NativeUIBuiltInProperties.Label:
					control.Text = (string)value;
					// Cases that return here skip SetStored, because GetValue reads these back
					// from the control itself.
					return;
				case NativeUIBuiltInProperties.IsChecked:
					CheckBox checkBox = control as CheckBox;
					if (checkBox != null)
					{
						checkBox.Checked = (bool)value;
						return;
					}
					// On a control other than a CheckBox the value is only stored, at the end of
					// the method.
					break;
				case NativeUIBuiltInProperties.SelectedValue:
					ComboBox comboBox = control as ComboBox;
					if (comboBox != null)
					{
						// IndexOfItem gives -1 when no item's text matches, and a SelectedIndex of
						// -1 clears the selection.
						comboBox.SelectedIndex = IndexOfItem(comboBox, (string)value);
						return;
					}
					break;
				case NativeUIBuiltInProperties.DataSource:
					ComboBox list = control as ComboBox;
					if (list != null)
					{
						// The item list is rebuilt on each set. A string is left out because it is
						// itself an IEnumerable of characters; a null or non-enumerable value
						// leaves the list empty. The value is still stored after the switch, so
						// GetValue returns the original source.
						list.Items.Clear();
						IEnumerable items = value as IEnumerable;
						if (items != null && !(value is string))
						{
							foreach (object item in items)
							{
								list.Items.Add(item);
							}
						}
					}
					break;
				case NativeUIBuiltInProperties.IsDisabled:
					control.Enabled = !(bool)value;
					return;
				case NativeUIBuiltInProperties.ContentPadding:
					control.Padding = ToPadding((Media.Thickness)value);
					return;
				case NativeUIBuiltInProperties.FillAvailableSpace:
					// False sets DockStyle.None, so any other dock style set earlier is replaced;
					// GetValue reports true only for Fill.
					control.Dock = (bool)value ? DockStyle.Fill : DockStyle.None;
					return;
				case NativeUIBuiltInProperties.DisplayType:
					ButtonBase button = control as ButtonBase;
					if (button != null)
					{
						// Raised is the standard 3-D button; the other kinds are drawn flat.
						button.FlatStyle = (NativeUIButtonDisplayType)value == NativeUIButtonDisplayType.Raised ? FlatStyle.Standard : FlatStyle.Flat;
						// Outlined gets a 1-pixel border, while Raised and the other flat kinds
						// get none.
						button.FlatAppearance.BorderSize = (NativeUIButtonDisplayType)value == NativeUIButtonDisplayType.Outlined ? 1 : 0;
					}
					break;
				case NativeUIBuiltInProperties.HoverBackground:
					Button hoverButton = control as Button;
					if (hoverButton != null)
					{
						// A null brush gives Color.Empty.
						hoverButton.FlatAppearance.MouseOverBackColor = WFNativeUIElementBridge.ToColor((Portable.Graphics.Media.Brush)value);
					}
					break;
				case NativeUIBuiltInProperties.Content:
					// SetButtonContent reads the previous content from the stored values, so it
					// must run before SetStored below records the new one.
					SetButtonContent(control, (NativeUIComponent)value);
					break;
			}

			// Reached by every case that breaks, so GetValue can return the value and the next
			// Content set can find the old content.
			SetStored(control, property, value);
			if (IsIconProperty(property))
			{
				// Invalidating makes the control repaint after a change to an icon or view-box
				// value, since none of these sets a control property.
				control.Invalidate();
			}
		}

		/// <summary>
		/// Removes the previously stored content's control from the child controls and adds the new
		/// one; a native element that isn't a Control is skipped on either side.
		/// </summary>
		private static void SetButtonContent(Control control, NativeUIComponent content)
		{
			NativeUIComponent old = GetStored(control, NativeUIBuiltInProperties.Content, null) as NativeUIComponent;
			if (old != null && old.NativeElement is Control)
			{
				control.Controls.Remove((Control)old.NativeElement);
			}
			if (content != null && content.NativeElement is Control)
			{
				control.Controls.Add((Control)content.NativeElement);
			}
		}

		private static int IndexOfItem(ComboBox comboBox, string value)
		{
			// A linear search by ToString text, skipping null items; with duplicates the first
			// wins, e.g. items "a", "b", "a" and value "a" give 0.
			for (int i = 0; i < comboBox.Items.Count; i++)
			{
				object item = comboBox.Items[i];
				if (item != null && item.ToString() == value)
				{
					return i;
				}
			}
			return -1;
		}

		private static bool IsIconProperty(NativeUIBuiltInProperties property)
		{
			switch (property)
			{
				case NativeUIBuiltInProperties.CollectionName:
				case NativeUIBuiltInProperties.IconName:
				case NativeUIBuiltInProperties.ViewBoxLeft:
				case NativeUIBuiltInProperties.ViewBoxTop:
				case NativeUIBuiltInProperties.ViewBoxWidth:
				case NativeUIBuiltInProperties.ViewBoxHeight:
				case NativeUIBuiltInProperties.IconWidth:
				case NativeUIBuiltInProperties.IconHeight:
					return true;
			}
			return false;
		}

		/// <summary>
		/// The value a property has before it is set: false for the switches and 0 for the sizes, so the
		/// unboxing getters of the wrappers work on a fresh control.
		/// </summary>
		private static object DefaultValue(NativeUIBuiltInProperties property)
		{
			// Properties without a case get null.
			switch (property)
			{
				case NativeUIBuiltInProperties.DisableRipple:
				case NativeUIBuiltInProperties.DisableHover:
				case NativeUIBuiltInProperties.DisableFocusStyle:
				case NativeUIBuiltInProperties.DisablePointer:
				case NativeUIBuiltInProperties.ClickTunneling:
				case NativeUIBuiltInProperties.IsChecked:
					return false;
				case NativeUIBuiltInProperties.CornerRadius:
				case NativeUIBuiltInProperties.ViewBoxLeft:
				case NativeUIBuiltInProperties.ViewBoxTop:
				case NativeUIBuiltInProperties.ViewBoxWidth:
				case NativeUIBuiltInProperties.ViewBoxHeight:
				case NativeUIBuiltInProperties.IconWidth:
				case NativeUIBuiltInProperties.IconHeight:
					// A boxed double, because unboxing a boxed int 0 as double would throw.
					return 0.0;
			}
			return null;
		}

		private static object GetStored(Control control, NativeUIBuiltInProperties property, object defaultValue)
		{
			Dictionary<NativeUIBuiltInProperties, object> values;
			object value;
			// A missing dictionary and a missing key both give the default, but a stored null is
			// returned as null.
			if (_storedValues.TryGetValue(control, out values) && values.TryGetValue(property, out value))
			{
				return value;
			}
			return defaultValue;
		}

		private static void SetStored(Control control, NativeUIBuiltInProperties property, object value)
		{
			// GetOrCreateValue makes the dictionary on a control's first set; the indexer
			// overwrites an earlier value.
			_storedValues.GetOrCreateValue(control)[property] = value;
		}

		#endregion Built-in properties

		#region Events

		/// <summary>Attaches a portable handler to the Windows Forms event that matches <paramref name="ev"/>.</summary>
		public virtual void AddHandler(object element, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
		{
			Control control = (Control)element;
			// An event with no case in CreateNativeHandler gets null here, and then nothing is
			// subscribed or recorded.
			EventHandler nativeHandler = CreateNativeHandler(control, component, ev, handler);
			if (nativeHandler == null)
			{
				return;
			}

			switch (ev)
			{
				case NativeUIBuiltInEvents.Clicked: control.Click += nativeHandler; break;
				// Change needs a CheckBox and SelectedValueChanged a ComboBox; another control
				// type makes the cast throw.
				case NativeUIBuiltInEvents.Change: ((CheckBox)control).CheckedChanged += nativeHandler; break;
				case NativeUIBuiltInEvents.SelectedValueChanged: ((ComboBox)control).SelectedIndexChanged += nativeHandler; break;
				case NativeUIBuiltInEvents.GotFocus: control.GotFocus += nativeHandler; break;
				case NativeUIBuiltInEvents.LostFocus: control.LostFocus += nativeHandler; break;
				case NativeUIBuiltInEvents.MouseEnter: control.MouseEnter += nativeHandler; break;
				case NativeUIBuiltInEvents.MouseLeave: control.MouseLeave += nativeHandler; break;
			}
			// Recorded after subscribing; adding the same handler twice records two entries, and
			// each RemoveHandler call removes one.
			_attachedHandlers.GetOrCreateValue(control).Add(new AttachedHandler { Event = ev, Handler = handler, NativeHandler = nativeHandler });
		}

		/// <summary>Detaches a portable handler attached with <see cref="AddHandler"/>.</summary>
		public virtual void RemoveHandler(object element, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
		{
			Control control = (Control)element;
			List<AttachedHandler> attached;
			if (!_attachedHandlers.TryGetValue(control, out attached))
			{
				return;
			}

			// Delegates compare equal by target and method, so a handler made again from the same
			// method and object still matches.
			AttachedHandler entry = attached.Find((a) => a.Event == ev && object.Equals(a.Handler, handler));
			if (entry == null)
			{
				return;
			}
			// The entry leaves the list before its delegate is unsubscribed, and the list itself
			// stays even when empty.
			attached.Remove(entry);

			EventHandler nativeHandler = entry.NativeHandler;
			switch (ev)
			{
				case NativeUIBuiltInEvents.Clicked: control.Click -= nativeHandler; break;
				case NativeUIBuiltInEvents.Change: ((CheckBox)control).CheckedChanged -= nativeHandler; break;
				case NativeUIBuiltInEvents.SelectedValueChanged: ((ComboBox)control).SelectedIndexChanged -= nativeHandler; break;
				case NativeUIBuiltInEvents.GotFocus: control.GotFocus -= nativeHandler; break;
				case NativeUIBuiltInEvents.LostFocus: control.LostFocus -= nativeHandler; break;
				case NativeUIBuiltInEvents.MouseEnter: control.MouseEnter -= nativeHandler; break;
				case NativeUIBuiltInEvents.MouseLeave: control.MouseLeave -= nativeHandler; break;
			}
		}

		/// <summary>
		/// The handler must be of the delegate type that matches the event, or the cast throws when
		/// it is attached. Each lambda ignores the Windows Forms sender and passes the wrapping
		/// component instead.
		/// </summary>
		private static EventHandler CreateNativeHandler(Control control, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
		{
			switch (ev)
			{
				case NativeUIBuiltInEvents.Clicked:
					NativeUIButtonClickedEventHandler clicked = (NativeUIButtonClickedEventHandler)handler;
					return (s, e) => clicked(component, e);
				case NativeUIBuiltInEvents.Change:
					NativeUICheckboxChangeEventHandler change = (NativeUICheckboxChangeEventHandler)handler;
					// Checked is read when the event fires, so the handler gets the new state.
					return (s, e) => change(component, ((CheckBox)control).Checked);
				case NativeUIBuiltInEvents.SelectedValueChanged:
					NativeUIDropDownSelectedValueChangedEventHandler selected = (NativeUIDropDownSelectedValueChangedEventHandler)handler;
					return (s, e) =>
					{
						object item = ((ComboBox)control).SelectedItem;
						selected(component, item != null ? item.ToString() : null);
					};
				case NativeUIBuiltInEvents.GotFocus:
				case NativeUIBuiltInEvents.LostFocus:
					NativeUIFocusEventHandler focus = (NativeUIFocusEventHandler)handler;
					// GotFocus and LostFocus share this wrapper, and each call builds fresh
					// arguments whose Target is the component.
					return (s, e) => focus(component, new FocusEventArgs { Target = component });
				case NativeUIBuiltInEvents.MouseEnter:
					NativeUIMouseEnterEventHandler enter = (NativeUIMouseEnterEventHandler)handler;
					return (s, e) => enter(component, e);
				case NativeUIBuiltInEvents.MouseLeave:
					NativeUIMouseLeaveEventHandler leave = (NativeUIMouseLeaveEventHandler)handler;
					return (s, e) => leave(component, e);
			}
			return null;
		}

		#endregion Events

		#region Layout

		/// <summary>Sets focus to the control.</summary>
		public virtual void Focus(object element)
		{
			((Control)element).Focus();
		}

		/// <summary>Gets the bounds of the control within its parent.</summary>
		public virtual Rect GetBoundingRect(object element)
		{
			Control control = (Control)element;
			// Left and Top are relative to the parent's client area.
			return new Rect(control.Left, control.Top, control.Width, control.Height);
		}

		/// <summary>Gets the preferred size of the control within the available size.</summary>
		public virtual Portable.Size GetDesiredSize(object element, Portable.Size availableSize)
		{
			// Sizes are truncated to whole pixels, e.g. a width of 120.7 proposes 120.
			System.Drawing.Size proposed = new System.Drawing.Size(ToInt(availableSize.Width), ToInt(availableSize.Height));
			System.Drawing.Size preferred = ((Control)element).GetPreferredSize(proposed);
			return new Portable.Size(preferred.Width, preferred.Height);
		}

		private static int ToInt(double value)
		{
			// Infinity, NaN and values above int.MaxValue all give 0.
			return double.IsInfinity(value) || double.IsNaN(value) || value > int.MaxValue ? 0 : (int)value;
		}

		/// <summary>Returns whether the control is, or contains, another control.</summary>
		public virtual bool Contains(object element, object other)
		{
			Control control = (Control)element;
			Control otherControl = other as Control;
			// Control.Contains checks descendants, so the equality test adds the control itself.
			return otherControl != null && (control == otherControl || control.Contains(otherControl));
		}

		/// <summary>Gets the horizontal alignment, read from the anchoring of the control.</summary>
		public virtual NativeUIComponentHorizontalAlignment GetHorizontalAlignment(object element)
		{
			// Neither left nor right anchoring reads as Center, e.g. Top alone gives Center and
			// Top with Left gives Left.
			AnchorStyles anchor = ((Control)element).Anchor;
			bool left = (anchor & AnchorStyles.Left) != 0;
			bool right = (anchor & AnchorStyles.Right) != 0;
			if (left && right) return NativeUIComponentHorizontalAlignment.Stretch;
			if (right) return NativeUIComponentHorizontalAlignment.Right;
			if (left) return NativeUIComponentHorizontalAlignment.Left;
			return NativeUIComponentHorizontalAlignment.Center;
		}

		/// <summary>Sets the horizontal alignment through the anchoring of the control.</summary>
		public virtual void SetHorizontalAlignment(object element, NativeUIComponentHorizontalAlignment value)
		{
			Control control = (Control)element;
			// Only the horizontal bits are cleared, so the vertical anchoring is kept; Center sets
			// neither bit, which the getter reads back as Center.
			AnchorStyles anchor = control.Anchor & ~(AnchorStyles.Left | AnchorStyles.Right);
			switch (value)
			{
				case NativeUIComponentHorizontalAlignment.Left: anchor |= AnchorStyles.Left; break;
				case NativeUIComponentHorizontalAlignment.Right: anchor |= AnchorStyles.Right; break;
				case NativeUIComponentHorizontalAlignment.Stretch: anchor |= AnchorStyles.Left | AnchorStyles.Right; break;
			}
			control.Anchor = anchor;
		}

		/// <summary>Gets the vertical alignment, read from the anchoring of the control.</summary>
		public virtual NativeUIComponentVerticalAlignment GetVerticalAlignment(object element)
		{
			AnchorStyles anchor = ((Control)element).Anchor;
			bool top = (anchor & AnchorStyles.Top) != 0;
			bool bottom = (anchor & AnchorStyles.Bottom) != 0;
			if (top && bottom) return NativeUIComponentVerticalAlignment.Stretch;
			if (bottom) return NativeUIComponentVerticalAlignment.Bottom;
			if (top) return NativeUIComponentVerticalAlignment.Top;
			return NativeUIComponentVerticalAlignment.Center;
		}

		/// <summary>Sets the vertical alignment through the anchoring of the control.</summary>
		public virtual void SetVerticalAlignment(object element, NativeUIComponentVerticalAlignment value)
		{
			Control control = (Control)element;
			AnchorStyles anchor = control.Anchor & ~(AnchorStyles.Top | AnchorStyles.Bottom);
			switch (value)
			{
				case NativeUIComponentVerticalAlignment.Top: anchor |= AnchorStyles.Top; break;
				case NativeUIComponentVerticalAlignment.Bottom: anchor |= AnchorStyles.Bottom; break;
				case NativeUIComponentVerticalAlignment.Stretch: anchor |= AnchorStyles.Top | AnchorStyles.Bottom; break;
			}
			control.Anchor = anchor;
		}

		/// <summary>Gets the horizontal alignment of the text of a button or check box.</summary>
		public virtual NativeUIComponentHorizontalAlignment GetHorizontalContentAlignment(object element)
		{
			ButtonBase button = element as ButtonBase;
			if (button == null)
			{
				return NativeUIComponentHorizontalAlignment.Left;
			}
			// Mask 0x111 picks the left cell of each row and 0x222 the centre cell; e.g.
			// MiddleRight (0x40) matches neither and gives Right.
			int bits = (int)button.TextAlign;
			// ContentAlignment uses one bit per cell of a 3 by 3 grid, row by row.
			if ((bits & 0x111) != 0) return NativeUIComponentHorizontalAlignment.Left;
			if ((bits & 0x222) != 0) return NativeUIComponentHorizontalAlignment.Center;
			return NativeUIComponentHorizontalAlignment.Right;
		}

		/// <summary>Sets the horizontal alignment of the text of a button or check box.</summary>
		public virtual void SetHorizontalContentAlignment(object element, NativeUIComponentHorizontalAlignment value)
		{
			ButtonBase button = element as ButtonBase;
			if (button != null)
			{
				// The current vertical part is read back so that only the horizontal part changes.
				button.TextAlign = ToContentAlignment(value, GetVerticalContentAlignment(element));
			}
		}

		/// <summary>Gets the vertical alignment of the text of a button or check box.</summary>
		public virtual NativeUIComponentVerticalAlignment GetVerticalContentAlignment(object element)
		{
			ButtonBase button = element as ButtonBase;
			if (button == null)
			{
				return NativeUIComponentVerticalAlignment.Top;
			}
			int bits = (int)button.TextAlign;
			// Mask 0x7 is the top row and 0x70 the middle row; e.g. BottomCenter (0x200) gives
			// Bottom.
			if ((bits & 0x7) != 0) return NativeUIComponentVerticalAlignment.Top;
			if ((bits & 0x70) != 0) return NativeUIComponentVerticalAlignment.Center;
			return NativeUIComponentVerticalAlignment.Bottom;
		}

		/// <summary>Sets the vertical alignment of the text of a button or check box.</summary>
		public virtual void SetVerticalContentAlignment(object element, NativeUIComponentVerticalAlignment value)
		{
			ButtonBase button = element as ButtonBase;
			if (button != null)
			{
				// The current horizontal part is read back so that only the vertical part changes.
				button.TextAlign = ToContentAlignment(GetHorizontalContentAlignment(element), value);
			}
		}

		private static ContentAlignment ToContentAlignment(NativeUIComponentHorizontalAlignment horizontal, NativeUIComponentVerticalAlignment vertical)
		{
			// The column bit is 1, 2 or 4 and the row shift is 0, 4 or 8 bits; e.g. Right with
			// Center gives 4 << 4 = 0x40, MiddleRight. Stretch and Center both map to the centre
			// column or middle row.
			int column = horizontal == NativeUIComponentHorizontalAlignment.Left ? 1 :
				horizontal == NativeUIComponentHorizontalAlignment.Right ? 4 : 2;
			int row = vertical == NativeUIComponentVerticalAlignment.Top ? 0 :
				vertical == NativeUIComponentVerticalAlignment.Bottom ? 8 : 4;
			return (ContentAlignment)(column << row);
		}

		#endregion Layout

		#region Targets

		/// <summary>Built-in properties are held by the control itself.</summary>
		public virtual object GetTargetForBuildInProperty(object element, NativeUIBuiltInProperties property)
		{
			// These target methods always return the element itself, so properties, events and
			// methods all act on the control.
			return element;
		}

		/// <summary>Built-in events are raised by the control itself.</summary>
		public virtual object GetTargetForBuildInEvent(object element, NativeUIBuiltInEvents ev)
		{
			return element;
		}

		/// <summary>Common properties are held by the control itself.</summary>
		public virtual object GetTargetForProperty(UIElementPropertyId property, object element)
		{
			return element;
		}

		/// <summary>Methods are invoked on the control itself.</summary>
		public virtual object GetMethodTarget(object element)
		{
			return element;
		}

		#endregion Targets

		#region Conversions

		internal static Media.Thickness ToThickness(Padding padding)
		{
			return new Media.Thickness(padding.Left, padding.Top, padding.Right, padding.Bottom);
		}

		internal static System.Drawing.Color ToColor(Media.Brush brush)
		{
			// A null brush gives Color.Empty.
			return brush != null ? brush.Color.ToColor() : System.Drawing.Color.Empty;
		}

		internal static Padding ToPadding(Media.Thickness thickness)
		{
			// Each side is cast to int, which truncates, e.g. 2.9 gives 2.
			return new Padding((int)thickness.Left, (int)thickness.Top, (int)thickness.Right, (int)thickness.Bottom);
		}

		#endregion Conversions
	}
}
