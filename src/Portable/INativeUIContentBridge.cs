namespace Infragistics.Portable
{
	/// <summary>
	/// A bridge for elements that host one content element, as <see cref="NativeUIContent"/> does.
	/// </summary>
	internal interface INativeUIContentBridge : INativeUIElementBridge
	{
		/// <summary>Gets the content of the element.</summary>
		/// <param name="element">The method target of the element.</param>
		NativeUIComponent GetContent(object element);

		/// <summary>Replaces the content of the element; null empties it.</summary>
		/// <param name="element">The method target of the element.</param>
		/// <param name="content">The new content.</param>
		void SetContent(object element, NativeUIComponent content);
	}
}
