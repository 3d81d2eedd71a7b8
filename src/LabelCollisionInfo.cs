/*
 * Plain data holder for one label's collision placement: the target point and its half extents and
 * box, the label's half extents, its current, actual and world-space centers, the chosen placement
 * position and resulting box, an attached data object, a collision flag and the list of other
 * labels it collides with. It also keeps a reference to its own node in a linked list of these
 * records.
 */
using System.Collections.Generic;

namespace Infragistics
{
    internal class LabelCollisionInfo
    {
        [Infragistics.Portable.Runtime.Weak]
        public LinkedListNode<LabelCollisionInfo> LabelNode { get; set; }

        public double TargetX { get; set; }
        public double TargetY { get; set; }
        public double TargetHalfWidth { get; set; }
        public double TargetHalfHeight { get; set; }
        public QuadTreeBoundingBox TargetBox { get; set; }
        public double LabelHalfWidth { get; set; }
        public double LabelHalfHeight { get; set; }
        public double CurrentCenterX { get; set; }
        public double CurrentCenterY { get; set; }
        public double WorldCurrentCenterX { get; set; }
        public double WorldCurrentCenterY { get; set; }
        public double ActualCenterX { get; set; }
        public double ActualCenterY { get; set; }
        public double WorldActualCenterX { get; set; }
        public double WorldActualCenterY { get; set; }
        public LabelCollisionPlacementPositions ActualPosition { get; set; }
        public QuadTreeBoundingBox ActualLabelBox { get; set; }
        public object Data { get; internal set; }
        public bool Colliding { get; internal set; }
        public List<LabelCollisionInfo> CollidesWith { get; internal set; }
    }
}
