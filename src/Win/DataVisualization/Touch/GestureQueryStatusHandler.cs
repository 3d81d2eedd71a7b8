namespace Infragistics.Win.DataVisualization.Touch
{
    /// <summary>
    /// Represents a method that will handle the GestureQueryStatus event. Part of the GestureQueryStatusEventArgs.
    /// </summary>
    /// <param name="sender">The object where the initiating event originated.</param>
    /// <param name="e">An object that contains the event data.</param>
    public delegate void GestureQueryStatusHandler(object sender, GestureQueryStatusEventArgs e);
}
