using System;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Bridges a <see cref="NativeUIRenderer"/> to a <see cref="RenderingControl"/>, which draws through a
	/// <see cref="GDIComponentProxy"/>.
	/// </summary>
	internal class WFNativeUIRendererBridge : WFNativeUIElementBridge, INativeUIRendererBridge
	{
		/// <summary>Gets a new rendering context that draws on the control.</summary>
		public RenderingContext GetRenderingContext(object element)
		{
			return ((RenderingControl)element).GetRenderingContext();
		}

		/// <summary>Marks the control for a full redraw.</summary>
		public void MakeDirty(object element)
		{
			((RenderingControl)element).Proxy.ForceInvalidate();
		}

		/// <summary>Queues an action to run before the control next draws.</summary>
		public void DeferAction(object element, Action action, RenderingContext context)
		{
			((RenderingControl)element).Proxy.MakePending(action, context);
		}
	}
}
