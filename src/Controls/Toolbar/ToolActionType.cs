namespace Infragistics.Controls.Toolbar
{
    /// <summary>
    /// The kind of a toolbar action, which decides how the action is rendered.
    /// </summary>
    internal enum ToolActionType
    {
        /// <summary>
        /// No specific kind; reported by a plain ToolActionInfo.
        /// </summary>
        Unknown,
        /// <summary>
        /// A header that starts a group of actions.
        /// </summary>
        GroupHeader,
        /// <summary>
        /// A checkbox.
        /// </summary>
        Checkbox,
        /// <summary>
        /// A button showing an icon.
        /// </summary>
        IconButton,
        /// <summary>
        /// A text label.
        /// </summary>
        Label,
        /// <summary>
        /// A numeric input.
        /// </summary>
        NumberInput,
        /// <summary>
        /// A radio button.
        /// </summary>
        Radio,
        /// <summary>
        /// A separator line between actions.
        /// </summary>
        Separator,
        /// <summary>
        /// An icon button that opens a menu of child actions.
        /// </summary>
        IconMenu,
        /// <summary>
        /// A text button.
        /// </summary>
        Button
    }
}
