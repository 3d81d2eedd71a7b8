using System.Linq;
using Infragistics.Controls.Charts;
using Xunit;

namespace Fensarix.Tests
{
	public class MapsTests
	{
		[Fact]
		public void TriangulationEdgeSetAndCircleTestKeepTheirRules()
		{
			// An edge and its reverse are one edge, so the edge shared by two cavity triangles cancels.
			var edges = new HalfEdgeSet();
			edges.Add(new HalfEdge(1, 2));
			edges.Add(new HalfEdge(2, 3));
			Assert.True(edges.Contains(new HalfEdge(2, 1)));
			Assert.True(edges.Remove(new HalfEdge(3, 2)));
			Assert.Equal(new[] { "1-2" }, edges.Select(e => e.B + "-" + e.E));

			// Circumcircle of (0,0), (2,0), (0,2): centre (1,1), radius sqrt(2).
			var tester = new PointTester();
			tester.Test(1.5, 1.5, 0, 0, 2, 0, 0, 2);
			Assert.True(tester.Inside);
			Assert.False(tester.Complete);
			tester.Test(3, 1, 0, 0, 2, 0, 0, 2);
			Assert.False(tester.Inside);
			Assert.True(tester.Complete);
			tester.Test(2.2, 3, 0, 0, 2, 0, 0, 2);
			Assert.False(tester.Inside);
			Assert.False(tester.Complete);
			// Collinear vertices have no circle: neither flag is set.
			tester.Test(1, 0, 0, 0, 1, 1, 2, 2);
			Assert.False(tester.Inside || tester.Complete);
		}
	}
}
