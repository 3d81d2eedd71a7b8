/*
 * Kinds of change a transaction records: adding, updating or deleting an item.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    [Widget]
    [DontHide]
    public enum TransactionType
    {
        Add,
        Update,
        [TSClientName("Delete")]
        Delete
    }
}
