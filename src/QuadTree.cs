/*
 * A region quadtree over a square area stores axis-aligned boxes and keeps center-of-mass totals
 * used to estimate a summed force vector at a point. Boxes live in the linked lists of leaf nodes,
 * and a box that overlaps several quadrants is stored in every leaf it touches. Insert splits a
 * full leaf into four equal children until MaxDepth, where leaves accept any number of boxes.
 * After removals, Cleanup folds away subtrees that are wholly empty. UpdateCenterOfMass must run
 * after the tree changes and before GetForceVectorForPoint, which reads only the stored
 * aggregates.
 */
using System;
using System.Collections.Generic;

namespace Infragistics
{
    internal class QuadTree
    {
        private QuadTreeNode Root { get; set; }
        /// <summary>
        /// Largest number of boxes a leaf holds before it splits; nodes read it through their Owner
        /// reference.
        /// </summary>
        public int Capacity;
        /// <summary>
        /// Leaves at this depth never split, so past it a leaf's list grows beyond Capacity.
        /// </summary>
        public int MaxDepth;

        // create a quadtree with a width of "width", and a height of "height".
        public QuadTree(double width, double height, int maxDepthValue, int nodeCapacity)
        {
            Root = new QuadTreeNode();
            Root.Owner = this;
            Root.Box = new QuadTreeBoundingBox();
            // The root is a square covering 0..maxDim on both axes, e.g. width 800 and height 600
            // give center (400,400) with half size 400, so the y range 600..800 is empty space.
            double maxDim = Math.Max(width, height);
            Root.Box.CenterX = maxDim / 2;
            Root.Box.CenterY = maxDim / 2;
            Root.Box.HalfWidth = maxDim / 2;
            Root.Box.HalfHeight = maxDim / 2;
            Capacity = nodeCapacity;
            MaxDepth = maxDepthValue;
        }

        public bool Insert(QuadTreeBoundingBox p)
        {
            return Root.Insert(p);
        }

        public bool Remove(QuadTreeBoundingBox p)
        {
            return Root.Remove(p);
        }

        /// <summary>
        /// Returns every leaf whose square intersects the given box, including empty ones, so
        /// callers can scan only those leaves' boxes.
        /// </summary>
        public List<QuadTreeNode> FindLeaves(QuadTreeBoundingBox p)
        {
            List<QuadTreeNode> leafs = new List<QuadTreeNode>();
            Root.FindLeaves(p, leafs);

            return leafs;
        }

        /// <summary>
        /// Collapsing runs bottom-up in one pass, so call this after removals to drop splits that
        /// no longer hold anything.
        /// </summary>
        public void Cleanup()
        {
            Root.CheckEmpty();
        }

        public void UpdateCenterOfMass()
        {
            Root.UpdateCenterOfMass();
        }

        /// <summary>
        /// A box spanning quadrants sits in several leaves, so a plain sum of leaf counts would
        /// count it more than once; the shared set keeps each box counted once.
        /// </summary>
        public int DistinctCount()
        {
            return DistinctCountHelper(Root, new HashSet<QuadTreeBoundingBox>());
        }

        public int DistinctCountHelper(QuadTreeNode node, HashSet<QuadTreeBoundingBox> seen)
        {
            if (node.IsLeaf)
            {
                int c = 0;
                LinkedListNode<QuadTreeBoundingBox> cur = node.Points.First;
                while (cur != null)
                {
                    if (!seen.Contains(cur.Value))
                    {
                        c++;
                        seen.Add(cur.Value);
                    }
                    cur = cur.Next;
                }
                return c;
            }
            else
            {
                // The same seen set flows through all four calls, so a box already met in an
                // earlier quadrant adds nothing here.
                return
                    DistinctCountHelper(node.NW, seen) +
                    DistinctCountHelper(node.NE, seen) +
                    DistinctCountHelper(node.SW, seen) +
                    DistinctCountHelper(node.SE, seen);
            }
        }

        /// <summary>
        /// Uses the masses computed by the last UpdateCenterOfMass; a larger ratio lets more
        /// distant nodes be treated as a single mass, which is cheaper and less exact.
        /// </summary>
        public QuadTreeForceVector GetForceVectorForPoint(double targetX, double targetY, double ratio)
        {
            return Root.GetForceVectorForPoint(targetX, targetY, ratio);
        }
    }

    internal class QuadTreeForceVector
    {
        public double X;
        public double Y;
    }

