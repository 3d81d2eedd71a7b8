namespace Infragistics.Win.DataVisualization.Touch
{
    /// <summary>
    /// Represents a method that will handle the PressAndTapGesture event. Part of the PressAndTapGestureEventArgs.
    /// </summary>
    /// <param name="sender">The object where the initiating event originated.</param>
    /// <param name="e">An object that contains the event data.</param>
    public delegate void PressAndTapGestureHandler(object sender, PressAndTapGestureEventArgs e);
}
