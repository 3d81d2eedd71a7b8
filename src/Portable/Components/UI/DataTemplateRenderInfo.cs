namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// What a <see cref="DataTemplate"/> is given to draw.
	/// </summary>
	public class DataTemplateRenderInfo
	{
		/// <summary>
		/// The native drawing context (a System.Drawing.Graphics under WinForms).
		/// </summary>
		public object Context { get; set; }

		/// <summary>
		/// The data to draw.
		/// </summary>
		public object Data { get; set; }

		/// <summary>
		/// The horizontal position to draw at.
		/// </summary>
		public double XPosition { get; set; }

		/// <summary>
		/// The vertical position to draw at.
		/// </summary>
		public double YPosition { get; set; }
	}
}