    internal class QuadTreeBoundingBox
    {
        public double CenterX;
        public double CenterY;
        // half width
        public double HalfWidth;
        // half height
        public double HalfHeight;

        [Infragistics.Portable.Runtime.Unowned]
        public object Data;

        public bool Intersect(QuadTreeBoundingBox other)
        {
            // Comparisons are strict, so boxes that only share an edge count as intersecting: a
            // box at x 0..10 and one at x 10..20 intersect.
            if (CenterX + HalfWidth < other.CenterX - other.HalfWidth ||
                CenterY + HalfHeight < other.CenterY - other.HalfHeight ||
                CenterX - HalfWidth > other.CenterX + other.HalfWidth ||
                CenterY - HalfHeight > other.CenterY + other.HalfHeight)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overlap area of two boxes: a box spanning 0..10 on both axes and one spanning 5..15
        /// overlap on 5..10 on both axes, giving 5 * 5 = 25.
        /// </summary>
        public double InsersectionArea(QuadTreeBoundingBox testBox)
        {
            var ax1 = this.CenterX - this.HalfWidth;
            var ay1 = this.CenterY - this.HalfHeight;
            var ax2 = this.CenterX + this.HalfWidth;
            var ay2 = this.CenterY + this.HalfHeight;
            var bx1 = testBox.CenterX - testBox.HalfWidth;
            var by1 = testBox.CenterY - testBox.HalfHeight;
            var bx2 = testBox.CenterX + testBox.HalfWidth;
            var by2 = testBox.CenterY + testBox.HalfHeight;

            // the x coordinates of the overlapping rectangle
            var overlapX1 = Math.Max(ax1, bx1);
            var overlapX2 = Math.Min(ax2, bx2);
            // the y coordinates of the overlapping rectangle
            var overlapY1 = Math.Max(ay1, by1);
            var overlapY2 = Math.Min(ay2, by2);

            // the area calculation of the overlapping rectangle
            return (overlapX2 - overlapX1) * (overlapY2 - overlapY1);
        }
    }

    internal class QuadTreeNode
    {
        [Infragistics.Portable.Runtime.Weak]
        public QuadTree Owner;
        /// <summary>
        /// Boxes held by a leaf; interior nodes keep this list empty after SubDivide.
        /// </summary>
        public LinkedList<QuadTreeBoundingBox> Points;
        /// <summary>
        /// Kept equal to Points.Count by hand in Insert, Remove and SubDivide; Insert compares it
        /// with Capacity.
        /// </summary>
        public int PointsCount;
        public QuadTreeBoundingBox Box;
        public const int NWIndex = 0;
        public const int NEIndex = 1;
        public const int SWIndex = 2;
        public const int SEIndex = 3;
        public const int ChildrenCount = 4;
        /// <summary>
        /// The root stays at 0 and each SubDivide sets its children to one more than the parent.
        /// </summary>
        public int Depth;
        /// <summary>
        /// Backing store for NW, NE, SW and SE; UpdateCenterOfMass and GetForceVectorForPoint loop
        /// over it directly, so a node has either four children or none.
        /// </summary>
        public QuadTreeNode[] Children;
        public double CenterOfMassX;
        public double CenterOfMassY;
        public double Mass;

        public QuadTreeNode()
        {
            CenterOfMassX = 0;
            CenterOfMassY = 0;
            Mass = 0;
            Points = new LinkedList<QuadTreeBoundingBox>();
            Children = new QuadTreeNode[ChildrenCount];
            Box = new QuadTreeBoundingBox();
            for (int i = 0; i < ChildrenCount; i++)
            {
                Children[i] = null;
            }
        }

        public bool Remove(QuadTreeBoundingBox p)
        {
            // if the point doesn't  lie inside this quadrant, there's nothing to do
            if (!Box.Intersect(p))
            {
                return false;
            }

            // if none of the subquadrants have been created yet, remove the point from here
            if (NW == null &&
                NE == null &&
                SW == null &&
                SE == null)
            {
                LinkedListNode<QuadTreeBoundingBox> cur = this.Points.First;
                while (cur != null)
                {
                    // The match is by reference, so only this same box object is removed, and only
                    // its first occurrence in this leaf.
                    if (cur.Value == p)
                    {
                        this.Points.Remove(cur);
                        this.PointsCount--;
                        return true;
                    }
                    cur = cur.Next;
                }
                return false;
            }
            else
            {
                // otherwise, pass the point to each of the subquadrants
                NW.Remove(p);
                NE.Remove(p);
                SW.Remove(p);
                SE.Remove(p);
            }
            return false;
        }

