namespace Infragistics.Win.DataVisualization.Touch
{
    /// <summary>
    /// Represents a method that will handle the GestureStarting event. Part of the GestureStartingEventArgs.
    /// </summary>
    /// <param name="sender">The object where the initiating event originated.</param>
    /// <param name="e">An object that contains the event data.</param>
    public delegate void GestureStartingHandler(object sender, GestureStartingEventArgs e);
}
