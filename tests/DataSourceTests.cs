using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Win.DataVisualization.DataSource.Transactions;
using Xunit;

namespace Fensarix.Tests
{
	public class DataSourceTests
	{
		[Fact]
		public void SortGroupParserReadsFieldsDirectionsAndTitles()
		{
			var seen = new List<string>();
			new SortGroupParser().Parse("State, County desc, City as 'Main City',,", (field, dir, title) => seen.Add(field + "|" + dir + "|" + title));
			Assert.Equal(new[] { "State|Ascending|", "County|Descending|", "City|Ascending|Main City" }, seen);
		}

		[Fact]
		public void TransactionServiceUndoesRedoesAndCommits()
		{
			var service = new TransactionService((target, source) => { }, v => v, null);
			var events = new List<TransactionEvent>();
			service.StateChanged += (type, data) => events.Add(type);
			service.Add(new Transaction { ID = 1, Type = TransactionType.Update, Value = "a" });
			service.Add(new Transaction { ID = 2, Type = TransactionType.Add, Value = "b" });
			Assert.Equal(2, service.GetAggregatedChanges().Length);

			service.Undo();
			Assert.Null(service.GetState(2));
			Assert.Equal("a", service.GetState(1).Value);
			service.Redo();
			Assert.Equal("b", service.GetState(2).Value);

			service.StartPending();
			service.Add(new Transaction { ID = 3, Type = TransactionType.Update, Value = "c" });
			Assert.Null(service.GetState(1));
			service.EndPending(true);
			Assert.Equal("a", service.GetState(1).Value);
			Assert.NotNull(service.GetState(3));

			int commit = service.Commit(true, true);
			Assert.NotNull(service.GetPendingCommit(commit));
			service.AcceptCommit(commit);
			Assert.Null(service.GetPendingCommit(commit));
			Assert.Empty(service.GetAggregatedChanges());
			Assert.Equal(new List<TransactionEvent> { TransactionEvent.Add, TransactionEvent.Add, TransactionEvent.Undo, TransactionEvent.Redo, TransactionEvent.Commit }, events);
		}
	}
}