        public bool IsLeaf
        {
            get { return (NW == null && NE == null && SW == null && SE == null); }
        }

        public void FindLeaves(QuadTreeBoundingBox bbox, List<QuadTreeNode> leaves)
        {
            if (!Box.Intersect(bbox))
            {
                return;
            }
            if (IsLeaf)
            {
                leaves.Add(this);
                return;
            }
            NW.FindLeaves(bbox, leaves);
            NE.FindLeaves(bbox, leaves);
            SW.FindLeaves(bbox, leaves);
            SE.FindLeaves(bbox, leaves);
        }

        internal void CheckEmpty()
        {
            if (NW != null) NW.CheckEmpty();
            if (NE != null) NE.CheckEmpty();
            if (SW != null) SW.CheckEmpty();
            if (SE != null) SE.CheckEmpty();
            // Children were checked first, so a child that just collapsed now reads as an empty
            // leaf and this node can collapse in the same pass.
            if (IsLeaf)
            {
                return;
            }
            if (NW.IsLeaf && NW.PointsCount == 0 &&
                NE.IsLeaf && NE.PointsCount == 0 &&
                SW.IsLeaf && SW.PointsCount == 0 &&
                SE.IsLeaf && SE.PointsCount == 0)
            {
                // Dropping all four children at once keeps the rule that a node has either all
                // children or none.
                NW = null;
                NE = null;
                SW = null;
                SE = null;
            }
        }

        public bool Insert(QuadTreeBoundingBox p)
        {
            // Ignore objects that do not belong in this quad tree
            if (!Box.Intersect(p))
            {
                return false; // object cannot be added
            }

            var isLeaf = (NW == null &&
                NE == null &&
                SW == null &&
                SE == null);

            // If there is space in this quad tree and if doesn't have subdivisions, add the object here
            if (isLeaf && PointsCount < Owner.Capacity)
            {
                Points.AddLast(p);
                PointsCount++;
                return true;
            }

            // Otherwise, subdivide and then add the point to whichever node will accept it
            if (isLeaf && Depth < Owner.MaxDepth)
            {
                SubDivide();
            }
            else if (isLeaf)
            {
                this.Points.AddLast(p);
                this.PointsCount++;
                return true;
            }

            var inserted = NW.Insert(p);
                        // The non-short-circuit | makes sure each of the four children receives
                        // the box, so a box spanning quadrants is stored in all of them; || would
                        // stop at the first child that accepts it.
                        inserted = inserted | NE.Insert(p);

            inserted = inserted | SW.Insert(p);
            inserted = inserted | SE.Insert(p);

            return inserted;
        }

        private void SubDivide()
        {
            this.NW = new QuadTreeNode();
            this.NE = new QuadTreeNode();
            this.SW = new QuadTreeNode();
            this.SE = new QuadTreeNode();

            // Only HalfWidth is used for both axes, which matches the square boxes made by the
            // QuadTree constructor.
            double halfWidth = Box.HalfWidth / 2;

            // Smaller y counts as north here: a parent centered at (400,400) with half size 400
            // gets an NW child centered at (200,200) and an SE child centered at (600,600), each
            // with half size 200.
            this.NW.Box.CenterX = this.Box.CenterX - halfWidth;
            this.NW.Box.CenterY = this.Box.CenterY - halfWidth;
            this.NE.Box.CenterX = this.Box.CenterX + halfWidth;
            this.NE.Box.CenterY = this.Box.CenterY - halfWidth;
            this.SW.Box.CenterX = this.Box.CenterX - halfWidth;
            this.SW.Box.CenterY = this.Box.CenterY + halfWidth;
            this.SE.Box.CenterX = this.Box.CenterX + halfWidth;
            this.SE.Box.CenterY = this.Box.CenterY + halfWidth;

            for (int i = 0; i < QuadTreeNode.ChildrenCount; i++)
            {
                Children[i].Depth = this.Depth + 1;
                Children[i].Box.HalfWidth = halfWidth;
                Children[i].Box.HalfHeight = halfWidth;
                // Children need Owner to read Capacity and MaxDepth when they take boxes.
                Children[i].Owner = Owner;
            }

            // The boxes this leaf held are handed to the new children, and one box may land in
            // more than one child; once that is done the node holds no boxes of its own.
            LinkedListNode<QuadTreeBoundingBox> cur = this.Points.First;
            while (cur != null) {
                QuadTreeBoundingBox p = cur.Value;
                NW.Insert(p);
                NE.Insert(p);
                SW.Insert(p);
                SE.Insert(p);
                cur = cur.Next;
            }
            Points.Clear();
            PointsCount = 0;
        }

