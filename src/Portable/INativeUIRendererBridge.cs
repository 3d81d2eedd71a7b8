using System;

namespace Infragistics.Portable
{
	/// <summary>
	/// A bridge for drawing surfaces, as <see cref="NativeUIRenderer"/> wraps.
	/// </summary>
	internal interface INativeUIRendererBridge : INativeUIElementBridge
	{
		/// <summary>Gets the rendering context that draws on the element.</summary>
		/// <param name="element">The platform element.</param>
		Infragistics.RenderingContext GetRenderingContext(object element);

		/// <summary>Invalidates the element so it is drawn again.</summary>
		/// <param name="element">The platform element.</param>
		void MakeDirty(object element);

		/// <summary>Runs an action before the element is next drawn.</summary>
		/// <param name="element">The platform element.</param>
		/// <param name="action">The action.</param>
		/// <param name="context">The context whose content the action changes.</param>
		void DeferAction(object element, Action action, Infragistics.RenderingContext context);
	}
}
