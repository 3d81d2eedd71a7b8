using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Theming.Implementation;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
namespace Infragistics.Portable {
    /// <summary>
    /// Represents a base class for a UI element that is native to the platform/framework.
    /// </summary>
    /// <remarks>
    /// This class is not intended for external use.
    /// </remarks>
    internal class NativeUIComponent
    {
        /// <summary>Parent container of this element.</summary>
        public NativeUIContainer Parent {
            get; set;
        }

        /// <summary>Removes the element from its parent container.</summary>
        public void Remove()
        {
            // A detached element is left as is; no error is raised.
            if (Parent != null) {
                Parent.RemoveChild(this);
            }
        }

        /// <summary>Gets the measured size for the element.</summary>
        /// <param name="availableSize">Size available to this element.</param>
        /// <returns>The desired size of the element.</returns>
        public Size GetDesiredSize(Size availableSize)
        {
            return Bridge.GetDesiredSize(NativeElement, availableSize);
        }

        /// <summary>Gets the size and position of the element relative to the dimensions of its container.</summary>
        /// <returns>The bounding rectangle of the element.</returns>
        public Rect GetBoundingRect()
        {
            return Bridge.GetBoundingRect(NativeElement);
        }

        /// <summary>Checks whether this element contains the provided element.</summary>
        /// <param name="element">Element to check whether this element contains.</param>
        /// <returns>True if this element contains the provided element.</returns>
        public bool Contains(object element)
        {
            return Bridge.Contains(NativeElement, element);
        }

        /// <summary>Sets focus to the element.</summary>
        public void Focus() 
        {
            Bridge.Focus(NativeElement);
        }
        
        /// <summary>Gets or sets application-defined value to attach to the element.</summary>
        public object Tag {
            get; internal set;
        }

