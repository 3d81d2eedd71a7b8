/*
 * Carries one triangulation run's working state between Step calls: inputs, sorted positions,
 * super triangle, triangle lists and batch window.
 */
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class TriangulatorContext
    {
        public int Count;

        public IList<double> XColumn;

        public IList<double> YColumn;

        public List<Triangle> Result;

        public Point S0;

        public Point S1;

        public Point S2;

        public LinkedList<Triangle> TriangleList;

        public LinkedList<Triangle> CompletedList;

        public List<int> Indices;

        public HalfEdgeSet EdgeBuffer;

        public PointTester PointTester;

        /// <summary>
        /// Points per batch; CurrentStart and CurrentEnd bound the next batch as a half-open range
        /// of sorted positions.
        /// </summary>
        public int StepSize;

        public int CurrentStart;

        public int CurrentEnd;

        public bool Async;
    }
}
