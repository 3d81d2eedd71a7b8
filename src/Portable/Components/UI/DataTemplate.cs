using System;

namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// Draws data through a caller-supplied delegate.
	/// </summary>
	public class DataTemplate
	{
		/// <summary>
		/// Called to draw; receives the position, data and native drawing context.
		/// </summary>
		public Action<DataTemplateRenderInfo> Render { get; set; }
	}
}