        /// <summary>Gets the type of the underlying platform element.</summary>
        public virtual NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.External; }
        }

        /// <summary>Gets the target to invoke methods declared on the UI element.</summary>
        /// <remarks>
        /// On some platforms the element and the element that is a target for method invocations is not the same, method target
        /// is the element that is a target for method invocation.
        /// </remarks>
        protected object MethodTarget
        {
            get
            {
                // The bridge decides which object receives method calls, which may differ from
                // NativeElement on some platforms.
                return Bridge.GetMethodTarget(NativeElement);
            }
        }
        /// <summary>
        /// Process-wide registry shared by every wrapper type. Order of registration decides which
        /// factory wins when several support the same type.
        /// </summary>
        private static List<INativeUIElementFactory> _factories = new List<INativeUIElementFactory>();
        /// <summary>Registers the supplied factory that will be used to create UI elements.</summary>
        /// <param name="factory">The factory to register.</param>
        public static void AddFactory(INativeUIElementFactory factory)
        {
            if (!_factories.Contains(factory)) {
                _factories.Add(factory);
            }
        }
        /// <summary>
        /// Returns one slot per requested type, in the same order, so the result can be indexed in
        /// step with the input arrays; a slot is null when no registered factory supports that
        /// type. The flavors array must be at least as long as types.
        /// </summary>
        private static INativeUIElementFactory[] GetSupportedFactory(NativeUIComponentBuiltInType[] types, NativeUIElementFactoryFlavor[] flavors)
        {
            List<INativeUIElementFactory> factories = new List<INativeUIElementFactory>();
            List<INativeUIElementFactory> avalFacts = new List<INativeUIElementFactory>();

            // For each type a factory of the requested flavor is preferred; only if none of those
            // supports the type does any registered factory, regardless of flavor, get a chance.
            // Factories are tried in registration order, so the first match wins.
            for (int i = 0; i < types.Length; i++) {
                var type = types[i];
                var flavor = flavors[i];

                // Collect the factories whose flavor matches; this list is cleared at the end of
                // every pass so it never carries over to the next type.
                for (int j = 0; j < _factories.Count; j++) {
                    var fc = _factories[j];
                    if (fc.Flavor == flavor) {
                        avalFacts.Add(fc);
                    }
                }

                for (int k = 0; k < avalFacts.Count; k++) {
                    var fc = avalFacts[k];
                    if (fc.SupportsComponent(type)) {
                        factories.Add(fc);
                        break;
                    }
                }

                // One entry has been added for each earlier type, so a count of i + 1 means this
                // type already found a flavor-matched factory and the fallback search is skipped.
                if (factories.Count - 1 == i) {
                    avalFacts.Clear();
                    continue;
                }

                // Fallback: any registered factory that supports the type, whatever its flavor.
                // For example, a request for flavor None when only a non-None factory supports the
                // type is still served here.
                for (int j = 0; j < _factories.Count; j++) {
                    var fc = _factories[j];
                    if (fc.SupportsComponent(type)) {
                        factories.Add(fc);
                        break;
                    }
                }
                // Pad with null so the result stays aligned with the types array even when nothing
                // supports the type.
                if (factories.Count - 1 != i) {
                    factories.Add(null);
                }

                avalFacts.Clear();
            }

            return factories.ToArray();
        }
        /// <summary>Creates the UI element of the specified type and flavor.</summary>
        /// <param name="context">Context used when creating the UI element, if applicable on the platform.</param>
        /// <param name="type">Type of the UI element to create.</param>
        /// <param name="flavor">Flavor of the UI element to create.</param>
        /// <param name="onCreated">A function to call when the element is created.</param>
        public static void CreateComponent(object context, NativeUIComponentBuiltInType type, NativeUIElementFactoryFlavor flavor, System.Action<object> onCreated)
        {
            var fact = GetSupportedFactory(new NativeUIComponentBuiltInType[] { type }, new NativeUIElementFactoryFlavor[] { flavor });
            // When no factory supports the type, onCreated is never called.
            if (fact.Length > 0 && fact[0] != null)
                fact[0].CreateComponent(context, type, onCreated);
        }

        /// <summary>Creates the UI element of the specified type.</summary>
        /// <param name="context">Context used when creating the UI element, if applicable on the platform.</param>
        /// <param name="type">Type of the UI element to create.</param>
        /// <param name="onCreated">A function to call when the element is created.</param>
        public static void CreateComponent(object context, NativeUIComponentBuiltInType type, System.Action<object> onCreated)
        {
            CreateComponent(context, type, NativeUIElementFactoryFlavor.None, onCreated);
        }
        /// <summary>Creates UI elements with the specified types and flavors.</summary>
        /// <param name="context">Context used when creating the UI elements, if applicable on the platform.</param>
        /// <param name="types">Types of the UI elements to create.</param>
        /// <param name="flavors">Flavors of the UI elements to create.</param>
        /// <param name="onCreated">A function to call when all of the elements are created.</param>
        public static void CreateComponents(object context, NativeUIComponentBuiltInType[] types, NativeUIElementFactoryFlavor[] flavors, System.Action<object[]> onCreated)
        {
            // Counts finished slots, whether filled by a factory callback or set to null
            // immediately. onCreated fires once, when the count reaches types.Length.
            int fullfilledCount = 0;
            // Results are stored by index, so callbacks completing out of order still land in the
            // slot matching their type.
            object[] ret = new object[types.Length];
            var fact = GetSupportedFactory(types, flavors);
            // With an empty types array the loop does not run and onCreated is never called.
            for (int i = 0; i < fact.Length; i++) {
                var fc = fact[i];
                var type = types[i];
                // Copied so each callback closure captures its own index rather than the loop
                // variable.
                var index = i;
                if (fc != null)
                    fc.CreateComponent(context, type, (arg) => {
                        ret[index] = arg;
                        if (++fullfilledCount == types.Length)
                            onCreated(ret);
                    });
                else {
                    // An unsupported type still counts toward completion so the callback is not
                    // held up; its slot stays null.
                    ret[i] = null;
                    if (++fullfilledCount == types.Length)
                        onCreated(ret);
                }
            }
        }
        /// <summary>Creates UI elements with the specified types.</summary>
        /// <param name="context">Context used when creating the UI elements, if applicable on the platform.</param>
        /// <param name="types">Types of the UI elements to create.</param>
        /// <param name="onCreated">A function to call when all of the elements are created.</param>
        public static void CreateComponents(object context, NativeUIComponentBuiltInType[] types, System.Action<object[]> onCreated)
        {
            // A fresh array's elements take the enum default; each is set to None explicitly so
            // the call matches the single-element overload.
            var flavors = new NativeUIElementFactoryFlavor[types.Length];
            for (int i = 0; i < flavors.Length; i++) {
                flavors[i] = NativeUIElementFactoryFlavor.None;
            }
            CreateComponents(context, types, flavors, onCreated);
        }

        /// <summary>Creates the UI element of the specified type and flavor synchronously.</summary>
        /// <param name="context">Context used when creating the UI element, if applicable on the platform.</param>
        /// <param name="type">Type of the UI element to create.</param>
        /// <param name="flavor">Flavor of the UI element to create.</param>
        /// <param name="onCreated">A function to call when the element is created.</param>
        public static void CreateComponentSync(object context, NativeUIComponentBuiltInType type, NativeUIElementFactoryFlavor flavor, System.Action<object> onCreated)
        {
            var fact = GetSupportedFactory(new NativeUIComponentBuiltInType[] { type }, new NativeUIElementFactoryFlavor[] { flavor });
            // Like CreateComponent, onCreated is not invoked when no factory supports the type.
            if (fact.Length > 0 && fact[0] != null)
                fact[0].CreateComponentSync(context, type, onCreated);
        }

        /// <summary>Creates the UI element of the specified type synchronously.</summary>
        /// <param name="context">Context used when creating the UI element, if applicable on the platform.</param>
        /// <param name="type">Type of the UI element to create.</param>
        /// <param name="onCreated">A function to call when the element is created.</param>
        public static void CreateComponentSync(object context, NativeUIComponentBuiltInType type, System.Action<object> onCreated)
        {
            CreateComponentSync(context, type, NativeUIElementFactoryFlavor.None, onCreated);
        }

        /// <summary>
        /// Every property, method and event on the wrapper goes through this bridge, so it and
        /// NativeElement must be set before any of them is used.
        /// </summary>
        internal INativeUIElementBridge Bridge
        {
            get; set;
        }

        /// <summary>Gets the UI element being represented by this wrapper.</summary>
        public object NativeElement
        {
            get; internal set;
        }

        /// <summary>Gets the target object on which methods regarding the supplied UI element has to be invoked to.</summary>
        /// <param name="property">The property for which to get the target.</param>
        protected virtual object GetTargetForProperty(UIElementPropertyId property)
        {
            return Bridge.GetTargetForProperty(property, NativeElement);
        }

        /// <summary>Gets the value of the supplied property from the underlying native element.</summary>
        /// <param name="property">The property for which to get the value.</param>
        protected virtual object GetNativeValue(UIElementPropertyId property)
        {
            var target = GetTargetForProperty(property);
            // Common properties such as Width and Fill go through NativeUI by property id, while
            // built-in properties use the bridge directly.
            return NativeUI.GetValue(property, target);
        }

        /// <summary>Sets the value of the supplied property on the underlying native element.</summary>
        /// <param name="property">The property for which to set the value.</param>
        protected virtual void SetNativeValue(UIElementPropertyId property, object value)
        {
            var target = GetTargetForProperty(property);
            NativeUI.SetValue(property, target, value);
        }

        /// <summary>Gets the value of the supplied property from the underlying native element.</summary>
        /// <param name="property">The property for which to get the value.</param>
        protected virtual object GetBuiltInValue(NativeUIBuiltInProperties property)
        {
            var target = GetTargetForBuiltInProperty(property);
            return GetBuiltInValueForTarget(target, property);
        }

        /// <summary>Sets the value of the supplied property on the underlying native element.</summary>
        /// <param name="property">The property for which to set the value.</param>
        protected virtual void SetBuiltInValue(NativeUIBuiltInProperties property, object value)
        {
            var target = GetTargetForBuiltInProperty(property);
            SetBuiltInValueForTarget(target, property, value);
        }

        /// <summary>Attaches the supplied handler to the supplied event on the underlying native element.</summary>
        /// <param name="ev">The type of the event.</param>
        /// <param name="handler">The event handler.</param>
        /// <remarks>
        /// Handler is specified as an <see cref="Object"/>. The correct type delegate has to be passed for given event.
        /// </remarks>
        protected virtual void AddBuiltInEventHandler(NativeUIBuiltInEvents ev, object handler)
        {
            var target = GetTargetForBuiltInEvent(ev);
            AddBuiltInEventHandlerForTarget(target, this, ev, handler);
        }

        /// <summary>Attaches the supplied handler to the supplied event on the supplied native element.</summary>
        /// <param name="target">The native element on which to attach the handler.</param>
        /// <param name="component">The wrapper for the native element that was passed.</param>
        /// <param name="ev">The type of the event.</param>
        /// <param name="handler">The event handler.</param>
        /// <remarks>
        /// Handler is specified as an <see cref="Object"/>. The correct type delegate has to be passed for given event.
        /// </remarks>
        protected virtual void AddBuiltInEventHandlerForTarget(object target, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
        {
            Bridge.AddHandler(target, component, ev, handler);
        }

        /// <summary>Detaches the supplied handler from the supplied event on the underlying native element.</summary>
        /// <param name="ev">The type of the event.</param>
        /// <param name="handler">The event handler.</param>
        /// <remarks>
        /// Handler is specified as an <see cref="Object"/>. The correct type delegate has to be passed for given event.
        /// </remarks>
        protected virtual void RemoveBuiltInEventHandler(NativeUIBuiltInEvents ev, object handler)
        {
            var target = GetTargetForBuiltInEvent(ev);
            RemoveBuiltInEventHandlerForTarget(target, this, ev, handler);
        }

        /// <summary>Detaches the supplied handler from the supplied event on the supplied native element.</summary>
        /// <param name="target">The native element on which to attach the handler.</param>
        /// <param name="component">The wrapper for the native element that was passed.</param>
        /// <param name="ev">The type of the event.</param>
        /// <param name="handler">The event handler.</param>
        protected virtual void RemoveBuiltInEventHandlerForTarget(object target, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler)
        {
            Bridge.RemoveHandler(target, component, ev, handler);
        }

        /// <summary>Gets the value of the supplied property from the supplied native element.</summary>
        /// <param name="target">The native element from which to get the value.</param>
        /// <param name="property">The property for which to get the value.</param>
        protected virtual object GetBuiltInValueForTarget(object target, NativeUIBuiltInProperties property)
        {
            return Bridge.GetValue(target, property);
        }

        /// <summary>Sets the value of the supplied property on the supplied native element.</summary>
        /// <param name="target">The native element on which to set the value.</param>
        /// <param name="property">The property for which to set the value.</param>
        protected virtual void SetBuiltInValueForTarget(object target, NativeUIBuiltInProperties property, object value)
        {
            Bridge.SetValue(target, property, value);
        }
        
        /// <summary>Gets the target object on which methods regarding the supplied UI element has to be invoked to.</summary>
        /// <param name="property">The property for which to get the target.</param>
        protected virtual object GetTargetForBuiltInProperty(NativeUIBuiltInProperties property)
        {
            var target = NativeElement;

            // The bridge may return a different object than the native element for a given
            // property.
            target = Bridge.GetTargetForBuildInProperty(target, property);

            return target;
        }

        /// <summary>Gets the target object on which methods regarding the supplied UI element has to be invoked to.</summary>
        /// <param name="property">The event for which to get the target.</param>
        protected virtual object GetTargetForBuiltInEvent(NativeUIBuiltInEvents property)
        {
            var target = NativeElement;

            // The bridge may return a different object than the native element for a given event.
            target = Bridge.GetTargetForBuildInEvent(target, property);

            return target;
        }
        
        /// <summary>Gets or sets the width of the component.</summary>
        public double Width 
        {
            // These getters unbox directly, so a null or differently typed value from the native
            // side throws an InvalidCastException or NullReferenceException.
            get { return (double)GetNativeValue(UIElementPropertyId.Width); }
            set { SetNativeValue(UIElementPropertyId.Width, value); }
        }

        /// <summary>Gets or sets the height of the component.</summary>
        public double Height
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Height); }
            set { SetNativeValue(UIElementPropertyId.Height, value); }
        }

        /// <summary>Gets or sets the opacity of the component.</summary>
        public double Opacity
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Opacity); }
            set { SetNativeValue(UIElementPropertyId.Opacity, value); }
        }

        /// <summary>Gets or sets the base theme of the component.</summary>
        public BaseControlTheme BaseTheme
        {
            get { return (BaseControlTheme)GetBuiltInValue(NativeUIBuiltInProperties.BaseTheme); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.BaseTheme, value); }
        }

        /// <summary>Gets or sets the background color of the component.</summary>
        public Brush BackgroundColor 
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.BackgroundColor); }
            set { SetNativeValue(UIElementPropertyId.BackgroundColor, value); }
        }

        /// <summary>Gets or sets the border color of the component.</summary>
        public Brush BorderColor
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.BorderColor); }
            set { SetNativeValue(UIElementPropertyId.BorderColor, value); }
        }

        /// <summary>Gets or sets the border width of the component.</summary>
        public Thickness BorderWidth
        {
            get { return (Thickness)GetNativeValue(UIElementPropertyId.BorderWidth); }
            set { SetNativeValue(UIElementPropertyId.BorderWidth, value); }
        }

        /// <summary>Gets or sets the corner radius of the component.</summary>
        public CornerRadius BorderRadius 
        {
            get { return (CornerRadius)GetNativeValue(UIElementPropertyId.BorderRadius); }
            set { SetNativeValue(UIElementPropertyId.BorderRadius, value); }
        }

        /// <summary>Gets or sets the padding of the component.</summary>
        public Thickness Padding
        {
            get { return (Thickness)GetNativeValue(UIElementPropertyId.Padding); }
            set { SetNativeValue(UIElementPropertyId.Padding, value); }
        }

        /// <summary>Gets or sets the color of the component, usually used to render the text of the component.</summary>
        public Brush Color
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.Color); }
            set { SetNativeValue(UIElementPropertyId.Color, value); }
        }

        /// <summary>Gets or sets the font size of the component.</summary>
        public double FontSize
        {
            get { return (double)GetNativeValue(UIElementPropertyId.FontSize); }
            set { SetNativeValue(UIElementPropertyId.FontSize, value); }
        }

        /// <summary>Gets or sets the left position of the component.</summary>
        public double Left
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Left); }
            set { SetNativeValue(UIElementPropertyId.Left, value); }
        }

        /// <summary>Gets or sets the top position of the component.</summary>
        public double Top
        {
            get { return (double)GetNativeValue(UIElementPropertyId.Top); }
            set { SetNativeValue(UIElementPropertyId.Top, value); }
        }

        /// <summary>Gets or sets the top-level margin around the component.</summary>
        public Thickness Margin 
        {
            get { return (Thickness)GetNativeValue(UIElementPropertyId.Margin); }
            set { SetNativeValue(UIElementPropertyId.Margin, value); }
        }

        /// <summary>Gets or sets the transform held by this instance.</summary>
        public Transform Transform
        {
            get { return (Transform)GetNativeValue(UIElementPropertyId.Transform); }
            set { SetNativeValue(UIElementPropertyId.Transform, value); }
        }

        /// <summary>Gets or sets the color with which to stroke the component.</summary>
        public Brush Stroke
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.Stroke); }
            set { SetNativeValue(UIElementPropertyId.Stroke, value); }
        }

        /// <summary>Gets or sets the color with which to fill the component.</summary>
        public Brush Fill 
        {
            get { return (Brush)GetNativeValue(UIElementPropertyId.Fill); }
            set { SetNativeValue(UIElementPropertyId.Fill, value); }
        }

        /// <summary>Gets or sets the width of stroke for the component.</summary>
        public double StrokeWidth 
        {
            get { return (double)GetNativeValue(UIElementPropertyId.StrokeWidth); }
            set { SetNativeValue(UIElementPropertyId.StrokeWidth, value); }
        }

        /// <summary>Gets or sets the stroke dash array of the component.</summary>
        public double[] StrokeDashArray 
        {
            get { return (double[])GetNativeValue(UIElementPropertyId.StrokeDashArray); }
            set { SetNativeValue(UIElementPropertyId.StrokeDashArray, value); }
        }

        /// <summary>Gets or sets the stroke dash offset of the component.</summary>
        public double StrokeDashOffset 
        {
            get { return (double)GetNativeValue(UIElementPropertyId.StrokeDashOffset); }
            set { SetNativeValue(UIElementPropertyId.StrokeDashOffset, value); }
        }

        /// <summary>Gets or sets the horizontal alignment of the component.</summary>
        public NativeUIComponentHorizontalAlignment HorizontalAlignment 
        {
            // Alignment properties skip the property-id path and call dedicated bridge methods on
            // NativeElement itself, without target redirection.
            get { return Bridge.GetHorizontalAlignment(NativeElement); }
            set { Bridge.SetHorizontalAlignment(NativeElement, value); }
        }

        /// <summary>Gets or sets the vertical alignment of the component.</summary>
        public NativeUIComponentVerticalAlignment VerticalAlignment 
        {
            get { return Bridge.GetVerticalAlignment(NativeElement); }
            set { Bridge.SetVerticalAlignment(NativeElement, value); }
        }

        /// <summary>Gets or sets the horizontal content alignment of the component.</summary>
        public NativeUIComponentHorizontalAlignment HorizontalContentAlignment 
        {
            get { return Bridge.GetHorizontalContentAlignment(NativeElement); }
            set { Bridge.SetHorizontalContentAlignment(NativeElement,value); }
        }

        /// <summary>Gets or sets the vertical content alignment of the component.</summary>
        public NativeUIComponentVerticalAlignment VerticalContentAlignment 
        {
            get { return Bridge.GetVerticalContentAlignment(NativeElement); }
            set { Bridge.SetVerticalContentAlignment(NativeElement, value); }
        }

        /// <summary>Gets or sets the cursor of the component.</summary>
        public NativeUICursor Cursor 
        {
            get { return (NativeUICursor)GetNativeValue(UIElementPropertyId.Cursor); }
            set { SetNativeValue(UIElementPropertyId.Cursor, value); }
        }

        /// <summary>Gets or sets whether the component is hit test visible.</summary>
        public virtual bool IsHitTestVisible
        {
            get { return (bool)GetNativeValue(UIElementPropertyId.IsHitTestVisible); }
            set { SetNativeValue(UIElementPropertyId.IsHitTestVisible, value); }
        }

        /// <summary>Gets or sets the visibility of the component.</summary>
        public Infragistics.Portable.Components.UI.Visibility Visibility
        {
            get { return (Infragistics.Portable.Components.UI.Visibility)GetNativeValue(UIElementPropertyId.Visibility); }
            set { SetNativeValue(UIElementPropertyId.Visibility, value); }
        }

        /// <summary>
        /// Holds exactly one handler. Assigning through the setter replaces it instead of adding to
        /// it, and the native subscription is swapped to match.
        /// </summary>
        private NativeUIMouseEnterEventHandler _mouseEnter;

        /// <summary>Occurs when the pointer enter the bounds of the element.</summary>
        public NativeUIMouseEnterEventHandler MouseEnter
        {
            get
            {
                return _mouseEnter;
            }
            set
            {
                var oldHandler = _mouseEnter;
                _mouseEnter = value;
                // Assigning the same delegate again does not detach and reattach it. The old
                // handler is removed before the new one is added, so the native element never
                // holds both at once.
                if (_mouseEnter != oldHandler) {
                    if (oldHandler != null) {
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseEnter, oldHandler);
                    }
                    if (_mouseEnter != null) {
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.MouseEnter, _mouseEnter);
                    }
                }
            }
        }

        private NativeUIMouseLeaveEventHandler _mouseLeave;
        
        /// <summary>Occurs when the pointer leaves the bounds of the element.</summary>
        public NativeUIMouseLeaveEventHandler MouseLeave
        {
            get
            {
                return _mouseLeave;
            }
            set
            {
                var oldHandler = _mouseLeave;
                _mouseLeave = value;
                if (_mouseLeave != oldHandler) {
                    if (oldHandler != null) {
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.MouseLeave, oldHandler);
                    }
                    if (_mouseLeave != null) {
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.MouseLeave, _mouseLeave);
                    }
                }
            }
        }

        private NativeUIFocusEventHandler _gotFocus;

        /// <summary>Occurs when the element receives focus.</summary>
        public NativeUIFocusEventHandler GotFocus
        {
            get
            {
                return _gotFocus;
            }
            set
            {
                var oldHandler = _gotFocus;
                _gotFocus = value;
                if (_gotFocus != oldHandler) {
                    if (oldHandler != null) {
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.GotFocus, oldHandler);
                    }
                    if (_gotFocus != null) {
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.GotFocus, _gotFocus);
                    }
                }
            }
        }

        private NativeUIFocusEventHandler _lostFocus;

        /// <summary>Occurs when the element loses focus.</summary>
        public NativeUIFocusEventHandler LostFocus
        {
            get
            {
                return _lostFocus;
            }
            set
            {
                var oldHandler = _lostFocus;
                _lostFocus = value;
                if (_lostFocus != oldHandler) {
                    if (oldHandler != null) {
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.LostFocus, oldHandler);
                    }
                    if (_lostFocus != null) {
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.LostFocus, _lostFocus);
                    }
                }
            }
        }
    }
}
