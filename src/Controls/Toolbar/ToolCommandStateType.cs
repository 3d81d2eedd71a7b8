namespace Infragistics.Controls.Toolbar
{
    /// <summary>
    /// Which state of a command a <see cref="ToolCommandStateChanged"/> notification reports.
    /// </summary>
    internal enum ToolCommandStateType
    {
        /// <summary>
        /// The value of the command, such as the checked state of a checkbox or the number of a
        /// number input.
        /// </summary>
        Value,
        /// <summary>
        /// Whether the actions bound to the command are disabled.
        /// </summary>
        IsDisabled
    }
}
