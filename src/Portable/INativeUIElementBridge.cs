namespace Infragistics.Portable
{
	/// <summary>
	/// Carries out the operations of a <see cref="NativeUIComponent"/> on the platform element it wraps.
	/// </summary>
	internal interface INativeUIElementBridge
	{
		/// <summary>Gets the value of a built-in property of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="property">The property.</param>
		object GetValue(object element, NativeUIBuiltInProperties property);

		/// <summary>Sets the value of a built-in property of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="property">The property.</param>
		/// <param name="value">The new value.</param>
		void SetValue(object element, NativeUIBuiltInProperties property, object value);

		/// <summary>Attaches a handler to a built-in event of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="component">The wrapper, passed to the handler as sender.</param>
		/// <param name="ev">The event.</param>
		/// <param name="handler">The handler, a delegate of the type the event takes.</param>
		void AddHandler(object element, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler);

		/// <summary>Detaches a handler from a built-in event of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="component">The wrapper the handler was attached for.</param>
		/// <param name="ev">The event.</param>
		/// <param name="handler">The handler that was attached.</param>
		void RemoveHandler(object element, NativeUIComponent component, NativeUIBuiltInEvents ev, object handler);

		/// <summary>Sets focus to the element.</summary>
		/// <param name="element">The platform element.</param>
		void Focus(object element);

		/// <summary>Gets the bounds of the element relative to its container.</summary>
		/// <param name="element">The platform element.</param>
		Rect GetBoundingRect(object element);

		/// <summary>Measures the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="availableSize">The size available to the element.</param>
		Size GetDesiredSize(object element, Size availableSize);

		/// <summary>Returns whether the element is, or contains, another element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="other">The element to look for.</param>
		bool Contains(object element, object other);

		/// <summary>Gets the horizontal alignment of the element.</summary>
		/// <param name="element">The platform element.</param>
		NativeUIComponentHorizontalAlignment GetHorizontalAlignment(object element);

		/// <summary>Sets the horizontal alignment of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="value">The alignment.</param>
		void SetHorizontalAlignment(object element, NativeUIComponentHorizontalAlignment value);

		/// <summary>Gets the vertical alignment of the element.</summary>
		/// <param name="element">The platform element.</param>
		NativeUIComponentVerticalAlignment GetVerticalAlignment(object element);

		/// <summary>Sets the vertical alignment of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="value">The alignment.</param>
		void SetVerticalAlignment(object element, NativeUIComponentVerticalAlignment value);

		/// <summary>Gets the horizontal alignment of the element's content.</summary>
		/// <param name="element">The platform element.</param>
		NativeUIComponentHorizontalAlignment GetHorizontalContentAlignment(object element);

		/// <summary>Sets the horizontal alignment of the element's content.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="value">The alignment.</param>
		void SetHorizontalContentAlignment(object element, NativeUIComponentHorizontalAlignment value);

		/// <summary>Gets the vertical alignment of the element's content.</summary>
		/// <param name="element">The platform element.</param>
		NativeUIComponentVerticalAlignment GetVerticalContentAlignment(object element);

		/// <summary>Sets the vertical alignment of the element's content.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="value">The alignment.</param>
		void SetVerticalContentAlignment(object element, NativeUIComponentVerticalAlignment value);

		/// <summary>Gets the object that holds a built-in property of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="property">The property.</param>
		object GetTargetForBuildInProperty(object element, NativeUIBuiltInProperties property);

		/// <summary>Gets the object that raises a built-in event of the element.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="ev">The event.</param>
		object GetTargetForBuildInEvent(object element, NativeUIBuiltInEvents ev);

		/// <summary>Gets the object that holds a common property of the element, for <see cref="NativeUI"/>.</summary>
		/// <param name="property">The property.</param>
		/// <param name="element">The platform element.</param>
		object GetTargetForProperty(UIElementPropertyId property, object element);

		/// <summary>Gets the object on which methods of the element are invoked.</summary>
		/// <param name="element">The platform element.</param>
		object GetMethodTarget(object element);
	}
}