        public void UpdateCenterOfMass()
        {
            double massTotalX;
            double massTotalY;

            if (IsLeaf)
            {
                massTotalX = 0;
                massTotalY = 0;
                LinkedListNode<QuadTreeBoundingBox> cur = this.Points.First;
                while (cur != null)
                {
                    QuadTreeBoundingBox p = cur.Value;
                    massTotalX += p.CenterX;
                    massTotalY += p.CenterY;
                    cur = cur.Next;
                }

                if (PointsCount == 0)
                {
                    CenterOfMassX = 0;
                    CenterOfMassY = 0;
                    Mass = 0;
                    return;
                }

                // A leaf's center of mass is the plain mean of its box centers, and its mass is
                // the box count: centers (0,0) and (4,2) give (2,1) with mass 2.
                CenterOfMassX = massTotalX / PointsCount;
                CenterOfMassY = massTotalY / PointsCount;
                Mass = PointsCount;

                return;
            }

            // Children are updated first, so the weighted sum below reads fresh values.
            NW.UpdateCenterOfMass();
            SW.UpdateCenterOfMass();
            NE.UpdateCenterOfMass();
            SE.UpdateCenterOfMass();

            massTotalX = 0;
            massTotalY = 0;
            double totalMass = 0;
            for (int i=0; i < ChildrenCount; i++)
            {
                totalMass += Children[i].Mass;
                // Each child's center is weighted by its mass: a child at (2,1) with mass 2 and
                // one at (8,4) with mass 1 give (12/3, 6/3) = (4,2) with mass 3.
                massTotalX += Children[i].CenterOfMassX * Children[i].Mass;
                massTotalY += Children[i].CenterOfMassY * Children[i].Mass;
            }
            // With zero total mass the old center is left in place; it adds nothing to the force
            // because the force is scaled by Mass.
            if (totalMass > 0)
            {
                CenterOfMassX = massTotalX / totalMass;
                CenterOfMassY = massTotalY / totalMass;
            }
            Mass = totalMass;
        }

        internal QuadTreeForceVector GetForceVectorForPoint(double targetX, double targetY, double ratio)
        {
            double distance = Math.Sqrt((targetX - CenterOfMassX) * (targetX - CenterOfMassX) +
                (targetY - CenterOfMassY) * (targetY - CenterOfMassY));
            //If it's far away or has no children, we'll do the math for this point and return  the result here.
            if (((        Box.HalfWidth * 2) / distance) < ratio || IsLeaf)
            {
                // A target at the center of mass itself gets a zero vector, which avoids dividing
                // by zero.
                if (distance == 0)
                {
                    return new QuadTreeForceVector { X = 0, Y = 0 };
                }
                // The vector points from the center of mass toward the target and has length Mass
                // / distance: with mass 2 at (0,0) and the target at (3,4), the distance is 5 and
                // the vector is (6/25, 8/25) = (0.24, 0.32), whose length is 0.4.
                double forceVectorX = ((targetX - CenterOfMassX)* Mass) / (distance * distance);
                double forceVectorY = ((targetY - CenterOfMassY) * Mass) / (distance * distance);
                return new QuadTreeForceVector { X = forceVectorX, Y = forceVectorY };
            }
            // otherwise get results from the children
            double totalX = 0;
            double totalY = 0;
            for (int i=0; i < ChildrenCount; i++)
            {
                var randomForceVector = Children[i].GetForceVectorForPoint(targetX, targetY, ratio);
                totalX += randomForceVector.X;
                totalY += randomForceVector.Y;
            }
            return new QuadTreeForceVector { X = totalX, Y = totalY };
        }

        public QuadTreeNode NW
        {
            get
            {
                return Children[NWIndex];
            }
            set
            {
                Children[NWIndex] = value; 
            }
        }

        public QuadTreeNode NE
        {
            get
            {
                return  Children[NEIndex];
            }
            set
            {
                Children[NEIndex] = value;  
            }
        }

        public QuadTreeNode SW
        {
            get
            {
                return  Children[SWIndex];
            }
            set
            {
                Children[SWIndex] = value;  
            }
        }

        public QuadTreeNode SE
        {
            get
            {
                return  Children[SEIndex];
            }
            set
            {
                Children[SEIndex] = value;  
            }
        }
    }
}
