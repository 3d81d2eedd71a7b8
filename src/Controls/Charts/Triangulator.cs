/*
 * Triangulates the finite, distinct points given by two parallel coordinate columns and reports
 * progress through TriangulationStatusChanged. SetupContext filters and sorts the points, builds
 * an enclosing super triangle and stores all working state in a TriangulatorContext. Step then
 * inserts one batch of sorted points, replacing the triangles PointTester marks as Inside with a
 * fan around each new point, and ScheduleStep runs the next batch either inline or on the thread
 * pool. The last batch copies the triangles that use no super-triangle vertex into the list
 * GetResult returns, with vertices mapped back to column row numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Infragistics.Portable.Components;
using Infragistics.Portable;


namespace Infragistics.Controls.Charts
{
internal class Triangulator : DependencyObject
{
/// <summary>
/// Number of rows read from the columns; both columns are indexed from 0 to _count - 1, so each
/// must hold at least this many entries.
/// </summary>
private int _count;
private IList<double> _xColumn;
private IList<double> _yColumn;
public Triangulator(int count, IList<double> xColumn, IList<double> yColumn)
	{
    _count = count;
    _xColumn = xColumn;
    _yColumn = yColumn;
	}

    /// <summary>
    /// Holds all state of the current run; after Cancel it is null, which makes Step stop and
    /// GetResult return null.
    /// </summary>
    private TriangulatorContext Context
    { 
        get; set;
    }

    /// <summary>
    /// Progress value: reset to 0 by SetupContext, raised by 5 after each non-final batch and set
    /// to 100 when results are collected.
    /// </summary>
    private int _status;
    /// <summary>
    /// Batches run on thread pool threads, so TriangulationStatusChanged may be raised on one of
    /// them, and results appear only after the last batch.
    /// </summary>
    public void TriangulateAsync()
    {
        SetupContext();
        if (Context != null)
            Context.Async = true;
        ScheduleStep();
    }
    /// <summary>
    /// When a context was built, every batch runs on the calling thread, each Step calling the next
    /// through ScheduleStep, so the result list is filled on return.
    /// </summary>
    public void Triangulate()
    {
        SetupContext();
        if (Context != null)
            Context.Async = false;
        ScheduleStep();
    }

    private void SetupContext()
    {
        int count = _count;
        IList<double> xColumn = _xColumn;
        IList<double> yColumn = _yColumn;

        // Filled only by the final Step; GetResult hands out this same list.
        List<Triangle> result = new List<Triangle>();

        List<int> indices = new List<int>(count);
        var points = new HashSet<Point>();
        for (int i = 0; i < count; i++)
        {
            double x = xColumn[i];
            double y = yColumn[i];
            if (double.IsNaN(x) || double.IsNaN(y) || double.IsInfinity(x) || double.IsInfinity(y))
                continue;
            var p = new Point(x, y);
            // A point equal to one already seen is skipped, so only the first row with given
            // coordinates is kept.
            if (!points.Contains(p))
            {
              points.Add(p);
              indices.Add(i);
            }
        }

        // From here on, count is the number of kept points, and positions 0 to count - 1 in
        // indices refer to them.
        count = indices.Count;

        // With fewer than three usable points it returns before Context is assigned or any status
        // event is raised.
        if(count < 3)
	        return;

        Comparison<int> xComparison = (a, b) =>
        {
            if (xColumn[a] < xColumn[b])
                return -1;
            if (xColumn[a] > xColumn[b])
                return 1;
            if (yColumn[a] < yColumn[b])
                return -1;
            if (yColumn[a] > yColumn[b])
                return 1;
            return 0;
        };

        // Sorting by x, then y, lets Step insert points left to right and makes the first and last
        // entries the x extremes.
        indices.Sort(xComparison);

        double xMin = xColumn[indices[0]];
        double xMax = xColumn[indices[count - 1]];

        double yMin = yColumn[indices[0]];
        double yMax = yMin;

        // y is not sorted, so its range needs a full scan.
        for (int i = 1; i < count; i++)
        {
            double y = yColumn[indices[i]];
            if (!double.IsNaN(y))
            {
                yMin = Math.Min(yMin, y);
                yMax = Math.Max(yMax, y);
            }
        }

        double dx = xMax - xMin;
        double dy = yMax - yMin;

        double ds = Math.Max(dx, dy);
        double xMid = (xMax + xMin) / 2.0;
        double yMid = (yMax + yMin) / 2.0;

        // The corners reach 20 times the larger span from the midpoint to enclose every point;
        // e.g. x in [0,10], y in [0,4] gives ds = 10, mid (5,2), s0 (-195,-8), s1 (5,202), s2
        // (205,-8).
        Point s0 = new Point(xMid - 20 * ds, yMid - ds);
        Point s1 = new Point(xMid, yMid + 20 * ds);
        Point s2 = new Point(xMid + 20 * ds, yMid - ds);

        var triangleList = new LinkedList<Triangle>();
        var completedList = new LinkedList<Triangle>();
        var edgeBuffer = new HalfEdgeSet();

        var pointTester = new PointTester();

        // Vertex numbers are positions in indices, not row numbers; count, count + 1 and count + 2
        // stand for s0, s1 and s2.
        triangleList.AddFirst(
            new Triangle
            {
                V1 = count,
                V2 = count + 1,
                V3 = count + 2
            }
        );

        var context = new TriangulatorContext();
        context.Count = count;
        context.S0 = s0;
        context.S1 = s1;
        context.S2 = s2;
        context.CompletedList = completedList;
        context.EdgeBuffer = edgeBuffer;
        context.Indices = indices;
        context.PointTester = pointTester;
        context.Result = result;
        context.TriangleList = triangleList;
        context.XColumn = xColumn;
        context.YColumn = yColumn;

        // Up to 3000 points run as one batch; larger sets are split into 20 batches, e.g. 5000
        // points give StepSize 250.
        int denominator = 1;
        if (count > 3000)
            denominator = 20;

        context.StepSize = (int)Math.Ceiling((double)count / (double)denominator);
        context.CurrentStart = 0;
        context.CurrentEnd = context.StepSize;

        _status = 0;
        this.NotifyStatus();

        Context = context;
    }
    private void NotifyStatus()
    {
        this.DoNotifyStatus();
    }
    private void DoNotifyStatus()
    {
        if (TriangulationStatusChanged != null)
            TriangulationStatusChanged(this, new TriangulationStatusEventArgs(_status));
    }
    public List<Triangle> GetResult()
    {
        if (this.Context == null)
            return null;

        return this.Context.Result;
    }

    /// <summary>
    /// Inserts sorted points CurrentStart to CurrentEnd - 1 into the mesh, then either collects
    /// results or advances the window and schedules itself again.
    /// </summary>
    private void Step()
    {
        if (Context == null)
            return;

        var context = Context;
        int count = Context.Count;
        var xColumn = Context.XColumn;
        var yColumn = Context.YColumn;
        var indices = Context.Indices;
        var s0 = Context.S0;
        var s1 = Context.S1;
        var s2 = Context.S2;
        var result = Context.Result;
        var triangleList = Context.TriangleList;
        var completedList = Context.CompletedList;
        var pointTester = Context.PointTester;
        var edgeBuffer = Context.EdgeBuffer;

        int st = Context.CurrentStart;
        int ed = Context.CurrentEnd;

        for (int index = st; index < ed; index++)
        {
            // The buffer collects the outline of the triangles removed for this one point only.
            edgeBuffer.Clear();

            double xIndex;
            double yIndex;

            // Resolves a vertex number to coordinates: real points through indices, the three
            // numbers from count upward to the super-triangle corners; the same mapping is
            // repeated for i, j and k below.
            if (index < count)
            {
                xIndex = xColumn[indices[index]];
                yIndex = yColumn[indices[index]];
            }
            else if (index == count)
            {
                xIndex = s0.X;
                yIndex = s0.Y;
            }
            else if (index == count + 1)
            {
                xIndex = s1.X;
                yIndex = s1.Y;
            }
            else
            {
                xIndex = s2.X;
                yIndex = s2.Y;
            }

            LinkedListNode<Triangle> next = null;
            for(var node = triangleList.First; node != null; node = next)
            {
                // next is read first because the current node may be removed from the list.
                next = node.Next;
                var t = node.Value;
                int i = t.V1;
                int j = t.V2;
                int k = t.V3;

                double xj;
                double yj;
                double xk;
                double yk;
                double xi;
                double yi;

                if (i < count)
                {
                    xi = xColumn[indices[i]];
                    yi = yColumn[indices[i]];
                }
                else if (i == count)
                {
                    xi = s0.X;
                    yi = s0.Y;
                }
                else if (i == count + 1)
                {
                    xi = s1.X;
                    yi = s1.Y;
                }
                else
                {
                    xi = s2.X;
                    yi = s2.Y;
                }

                if (j < count)
                {
                    xj = xColumn[indices[j]];
                    yj = yColumn[indices[j]];
                }
                else if (j == count)
                {
                    xj = s0.X;
                    yj = s0.Y;
                }
                else if (j == count + 1)
                {
                    xj = s1.X;
                    yj = s1.Y;
                }
                else
                {
                    xj = s2.X;
                    yj = s2.Y;
                }

                if (k < count)
                {
                    xk = xColumn[indices[k]];
                    yk = yColumn[indices[k]];
                }
                else if (k == count)
                {
                    xk = s0.X;
                    yk = s0.Y;
                }
                else if (k == count + 1)
                {
                    xk = s1.X;
                    yk = s1.Y;
                }
                else
                {
                    xk = s2.X;
                    yk = s2.Y;
                }

                pointTester.Test(
                    xIndex, 
                    yIndex, 
                    xi, 
                    yi, 
                    xj, 
                    yj, 
                    xk, 
                    yk);

                // Triangles PointTester reports as Complete move to completedList and are not
                // tested against later points.
                if (pointTester.Complete)
                {
                    completedList.AddLast(t);
                    triangleList.Remove(node);
                }

                // Edges of a removed triangle are toggled: one already in the buffer is removed
                // instead of added, so, as HalfEdgeSet compares edges, an edge shared by two
                // removed triangles drops out and the outline of the hole remains.
                if (pointTester.Inside)
                {
					var e0 = new HalfEdge(i, j);

                    if (edgeBuffer.Contains(e0))
                        edgeBuffer.Remove(e0);
                    else
                        edgeBuffer.Add(e0);

					var e1 = new HalfEdge(j,k);

                    if (edgeBuffer.Contains(e1))
                        edgeBuffer.Remove(e1);
                    else
                        edgeBuffer.Add(e1);

					var e2 = new HalfEdge(k,i);

                    if (edgeBuffer.Contains(e2))
                        edgeBuffer.Remove(e2);
                    else
                        edgeBuffer.Add(e2);

                    triangleList.Remove(node);
                }
            }

            // Each remaining outline edge is joined to the new point, filling the hole with a fan
            // of triangles.
            foreach (var edge in edgeBuffer)
            {
                var t = new Triangle();
                t.V1 = edge.B;
                t.V2 = edge.E;
                t.V3 = index;
                triangleList.AddLast(t);
            }
        }

        // Final batch: triangles touching any super-triangle vertex are dropped from both lists,
        // and the rest are translated through indices to the original row numbers.
        if (ed >= count)
        {
            for (var node = completedList.First; node != null; node = node.Next)
            {
                var t = node.Value;
                if (t.V1 < count && t.V2 < count && t.V3 < count)
                    result.Add(new Triangle { V1 = indices[t.V1], V2 = indices[t.V2], V3 = indices[t.V3] });
            }

            for (var node = triangleList.First; node != null; node = node.Next)
            {
                var t = node.Value;
                if (t.V1 < count && t.V2 < count && t.V3 < count)
                    result.Add(new Triangle{ V1 = indices[t.V1], V2 = indices[t.V2], V3 = indices[t.V3]});
            }

            _status = 100;
            this.NotifyStatus();
            return;
        }

        st = ed;
        ed += context.StepSize;
        // The window advances by StepSize and is capped at count.
        if (ed > count)
            ed = count;

        context.CurrentStart = st;
        context.CurrentEnd = ed;

        // With 20 batches this reaches 95 before the final batch sets 100.
        _status += (int)Math.Floor((double)5);
        NotifyStatus();
        ScheduleStep();
    }

    public void Cancel()
    {
        // Any Step already queued sees a null Context and returns at once.
        Context = null;
    }
    /// <summary>
    /// In async mode each batch queues the next to the thread pool; otherwise Step runs directly,
    /// nesting one call per batch.
    /// </summary>
    private void ScheduleStep()
    {
        if (Context != null && Context.Async)
        {
            ThreadPool.QueueUserWorkItem(state => this.Step());
            return;
        }
        this.Step();
    }
    public event TriangulationStatusEventHandler TriangulationStatusChanged;
    public int Status { get { return _status; } }
}
}
