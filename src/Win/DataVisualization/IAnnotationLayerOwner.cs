namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A control that shows annotations (such as pointer tooltips) and can hide them, e.g. when the
	/// user clicks elsewhere in the application.
	/// </summary>
	internal interface IAnnotationLayerOwner
	{
		/// <summary>
		/// Hides the annotations the control shows.
		/// </summary>
		void HideAnnotations();
	}
}
