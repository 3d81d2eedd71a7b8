/*
 * Hook that renders a value as an OData literal string, optionally leaving it unquoted.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHide]
    [DontObfuscate]
    [ClientName("ODataLiteralEmitter")]
    public interface IODataLiteralEmitter
    {
        string EmitLiteral(object value, bool leaveUnquoted);
    }
}
