/*
 * Callback receiving a transaction event kind and an untyped payload for it.
 */
namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    public delegate void TransactionServiceStateChanged(TransactionEvent eventType, object eventData);
}
