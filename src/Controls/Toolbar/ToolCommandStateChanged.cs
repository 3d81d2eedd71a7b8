/*
 * Reports a new state, of a given state type, for one command id.
 */
namespace Infragistics.Controls.Toolbar
{
    internal class ToolCommandStateChanged
    {
        public string CommandId { get; set; }
        public ToolCommandStateType StateType { get; set; }
        public object State { get; set; }
    }
}
