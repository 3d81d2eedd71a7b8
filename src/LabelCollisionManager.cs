/*
 * Places text labels beside their targets so that labels stay inside a viewport and overlap each
 * other as little as possible, using one quad tree that holds both target boxes and label boxes.
 * Callers register labels with AddLabel and keep boxes in sync through MoveTarget and MoveLabel,
 * then call StartCollision, which drops every placed label box and runs CollisionStep. Each step
 * first gives unplaced labels a box through FindOptimisticPosition, which tries
 * PreferredPlacements around the target via TryPosition. Depending on Mode it then runs batches of
 * simulated annealing, rescheduled through the execution context, or one greedy pass that picks
 * sides from the tree's center-of-mass force vector. Collision state lives in the shared tree, in
 * each label's CollidesWith list and in _overlappingCount, and the labels changed in a step are
 * reported through LabelsMoved.
 */
using Infragistics.Controls;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics
{
    /// <summary>
    /// Every box this class creates carries its owning LabelCollisionInfo in Data, which
    /// BothTargets, CheckCollision, GetScore and TestHit cast back to tell which label a tree entry
    /// belongs to.
    /// </summary>
    internal class LabelCollisionManager
    {

        /// <summary>
        /// topPriorities must not be null but may be empty. AllPositions, and PreferredPlacements
        /// when positionOverrides is null, start from the same eight-way default order and have the
        /// listed priorities moved to the front in the order given. With positionOverrides,
        /// PreferredPlacements is exactly that array in its order, topPriorities does not touch it,
        /// and _allowedPositions marks just those sides for the force-vector filter.
        /// </summary>
        public LabelCollisionManager(double width, double height, Rect viewport, IExecutionContext execution, double positionPadding, LabelCollisionManagerCollisionMode mode, LabelCollisionPlacementPositions[] topPriorities, int annealingStepCount, int annealingMilliseconds, bool allowLabelShifting, LabelCollisionPlacementPositions[] positionOverrides)
        {
            // Recorded separately so GetPlacementIndicesForForceVector knows whether to filter its
            // three candidate sides through _allowedPositions.
            _hasPositionOverrides = positionOverrides != null;

            Viewport = viewport;
            this.Width = width;
            this.Height = height;

            // The tree covers width by height; Resize later rebuilds it by reading MaxDepth and
            // Capacity back from this instance.
            this.Tree = new QuadTree(width, height, 8, 8);
            this.Mode = mode;
            this.Execution = execution;

            this.AllPositions = new List<LabelCollisionPlacementPositions>();
            this.AllPositions.Add(LabelCollisionPlacementPositions.Top);
            this.AllPositions.Add(LabelCollisionPlacementPositions.TopRight);
            this.AllPositions.Add(LabelCollisionPlacementPositions.BottomRight);
            this.AllPositions.Add(LabelCollisionPlacementPositions.Right);
            this.AllPositions.Add(LabelCollisionPlacementPositions.Bottom);
            this.AllPositions.Add(LabelCollisionPlacementPositions.BottomLeft);
            this.AllPositions.Add(LabelCollisionPlacementPositions.Left);
            this.AllPositions.Add(LabelCollisionPlacementPositions.TopLeft);


            // Each priority found in the list is removed and reinserted at the next front slot.
            // Example: topPriorities {Bottom, Left} turns the default order into Bottom, Left,
            // Top, TopRight, BottomRight, Right, BottomLeft, TopLeft.
            int count = 0;
            for (int i = 0; i < topPriorities.Length; i++)
            {
                if (this.AllPositions.Contains(topPriorities[i]))
                {
                    this.AllPositions.Remove(topPriorities[i]);
                    this.AllPositions.Insert(count, topPriorities[i]);
                    count++;
                }
            }

            if (positionOverrides != null)
            {
                this.PreferredPlacements = new List<LabelCollisionPlacementPositions>();

                // Every slot is cleared first so only the override positions stay allowed; the int
                // cast in the next loop must land in 0..7 to fit this eight-slot array.
                for (int i = 0; i < _allowedPositions.Length; i++)
                {
                    _allowedPositions[i] = false;
                }

                for (int i = 0; i < positionOverrides.Length; i++)
                {
                    _allowedPositions[(int)positionOverrides[i]] = true;
                    this.PreferredPlacements.Add(positionOverrides[i]);
                }

                _cachedPositionOverrides = positionOverrides;
            }
            else
            {
                this.PreferredPlacements = new List<LabelCollisionPlacementPositions>();
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.Top);
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.TopRight);
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.BottomRight);
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.Right);
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.Bottom);
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.BottomLeft);
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.Left);
                this.PreferredPlacements.Add(LabelCollisionPlacementPositions.TopLeft);

                // Same promotion as for AllPositions; count is reset because it still holds the
                // number moved by the first loop.
                count = 0;
                for (int i = 0; i < topPriorities.Length; i++)
                {
                    if (this.PreferredPlacements.Contains(topPriorities[i]))
                    {
                        this.PreferredPlacements.Remove(topPriorities[i]);
                        this.PreferredPlacements.Insert(count, topPriorities[i]);
                        count++;
                    }
                }
            }



            this.PositionPadding = positionPadding;
            this.AnnealingStepCount = annealingStepCount;
            this.AnnealingMilliseconds = annealingMilliseconds;
            _allowLabelShifting = allowLabelShifting;
        }

        /// <summary>
        /// Builds a candidate label box of the label's size on the given side of the target,
        /// without inserting it into the tree. The center moves out from the target center by the
        /// target half size, the label half size and PositionPadding, plus offsetX/offsetY along
        /// each axis the side moves on, so the gap between the two boxes is padding plus offset.
        /// Returns null when the box leaves Viewport unless overrideBoundsCheck is set; callers
        /// insert the box only once they keep it.
        /// </summary>
        public QuadTreeBoundingBox TryPosition(LabelCollisionInfo info, LabelCollisionPlacementPositions position, double offsetX, double offsetY, bool overrideBoundsCheck)
        {
            double dataCenterX = 0;
            double dataCenterY = 0;
            // Example for Top: a target at (100, 50) with half size 4 by 4, a label half size of
            // 20 by 6, padding 2 and no offset give center (100, 50 - 4 - 6 - 2) = (100, 38), so
            // the label spans y 32 to 44 and its bottom edge sits 2 above the target's top edge at
            // 46. A position not handled here leaves the center at (0, 0).
            switch (position)
            {
                case LabelCollisionPlacementPositions.Top:
                    dataCenterX = info.TargetX;
                    dataCenterY = info.TargetY - info.TargetHalfHeight - info.LabelHalfHeight - this.PositionPadding - offsetY;
                    break;
                case LabelCollisionPlacementPositions.TopLeft:
                    dataCenterX = info.TargetX - info.TargetHalfWidth - info.LabelHalfWidth - this.PositionPadding - offsetX;
                    dataCenterY = info.TargetY - info.TargetHalfHeight - info.LabelHalfHeight - this.PositionPadding - offsetY;
                    break;
                case LabelCollisionPlacementPositions.TopRight:
                    dataCenterX = info.TargetX + info.TargetHalfWidth + info.LabelHalfWidth + this.PositionPadding + offsetX;
                    dataCenterY = info.TargetY - info.TargetHalfHeight - info.LabelHalfHeight - this.PositionPadding - offsetY;
                    break;
                case LabelCollisionPlacementPositions.Left:
                    dataCenterX = info.TargetX - info.TargetHalfWidth - info.LabelHalfWidth - this.PositionPadding - offsetX;
                    dataCenterY = info.TargetY;
                    break;
                case LabelCollisionPlacementPositions.Right:
                    dataCenterX = info.TargetX + info.TargetHalfWidth + info.LabelHalfWidth + this.PositionPadding + offsetX;
                    dataCenterY = info.TargetY;
                    break;
                case LabelCollisionPlacementPositions.Bottom:
                    dataCenterX = info.TargetX;
                    dataCenterY = info.TargetY + info.TargetHalfHeight + info.LabelHalfHeight + this.PositionPadding + offsetY;
                    break;
                case LabelCollisionPlacementPositions.BottomLeft:
                    dataCenterX = info.TargetX - info.TargetHalfWidth - info.LabelHalfWidth - this.PositionPadding - offsetX;
                    dataCenterY = info.TargetY + info.TargetHalfHeight + info.LabelHalfHeight + this.PositionPadding + offsetY;
                    break;
                case LabelCollisionPlacementPositions.BottomRight:
                    dataCenterX = info.TargetX + info.TargetHalfWidth + info.LabelHalfWidth + this.PositionPadding + offsetX;
                    dataCenterY = info.TargetY + info.TargetHalfHeight + info.LabelHalfHeight + this.PositionPadding + offsetY;
                    break;
            }

            // Data points back at the label so tree searches can tell which label owns this box.
            var box = new QuadTreeBoundingBox()
            {
                CenterX = dataCenterX,
                CenterY = dataCenterY,
                HalfWidth = info.LabelHalfWidth,
                HalfHeight = info.LabelHalfHeight,
                Data = info
            };

            if (!overrideBoundsCheck && CollidesWithEdge(box))
            {
                return null;
            }


            return box;


        }

        /// <summary>
        /// Uses strict comparisons, so a box whose edge lies exactly on a viewport edge still
        /// counts as inside.
        /// </summary>
        private bool CollidesWithEdge(QuadTreeBoundingBox box)
        {
            double left = box.CenterX - box.HalfWidth;
            double right = box.CenterX + box.HalfWidth;
            double top = box.CenterY - box.HalfHeight;
            double bottom = box.CenterY + box.HalfHeight;
            Rect viewport = this.Viewport;

            if (left < viewport.Left || right > viewport.Right || top < viewport.Top || bottom > viewport.Bottom)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Side order used by FindOptimisticPosition (the first fitting side wins, and in the
        /// fallback ties keep the earlier side), by the annealing step's random draws and by
        /// BoundaryCollisionsHavePotentialResolution.
        /// </summary>
        public List<LabelCollisionPlacementPositions> PreferredPlacements { get; set; }

        /// <summary>
        /// Raised with _movedLabels itself rather than a copy at the end of CollisionStep. That
        /// list is cleared at the start of the next step or by ClearMovedLabelsCache, and it may
        /// hold the same label more than once.
        /// </summary>
        public event CollisionManagerLabelsMovedEventHandler LabelsMoved;
        /// <summary>
        /// Called when annealing runs out of steps or when a batch ends with no overlaps; the
        /// greedy and default branches of CollisionStep do not call it.
        /// </summary>
        public System.Action Finished { get; set; }

        private bool _hasPositionOverrides;

        /// <summary>
        /// Incremented by AddLabel and decremented by RemoveLabel; the annealing step draws its
        /// random label index from 0 to _labelCount - 1.
        /// </summary>
        private int _labelCount;

        /// <summary>
        /// Set while a delayed DoCollisionStep is pending, so that a finished batch does not
        /// schedule a second one on top of it.
        /// </summary>
        private bool _stepQueued;

        /// <summary>
        /// Set by Cancel and cleared by StartCollision; it is only checked when a delayed step
        /// fires.
        /// </summary>
        private bool _stepCancelled;
        /// <summary>
        /// _totalSteps and _currentStep drive the cooling schedule: _temp falls linearly from
        /// _initialTemp toward zero as _currentStep approaches _totalSteps.
        /// </summary>
        private int _totalSteps;
        private int _currentStep;
        private double _initialTemp;
        private double _temp;

        /// <summary>
        /// With list scoring this changes by one whenever a label's CollidesWith list goes from
        /// empty to non-empty or back. GetScore and FindOptimisticPosition do that bookkeeping, and
        /// the result is the score that annealing minimizes.
        /// </summary>
        private int _overlappingCount;
        /// <summary>
        /// Selects the scoring. When true, GetScore sums intersection areas over all labels and
        /// CollidesWith lists are not maintained; when false, the score is _overlappingCount.
        /// </summary>
        private bool _useOverlapAmount;

        /// <summary>
        /// Insertion order sets the order in which labels are placed and how the annealing step's
        /// random index maps to a label; each label keeps its node in LabelNode so RemoveLabel can
        /// unlink it directly.
        /// </summary>
        private System.Collections.Generic.LinkedList<LabelCollisionInfo> _labels = new System.Collections.Generic.LinkedList<LabelCollisionInfo>();
        /// <summary>
        /// Collects the labels whose box or Colliding flag changed during the current step.
        /// </summary>
        private System.Collections.Generic.List<LabelCollisionInfo> _movedLabels = new System.Collections.Generic.List<LabelCollisionInfo>();

        /// <summary>
        /// When true, annealing moves add a random extra gap of up to one full label width and one
        /// full label height beyond the padding.
        /// </summary>
        private bool _allowLabelShifting;

        private QuadTree Tree { get; set; }
        public LabelCollisionManagerCollisionMode Mode { get; private set; }
        private IExecutionContext Execution { get; set; }
        /// <summary>
        /// All eight sides with the given priorities first, built whether or not positionOverrides
        /// is supplied.
        /// </summary>
        public List<LabelCollisionPlacementPositions> AllPositions { get; private set; }
        /// <summary>
        /// Indexed by the int value of a placement; only read when _hasPositionOverrides is true.
        /// </summary>
        private bool[] _allowedPositions = new bool[8];
        private LabelCollisionPlacementPositions[] _cachedPositionOverrides;

        public double PositionPadding { get; private set; }

        /// <summary>
        /// AnnealingStepCount is the number of annealing moves per batch; together with
        /// AnnealingMilliseconds it sets the total step budget in StartCollision.
        /// </summary>
        public int AnnealingStepCount { get; private set; }
        public int AnnealingMilliseconds { get; private set; }

        /// <summary>
        /// Bounds that every candidate label must fit in unless a caller overrides the check; this
        /// is separate from Width and Height, which size the quad tree.
        /// </summary>
        public Rect Viewport { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }

        #region Public Methods

        void MoveBox(QuadTreeBoundingBox box, double centerX, double centerY, double halfWidth, double halfHeight)
        {
            DoMoveBox(box, centerX, centerY, halfWidth, halfHeight);
        }

        /// <summary>
        /// Removes the box before changing its coordinates and reinserts it afterwards, so the tree
        /// files it under the leaves for its new bounds and not stale ones.
        /// </summary>
        void DoMoveBox(QuadTreeBoundingBox box, double centerX, double centerY, double halfWidth, double halfHeight)
        {
            this.Tree.Remove(box);

            box.CenterX = centerX;
            box.CenterY = centerY;
            box.HalfWidth = halfWidth;
            box.HalfHeight = halfHeight;

            this.Tree.Insert(box);
        }

        /// <summary>
        /// Only takes the box out of the tree; the label that references the box is left unchanged.
        /// </summary>
        public void RemoveBox(QuadTreeBoundingBox box)
        {
            this.Tree.Remove(box);
        }

        /// <summary>
        /// Appends the label and inserts a target box built from TargetX/TargetY and the target
        /// half sizes; a label that already carries a TargetBox is not inserted again. No label box
        /// is made here: PlaceUnplaced gives the label one at the next collision step.
        /// </summary>
        public void AddLabel(LabelCollisionInfo label)
        {
            _labelCount++;
            _labels.AddLast(label);

            label.LabelNode = _labels.Last;

            if (label.TargetBox == null)
            {
                label.TargetBox = new QuadTreeBoundingBox();
                label.TargetBox.CenterX = label.TargetX;
                label.TargetBox.CenterY = label.TargetY;
                label.TargetBox.HalfWidth = label.TargetHalfWidth;
                label.TargetBox.HalfHeight = label.TargetHalfHeight;
                label.TargetBox.Data = label;

                this.Tree.Insert(label.TargetBox);
            }
        }

        /// <summary>
        /// Takes both of the label's boxes out of the tree and unlinks its node, nulling each
        /// reference once it has been removed.
        /// </summary>
        public void RemoveLabel(LabelCollisionInfo label)
        {
            if (label.TargetBox != null)
            {
                this.Tree.Remove(label.TargetBox);
                label.TargetBox = null;
            }

            if (label.ActualLabelBox != null)
            {
                this.Tree.Remove(label.ActualLabelBox);
                label.ActualLabelBox = null;
            }

            if (label.LabelNode != null)
            {
                _labels.Remove(label.LabelNode);
                label.LabelNode = null;
            }

            _labelCount--;
        }

        /// <summary>
        /// Call this after TargetX/TargetY change to bring the tree in line. Only a change of
        /// center is detected: when the existing target box already sits at TargetX, TargetY, the
        /// method returns without reading the sizes.
        /// </summary>
        public void MoveTarget(LabelCollisionInfo label)
        {
             if (label.TargetBox != null && label.TargetBox.CenterX == label.TargetX && label.TargetBox.CenterY == label.TargetY)
                return;


            if (label.TargetBox != null)
            {
                this.Tree.Remove(label.TargetBox);
            }

            // NaN marks that no offset between the label and the old target was captured, which
            // happens when the target box is new or the label has no box.
            double ox = double.NaN;
            double oy = double.NaN;
            if (label.TargetBox == null)
            {
                label.TargetBox = new QuadTreeBoundingBox();
                label.TargetBox.Data = label;
            }
            else
            {
                // Example: an old target center of (10, 10) with the label box at (10, -2) gives
                // ox 0 and oy -12; after the target moves to (30, 15), the label box is rebuilt at
                // (30, 3), keeping its place relative to the target.
                if (label.ActualLabelBox != null)
                {
                    ox = label.ActualLabelBox.CenterX - label.TargetBox.CenterX;
                    oy = label.ActualLabelBox.CenterY - label.TargetBox.CenterY;
                }
            }

            label.TargetBox.CenterX = label.TargetX;
            label.TargetBox.CenterY = label.TargetY;
            label.TargetBox.HalfWidth = label.TargetHalfWidth;
            label.TargetBox.HalfHeight = label.TargetHalfHeight;
            this.Tree.Insert(label.TargetBox);

            // The label box is replaced by a new instance rather than moved, and the label's
            // ActualCenter values follow it.
            if (label.ActualLabelBox != null)
            {
                this.Tree.Remove(label.ActualLabelBox);
                if (!double.IsNaN(ox))
                {
                    label.ActualLabelBox = new QuadTreeBoundingBox();
                    label.ActualLabelBox.CenterX = label.TargetBox.CenterX + ox;
                    label.ActualLabelBox.CenterY = label.TargetBox.CenterY + oy;
                    label.ActualLabelBox.Data = label;
                    label.ActualLabelBox.HalfWidth = label.LabelHalfWidth;
                    label.ActualLabelBox.HalfHeight = label.LabelHalfHeight;
                    label.ActualCenterX = label.ActualLabelBox.CenterX;
                    label.ActualCenterY = label.ActualLabelBox.CenterY;
                    this.Tree.Insert(label.ActualLabelBox);
                }
                else
                {
                    // No offset was captured, so the box is rebuilt on the label's current side;
                    // the bounds check is overridden, so TryPosition returns a box even when it
                    // lands outside the viewport.
                    label.ActualLabelBox = this.TryPosition(label, label.ActualPosition, 0, 0, true);
                    label.ActualCenterX = label.ActualLabelBox.CenterX;
                    label.ActualCenterY = label.ActualLabelBox.CenterY;
                    this.Tree.Insert(label.ActualLabelBox);
                }
            }



        }

        /// <summary>
        /// Pushes the label's ActualCenterX/ActualCenterY and label half sizes into its existing
        /// label box and refiles the box in the tree; the label must already have an
        /// ActualLabelBox.
        /// </summary>
        public void MoveLabel(LabelCollisionInfo label)
        {
            this.Tree.Remove(label.ActualLabelBox);
            label.ActualLabelBox.CenterX = label.ActualCenterX;
            label.ActualLabelBox.CenterY = label.ActualCenterY;
            label.ActualLabelBox.HalfWidth = label.LabelHalfWidth;
            label.ActualLabelBox.HalfHeight = label.LabelHalfHeight;
            this.Tree.Insert(label.ActualLabelBox);
        }



        /// <summary>
        /// Restarts placement from scratch: each placed label loses its box and its CollidesWith
        /// list while target boxes stay. The first PlaceUnplaced call therefore sees only targets,
        /// plus the labels placed before it in list order.
        /// </summary>
        public void StartCollision()
        {
            _stepCancelled = false;
            System.Collections.Generic.LinkedListNode<LabelCollisionInfo> node = _labels.First;
            while (node != null)
            {
                if (node.Value.ActualLabelBox != null)
                {
                    this.Tree.Remove(node.Value.ActualLabelBox);
                    node.Value.ActualLabelBox = null;
                    if (node.Value.CollidesWith != null)
                        node.Value.CollidesWith.Clear();
                }
                node = node.Next;
            }

            // The count, step and temperature restart; the temperature begins at 0.4 and is scaled
            // down before each annealing move in CollisionStep.
            _overlappingCount = 0;
            _currentStep = 0;
            _initialTemp = 0.4;
            _temp = _initialTemp;

            // Budget example: AnnealingMilliseconds 3000 and AnnealingStepCount 10 give ceil(3000
            // / 150 * 10) = 200 steps, which is 20 batches of 10. Batches after the first are
            // scheduled 150 ms apart, so the delays add up to about the requested time.
            var steps = (int)Math.Ceiling(this.AnnealingMilliseconds / 150.0 * this.AnnealingStepCount);
            _totalSteps = steps;

            // The first step runs synchronously inside this call; any later batches run from the
            // execution context.
            this.CollisionStep();
        }

        /// <summary>
        /// Empties the list that LabelsMoved receives, for callers that have finished with it.
        /// </summary>
        public void ClearMovedLabelsCache()
        {
            _movedLabels.Clear();
        }

        /// <summary>
        /// Stops the annealing loop when the next scheduled batch fires; a batch that is already
        /// running completes, and StartCollision clears the flag again.
        /// </summary>
        public void Cancel()
        {
            _stepCancelled = true;
        }

        /// <summary>
        /// Callback for a delayed batch. It clears _stepQueued first so that CollisionStep can
        /// queue the following batch, then runs the batch unless Cancel was called in between.
        /// </summary>
        [Weak]
        private void DoCollisionStep()
        {
            _stepQueued = false;

            if (_stepCancelled)
                return;

            this.CollisionStep();

        }

        /// <summary>
        /// Runs one step for the current Mode. _movedLabels is cleared first so LabelsMoved reports
        /// only this step, and PlaceUnplaced(false) gives every label without a box a position
        /// before any mode-specific work.
        /// </summary>
        private void CollisionStep()
        {
            _movedLabels.Clear();

            this.PlaceUnplaced(false);
            switch (this.Mode)
            {
                case LabelCollisionManagerCollisionMode.SimulatedAnnealing:
                    // One batch is AnnealingStepCount random moves. Cooling example: with 200
                    // total steps, step 50 runs at temperature 0.4 * 150 / 200 = 0.3. When
                    // _currentStep passes _totalSteps, Finished is called and the method returns
                    // before LabelsMoved is raised for this batch.
                    for (int i = 0; i < this.AnnealingStepCount; i++)
                    {
                        _temp = _initialTemp * (_totalSteps - _currentStep) / _totalSteps;
                        this.DoAnnealingStep();
                        _currentStep++;
                        if (_currentStep > _totalSteps)
                        {
                            if (this.Finished != null)
                                this.Finished();

                            return;
                        }
                    }

                    if (this.LabelsMoved != null)
                        this.LabelsMoved(_movedLabels);

                    // If overlaps remain, another batch is queued 150 ms later through the
                    // execution context unless one is already pending; a batch with no overlaps
                    // ends the run early.
                    if (_overlappingCount <= 0)
                    {
                        if (this.Finished != null)
                            this.Finished();
                    }
                    else
                    {
                        if (!_stepQueued)
                        {
                            _stepQueued = true;
                            this.Execution.ExecuteDelayed(DoCollisionStep, 150);
                        }
                    }

                    break;

                // Greedy mode runs once. Every label box is dropped along with its collision state
                // and _overlappingCount is reset, then all labels are placed again on sides chosen
                // from the force vector at each target.
                case LabelCollisionManagerCollisionMode.GreedyCenterOfMass:

                    var landmark = _labels.First;

                    // UpdateCenterOfMass runs while the label boxes placed by PlaceUnplaced(false)
                    // are still in the tree, before the loop below removes them.
                    this.Tree.UpdateCenterOfMass();

                    while (landmark != null)
                    {
                        var info = landmark.Value;
                        if (info.ActualLabelBox != null)
                        {
                            this.Tree.Remove(info.ActualLabelBox);
                            info.ActualLabelBox = null;
                            info.Colliding = false;
                            info.CollidesWith = null;
                        }
                        landmark = landmark.Next;
                    }

                    _overlappingCount = 0;
                    this.PlaceUnplaced(true);

                    if (this.LabelsMoved != null)
                        this.LabelsMoved(_movedLabels);

                    break;

                // Any other mode only places unplaced labels and reports them.
                default:
                    if (this.LabelsMoved != null)
                        this.LabelsMoved(_movedLabels);

                    break;
            }

        }

        #endregion
        /// <summary>
        /// Static, so every manager instance draws from one generator.
        /// </summary>
        static System.Random _rand = new System.Random();

        #region Execution

        /// <summary>
        /// Makes one annealing move. It picks a label at random and tries a different preferred
        /// side, with an optional random shift, that fits the viewport. The new side is kept if the
        /// score drops, and otherwise with probability exp(-rise / temperature). With list scoring,
        /// oldScore is read once up front with a null label, which returns the current count
        /// without recomputing anything.
        /// </summary>
        void DoAnnealingStep()
        {
            // Choose a random node
            int rn = (int)(System.Math.Round((_labelCount - 1) * _rand.NextDouble()));
            // Round maps the draw just above onto 0.._labelCount - 1, and the two end indices get
            // about half the chance of the others; with 5 labels, index 0 needs a draw below
            // 0.125, since 4 * r must round to 0.
            int current = 0;
            var currentNode = _labels.First;

            var oldScore = this.GetScore(null);
            // Retry limits: after 30 failed fits the random shift is dropped, and after 60 the
            // move gives up, for at most 61 TryPosition calls.
            int defaultLimit = 30;
            int absoluteLimit = 60;
            while (currentNode != null)
            {
                var info = currentNode.Value;

                double ox = 0.0;
                double oy = 0.0;

                if (_allowLabelShifting)
                {
                    ox = _rand.NextDouble() * info.LabelHalfWidth * 2.0;
                    oy = _rand.NextDouble() * info.LabelHalfHeight * 2.0;
                }

                if (current == rn)
                {

                    // When every preferred placement equals the current one, that placement is
                    // tried again instead of drawing another.
                    int ri = (int)(System.Math.Round((this.PreferredPlacements.Count - 1) * _rand.NextDouble()));
                    bool hasOtherPlacement = this.PreferredPlacements.Any(p => p != info.ActualPosition);
                    while (hasOtherPlacement && this.PreferredPlacements[ri] == info.ActualPosition)
                    {
                        ri = (int)(System.Math.Round((this.PreferredPlacements.Count - 1) * _rand.NextDouble()));
                    }

                    QuadTreeBoundingBox oldBox = info.ActualLabelBox;
                    QuadTreeBoundingBox newBox = TryPosition(info, this.PreferredPlacements[ri], ox, oy, false);
                    int tryCount = 0;
                    // Retries redraw only the side, and may land on the current side again; the
                    // shift stays the same until it is zeroed.
                    while (newBox == null)
                    {
                        if (tryCount >= defaultLimit)
                        {
                            ox = 0.0;
                            oy = 0.0;
                        }

                        if (tryCount >= absoluteLimit)
                            break;

                        ri = (int)(System.Math.Round((this.PreferredPlacements.Count - 1) * _rand.NextDouble()));

                        newBox = TryPosition(info, this.PreferredPlacements[ri], ox, oy, false);
                        tryCount++;
                    }
                    // The old box leaves the tree before the new one is scored, so the label is
                    // not counted against its own previous spot; if no side fit, the label is left
                    // with no box.
                    info.ActualLabelBox = newBox;

                    if (oldBox != null)
                        this.Tree.Remove(oldBox);

                    if (newBox != null)
                    {
                        this.Tree.Insert(newBox);

                        // GetScore(info) rebuilds this label's pairs for the new box and returns
                        // the updated _overlappingCount.
                        var newScore = GetScore(info);
                        var accept = oldScore > newScore;

                        if (!accept)
                        {
                            // Example: a score rise of 1 at temperature 0.3 is kept with
                            // probability exp(-1 / 0.3), about 0.036. At temperature 0 any move
                            // that does not improve is rejected, because the probability is 0, or
                            // NaN for no change, and the comparison fails.
                            double probability = System.Math.Exp(-(((newScore) - (oldScore)) / _temp));
                            if (_rand.NextDouble() < probability)
                            {
                                accept = true;
                            }
                        }

                        // On rejection the old box goes back and GetScore runs again, so the pair
                        // lists and the count describe the old box rather than the trial one. A
                        // label that had no old box keeps the new box even when the move is
                        // rejected.
                        if (!accept && oldBox != null)
                        {
                            this.Tree.Remove(newBox);
                            this.Tree.Insert(oldBox);
                            info.ActualLabelBox = oldBox;

                            // With area scoring there are no pair lists to restore, so the loop is
                            // left directly.
                            if (_useOverlapAmount)
                                break;

                            GetScore(info);

                            return;
                        }

                        // Once accepted, the drawn side and its center become the label's state;
                        // ActualPosition uses ri, the side whose box fit.
                        info.ActualPosition = this.PreferredPlacements[ri];
                        info.ActualCenterX = info.ActualLabelBox.CenterX;
                        info.ActualCenterY = info.ActualLabelBox.CenterY;
                        _movedLabels.Add(info);

                    }
                    else
                    {
                        // No side fit: the label stays without a box and not colliding, and the
                        // next CollisionStep's PlaceUnplaced gives it a box again.
                        if (!_useOverlapAmount)
                            GetScore(info);

                        info.Colliding = false;
                        _movedLabels.Add(info);
                    }


                    // We found the selected node and did the simulated anneal for it
                    break;
                }
                currentNode = currentNode.Next;
                current++;
            }
        }

        /// <summary>
        /// Returns the score that annealing minimizes. With area scoring it rescans every label
        /// box, sums InsersectionArea against the other labels' boxes found in its leaves and
        /// refreshes each Colliding flag; a label is never compared with its own boxes. With list
        /// scoring it updates only one label's pairs and returns _overlappingCount, and a null
        /// label just reads the count.
        /// </summary>
        double GetScore(LabelCollisionInfo label)
        {
            if (_useOverlapAmount)
            {
                double count = 0;

                var node = _labels.First;

                while (node != null)
                {
                    var info = node.Value;
                    bool wasColliding = info.Colliding;
                    info.Colliding = false;

                    if (info.ActualLabelBox != null)
                    {
                        var list = this.Tree.FindLeaves(info.ActualLabelBox);

                        for (int i = 0; i < list.Count; i++)
                        {
                            var leaf = list[i];
                            var current = leaf.Points.First;
                            while (current != null)
                            {
                                var testBox = current.Value;
                                if (testBox.Data == info)
                                {
                                    current = current.Next;
                                    continue;
                                }

                                if (info.ActualLabelBox.Intersect(testBox))
                                {
                                    info.Colliding = true;
                                    count += info.ActualLabelBox.InsersectionArea(testBox);
                                }

                                current = current.Next;

                            }
                        }

                        if (info.Colliding != wasColliding)
                            _movedLabels.Add(info);

                    }

                    node = node.Next;
                }

                return count;
            }
            else
            {
                // Pairs are kept symmetric: when the label collides with v, each appears in the
                // other's CollidesWith. The label box is tested against every box of other labels,
                // and the target box only against other labels' label boxes, since BothTargets
                // skips target-to-target pairs; set removes duplicate labels met in several leaves
                // or through both boxes.
                if (label != null)
                {

                    // oldSet copies the label's pairs from before this call; the removals below
                    // shrink it so that the count drops exactly when it becomes empty.
                    HashSet<LabelCollisionInfo> oldSet = new HashSet<LabelCollisionInfo>();
                    HashSet<LabelCollisionInfo> remList = new HashSet<LabelCollisionInfo>();
                    HashSet<LabelCollisionInfo> set = new HashSet<LabelCollisionInfo>();
                    List<LabelCollisionInfo> newCollides = new List<LabelCollisionInfo>();

                    if (label.CollidesWith != null)
                    {
                        for (int i = 0; i < label.CollidesWith.Count; i++)
                        {
                            oldSet.Add(label.CollidesWith[i]);
                            remList.Add(label.CollidesWith[i]);
                        }

                    }

                    bool wasColliding = label.Colliding;
                    label.Colliding = false;

                    if (label.ActualLabelBox != null)
                    {


                        var list = this.Tree.FindLeaves(label.ActualLabelBox);

                        for (int i = 0; i < list.Count; i++)
                        {
                            var leaf = list[i];
                            var current = leaf.Points.First;
                            while (current != null)
                            {
                                var testBox = current.Value;
                                if (testBox.Data == label)
                                {
                                    current = current.Next;
                                    continue;
                                }

                                if (label.ActualLabelBox.Intersect(testBox))
                                {
                                    if (!set.Contains((LabelCollisionInfo)testBox.Data))
                                    {
                                        label.Colliding = true;
                                        set.Add((LabelCollisionInfo)testBox.Data);
                                        newCollides.Add((LabelCollisionInfo)testBox.Data);
                                    }
                                }

                                current = current.Next;
                            }
                        }

                        list = this.Tree.FindLeaves(label.TargetBox);

                        for (int i = 0; i < list.Count; i++)
                        {
                            var leaf = list[i];
                            var current = leaf.Points.First;
                            while (current != null)
                            {
                                var testBox = current.Value;
                                if (testBox.Data == label)
                                {
                                    current = current.Next;
                                    continue;
                                }

                                if (this.BothTargets(label.TargetBox, testBox))
                                {
                                    current = current.Next;
                                    continue;
                                }

                                if (label.TargetBox.Intersect(testBox))
                                {
                                    if (!set.Contains((LabelCollisionInfo)testBox.Data))
                                    {
                                        label.Colliding = true;
                                        set.Add((LabelCollisionInfo)testBox.Data);
                                        newCollides.Add((LabelCollisionInfo)testBox.Data);
                                    }
                                }

                                current = current.Next;
                            }
                        }


                        // A change of Colliding is reported through _movedLabels even when the box
                        // itself did not move.
                        if (label.Colliding != wasColliding)
                            _movedLabels.Add(label);

                        // Pairs no longer found are dropped from both sides, walking backwards so
                        // RemoveAt keeps the remaining indices valid. Example: if label A was
                        // paired only with B and A moves clear, B's list and A's old set both
                        // become empty, so _overlappingCount drops by 2.
                        if (label.CollidesWith != null)
                        {
                            for (int i = label.CollidesWith.Count - 1; i >= 0; i--)
                            {
                                if (!set.Contains(label.CollidesWith[i]))
                                {
                                    var info = label.CollidesWith[i];
                                    bool removed = info.CollidesWith.Remove(label);
                                    label.CollidesWith.RemoveAt(i);

                                    if (info.CollidesWith.Count == 0 & removed)
                                        _overlappingCount--;

                                    removed = oldSet.Remove(info);

                                    if (oldSet.Count == 0 & removed)
                                        _overlappingCount--;



                                }
                            }
                        }

                        // New pairs go into both lists. The count rises once when this label's set
                        // was empty and once more when v's list was empty: if A and B were both
                        // free and A now hits B, _overlappingCount grows by 2.
                        for (int i = 0; i < newCollides.Count; i++)
                        {
                            var v = newCollides[i];
                            if (!oldSet.Contains(v))
                            {
                                if (label.CollidesWith == null)
                                    label.CollidesWith = new List<LabelCollisionInfo>();
                                label.CollidesWith.Add(v);

                                if (oldSet.Count == 0)
                                    _overlappingCount++;

                                oldSet.Add(v);
                                if (v.CollidesWith == null)
                                    v.CollidesWith = new List<LabelCollisionInfo>();

                                if (v.CollidesWith.Count == 0)
                                    _overlappingCount++;
                                v.CollidesWith.Add(label);
                            }
                        }
                    }


                }
            }
            return _overlappingCount;
        }

        /// <summary>
        /// True when each box is its own label's TargetBox, which lets callers ignore
        /// target-on-target overlaps that moving labels cannot change; both boxes must carry a
        /// LabelCollisionInfo in Data.
        /// </summary>
        bool BothTargets(QuadTreeBoundingBox targetBox, QuadTreeBoundingBox testBox)
        {
            var testInfo = testBox.Data as LabelCollisionInfo;
            var info = targetBox.Data as LabelCollisionInfo;
            if (info.TargetBox == targetBox && testInfo.TargetBox == testBox)
                return true;

            return false;
        }
        #endregion

        /// <summary>
        /// Exposes _overlappingCount as last left by GetScore or FindOptimisticPosition;
        /// GetCurrentCollisionCount recomputes from the tree instead.
        /// </summary>
        public int CollisionsCount
        {
            get
            {
                return _overlappingCount;
            }
        }

        public string CollisionChannel { get; internal set; }
        public object Owner { get; internal set; }

        /// <summary>
        /// Swaps in a fresh tree of the new size that keeps the old tree's MaxDepth and Capacity
        /// and holds the same box instances. Box coordinates do not change and labels are not
        /// re-checked against the new viewport; collision lists and _overlappingCount carry over as
        /// they are.
        /// </summary>
        public void Resize(double width, double height, Rect viewport)
        {
            this.Viewport = viewport;

            //add all labels to a new tree
            var tree = new QuadTree(width, height, this.Tree.MaxDepth, this.Tree.Capacity);

            var node = this._labels.First;

            while (node != null)
            {
                tree.Insert(node.Value.TargetBox);

                if (node.Value.ActualLabelBox != null)
                    tree.Insert(node.Value.ActualLabelBox);

                node = node.Next;
            }

            this.Tree = tree;

            this.Width = width;
            this.Height = height;
        }


        /// <summary>
        /// Reports whether any placed label box reaches outside Viewport. It also resets Colliding
        /// on each label it walks, stopping at the first label out of bounds, so labels after that
        /// one keep their flag.
        /// </summary>
        public bool HasBoundaryCollisions()
        {
            //Ensure that no labels are beyond bounds
            var node = this._labels.First;

            while (node != null)
            {
                node.Value.Colliding = false;
                if (node.Value.ActualLabelBox != null && this.CollidesWithEdge(node.Value.ActualLabelBox))
                {

                    return true;
                }

                node = node.Next;
            }

            return false;
        }

        /// <summary>
        /// True when some label outside the viewport has a preferred side that fits inside it at
        /// zero offset; overlap with other labels is not considered, and no box is inserted or
        /// changed.
        /// </summary>
        public bool BoundaryCollisionsHavePotentialResolution()
        {
            var node = this._labels.First;
            var placements = PreferredPlacements;
            while (node != null)
            {

                if (node.Value.ActualLabelBox != null && this.CollidesWithEdge(node.Value.ActualLabelBox))
                {

                    var info = node.Value;

                    for (int i = 0; i < placements.Count; i++)
                    {
                        if (TryPosition(info, placements[i], 0, 0, false) != null)
                            return true;
                    }
                }

                node = node.Next;
            }
            return false;
        }

        /// <summary>
        /// Recounts colliding labels straight from the tree, independent of CollidesWith and
        /// _overlappingCount. All Colliding flags are cleared first. Each label's target box is
        /// then tested against non-target boxes and its label box against every box of other
        /// labels, flagging both labels of each hit. The result counts flagged labels, so three
        /// labels overlapping in one pile count 3.
        /// </summary>
        public int GetCurrentCollisionCount()
        {
            var node = _labels.First;
            while (node != null)
            {
                node.Value.Colliding = false;
                node = node.Next;
            }

            node = _labels.First;
            while (node != null)
            {
                var actualBox = node.Value.ActualLabelBox;
                var targetBox = node.Value.TargetBox;

                var list = this.Tree.FindLeaves(targetBox);

                for (int i = 0; i < list.Count; i++)
                {
                    var leaf = list[i];
                    var current = leaf.Points.First;
                    while (current != null)
                    {
                        var testBox = current.Value;
                        if (this.BothTargets(targetBox, testBox))
                        {
                            current = current.Next;
                            continue;
                        }

                        if (targetBox.Intersect(testBox))
                        {
                            var info = (LabelCollisionInfo)current.Value.Data;
                            if (info != node.Value)
                            {
                                info.Colliding = true;
                                node.Value.Colliding = true;
                            }
                        }

                        current = current.Next;
                    }
                }

                // A label without a label box makes the method return -1 at once, leaving flags
                // set on the labels already scanned.
                if (actualBox == null)
                    return -1;

                list = this.Tree.FindLeaves(actualBox);

                 
                for (int i = 0; i < list.Count; i++)
                {
                    var leaf = list[i];
                    var current = leaf.Points.First;
                    while (current != null)
                    {
                        var testBox = current.Value;
                        if (actualBox.Intersect(testBox))
                        {
                            var info = (LabelCollisionInfo)current.Value.Data;
                            if (info != node.Value)
                            {
                                info.Colliding = true;
                                node.Value.Colliding = true;
                            }
                        }

                        current = current.Next;
                    }
                }


                node = node.Next;
            }



            int count = 0;
            node = _labels.First;

            while (node != null)
            {
                if (node.Value.Colliding)
                    count++;

                node = node.Next;
            }

            return count;

        }

        #region Quad tree stuff

        /// <summary>
        /// Gives a box to every label that lacks one, or to every label when byCenterOfMass is set.
        /// In center-of-mass mode a label first tries up to three sides derived from the tree's
        /// force vector at its target, accepting the first in-viewport box that meets no box at all
        /// in its leaves, its own target included. Otherwise FindOptimisticPosition picks from
        /// PreferredPlacements, and is retried with the boundary check off if it found no box
        /// inside the viewport.
        /// </summary>
        void PlaceUnplaced(bool byCenterOfMass)
        {
            var landmark = _labels.First;
            while (landmark != null)
            {
                var info = landmark.Value;
                if (info.ActualLabelBox == null | byCenterOfMass)
                {
                    // Ends up true only when a candidate box met no intersection in any of its
                    // leaves and was placed.
                    bool wasAllCollided = false;

                    if (byCenterOfMass)
                    {
                        var vector = this.Tree.GetForceVectorForPoint(info.TargetX, info.TargetY, 1.5);
                        LabelCollisionPlacementPositions[] placements = GetPlacementIndicesForForceVector(vector);

                        if (placements != null)
                        {
                            for (int i = 0; i < placements.Length; i++)
                            {
                                var pos = placements[i];
                                var newBox = this.TryPosition(info, pos, 0, 0, false);
                                if (newBox != null)
                                {
                                    var leaves = this.Tree.FindLeaves(newBox);

                                    wasAllCollided = true;

                                    for (int j = 0; j < leaves.Count; j++)
                                    {
                                        var leaf = leaves[j];
                                        var current = leaf.Points.First;
                                        while (current != null)
                                        {
                                            var testBox = current.Value;
                                            if (newBox.Intersect(testBox))
                                            {
                                                wasAllCollided = false;
                                                break;
                                            }

                                            current = current.Next;
                                        }
                                    }

                                    if (wasAllCollided)
                                    {
                                        info.ActualLabelBox = newBox;
                                        info.ActualPosition = pos;
                                        info.ActualCenterX = info.ActualLabelBox.CenterX;
                                        info.ActualCenterY = info.ActualLabelBox.CenterY;
                                        this.Tree.Insert(info.ActualLabelBox);


                                        _movedLabels.Add(info);
                                        break;
                                    }


                                }
                            }
                        }
                    }

                    if (!wasAllCollided)
                    {
                        // The first call keeps boxes inside the viewport; the second runs only
                        // when the label still has no box, and lets it cross the viewport edge.
                        var placed = this.FindOptimisticPosition(info, false);
                        if (!placed && info.ActualLabelBox == null)
                        {
                            this.FindOptimisticPosition(info, true);
                        }
                    }

                }


                landmark = landmark.Next;
            }
        }

        /// <summary>
        /// Places one label and inserts its box. The first pass takes the first preferred side
        /// whose box fits, viewport permitting, and where neither that box nor the target box hits
        /// another label's box, target-on-target pairs ignored. Failing that, the side whose label
        /// box has the least total overlap area wins, and the label is marked colliding with its
        /// pair lists rebuilt. Returns true only for a collision-free placement.
        /// </summary>
        internal bool FindOptimisticPosition(LabelCollisionInfo info, bool allowBoundaryCollision)
        {
            List<LabelCollisionPlacementPositions> placements = this.PreferredPlacements;

            bool allSuccess = false;
            if (!allSuccess)
            {
                for (int i = 0; i < placements.Count; i++)
                {
                    var newBox = this.TryPosition(info, placements[i], 0, 0, allowBoundaryCollision);
                    if (newBox != null)
                    {
                        allSuccess = !this.CheckCollision(newBox, info);


                        // The target box is created and inserted here when the label has none, so
                        // that the target check below and later searches see it.
                        var targetBox = info.TargetBox;

                        if (targetBox == null)
                        {
                            targetBox = new QuadTreeBoundingBox()
                            {
                                Data = info,
                                CenterX = info.TargetX,
                                CenterY = info.TargetY,
                                HalfWidth = info.TargetHalfWidth,
                                HalfHeight = info.TargetHalfHeight
                            };
                            this.Tree.Insert(targetBox);
                            info.TargetBox = targetBox;
                        }

                        // Even a label box that is free fails this pass when the label's target
                        // box overlaps another label's box.
                        bool allFailure = this.CheckCollision(targetBox, info);


                        allSuccess = allSuccess && !allFailure;




                        if (allSuccess)
                        {
                            info.ActualLabelBox = newBox;
                            info.ActualPosition = placements[i];
                            info.ActualCenterX = info.ActualLabelBox.CenterX;
                            info.ActualCenterY = info.ActualLabelBox.CenterY;
                            this.Tree.Insert(info.ActualLabelBox);


                            _movedLabels.Add(info);
                            break;
                        }
                    }
                }
            }

            // Fallback example: sides scoring 12, 0 and 0 in that order choose the second, since
            // only a strictly lower score replaces the best. Sides whose box falls outside the
            // viewport are skipped and cannot be chosen.
            if (!allSuccess)
            {
                double minScore = double.PositiveInfinity;
                int bestIndex = 0;
                List<LabelCollisionInfo> collisions = null;

                for (int i = 0; i < placements.Count; i++)
                {
                    double score = 0;
                    List<LabelCollisionInfo> internalCollides = null;
                    HashSet<LabelCollisionInfo> hash = new HashSet<LabelCollisionInfo>();
                    HashSet<QuadTreeBoundingBox> counted = new HashSet<QuadTreeBoundingBox>();

                    if (!_useOverlapAmount)
                        internalCollides = new List<LabelCollisionInfo>();

                    var newBox = this.TryPosition(info, placements[i], 0, 0, allowBoundaryCollision);

                    if (newBox != null)
                    {


                        var list = this.Tree.FindLeaves(newBox);
                        for (int j = 0; j < list.Count; j++)
                        {
                            var leaf = list[j];
                            var current = leaf.Points.First;
                            while (current != null)
                            {
                                var testBox = current.Value;
                                // A box that spans several leaves is met once per leaf, but its
                                // overlap area is counted only the first time.
                                if (newBox.Intersect(testBox) && counted.Add(testBox))
                                {
                                    score += (newBox.InsersectionArea(testBox));
                                    if (!_useOverlapAmount && !hash.Contains((LabelCollisionInfo)testBox.Data))
                                    {
                                        internalCollides.Add((LabelCollisionInfo)testBox.Data);
                                        hash.Add((LabelCollisionInfo)testBox.Data);
                                    }
                                }
                                current = current.Next;

                            }
                        }

                        // When the label has no target box, a temporary one is built here only for
                        // this check and is not inserted.
                        var targetBox = info.TargetBox;

                        if (targetBox == null)
                        {
                            targetBox = new QuadTreeBoundingBox()
                            {
                                Data = info,
                                CenterX = info.TargetX,
                                CenterY = info.TargetY,
                                HalfWidth = info.TargetHalfWidth,
                                HalfHeight = info.TargetHalfHeight
                            };
                        }

                        list = this.Tree.FindLeaves(targetBox);
                        for (int j = 0; j < list.Count; j++)
                        {
                            var leaf = list[j];
                            var current = leaf.Points.First;
                            while (current != null)
                            {
                                var testBox = current.Value;
                                if (current.Value.Data == info)
                                {
                                    current = current.Next;
                                    continue;
                                }


                                if (BothTargets(targetBox, testBox))
                                {
                                    current = current.Next;
                                    continue;
                                }


                                if (targetBox.Intersect(testBox))
                                {

                                    if (!_useOverlapAmount && !hash.Contains((LabelCollisionInfo)testBox.Data))
                                    {
                                        internalCollides.Add((LabelCollisionInfo)testBox.Data);
                                        hash.Add((LabelCollisionInfo)testBox.Data);
                                    }

                                }
                                current = current.Next;
                            }
                        }

                        if (score < minScore && this.TryPosition(info, placements[i], 0, 0, allowBoundaryCollision) != null)
                        {
                            minScore = score;
                            bestIndex = i;
                            if (!_useOverlapAmount)
                                collisions = internalCollides;
                        }
                    }
                }



                var bestBox = this.TryPosition(info, placements[bestIndex], 0, 0, allowBoundaryCollision);
                info.Colliding = true;
                // Old pairs are unwound first: the count drops once for this label if it had
                // pairs, and once for each partner whose list empties by losing it.
                if (!_useOverlapAmount)
                {
                    
                    if (info.CollidesWith != null && info.CollidesWith.Count > 0)
                    {
                        _overlappingCount--;

                        for (int i = info.CollidesWith.Count - 1; i >= 0; i--)
                        {
                            var cwith = info.CollidesWith[i];
                            if (cwith.CollidesWith != null)
                            {
                                bool removed = cwith.CollidesWith.Remove(info);
                                if (removed && cwith.CollidesWith.Count == 0)
                                {
                                    _overlappingCount--;
                                }
                            }
                        }
                    }

                    // collisions stays null only when no side fit the viewport. The label is then
                    // left unplaced and not colliding, and false tells PlaceUnplaced to retry with
                    // the boundary check off.
                    if (collisions == null)
                    {
                        info.Colliding = false;
                        _movedLabels.Add(info);
                        return false;
                    }


                    // The chosen side's collision list replaces the label's, and each partner gets
                    // the label added once, raising the count when a partner's list goes from
                    // empty to one entry.
                    info.CollidesWith = collisions;

                    if (collisions.Count > 0)
                        _overlappingCount++;

                    foreach (var item in collisions)
                    {
                        if (item.CollidesWith == null)
                            item.CollidesWith = new List<LabelCollisionInfo>();

                        if (!item.CollidesWith.Contains(info))
                        {
                            if (item.CollidesWith.Count == 0)
                                _overlappingCount++;

                            item.CollidesWith.Add(info);
                        }

                    }                    
                }

                

                // The chosen box is inserted even though it overlaps, so labels placed later see
                // it and avoid it.
                info.ActualLabelBox = bestBox;
                info.ActualPosition = placements[bestIndex];
                info.ActualCenterX = info.ActualLabelBox.CenterX;
                info.ActualCenterY = info.ActualLabelBox.CenterY;
                this.Tree.Insert(info.ActualLabelBox);


                _movedLabels.Add(info);

            }

            return allSuccess;
        }

        /// <summary>
        /// True if the box intersects any box in its leaves that belongs to another label, ignoring
        /// target-on-target pairs; scanning of a leaf stops at the first hit.
        /// </summary>
        bool CheckCollision(QuadTreeBoundingBox box, LabelCollisionInfo info)
        {
            bool breakSuccess = false;

            var list = this.Tree.FindLeaves(box);
            for (int j = 0; j < list.Count; j++)
            {
                var leaf = list[j];
                var current = leaf.Points.First;
                while (current != null)
                {
                    if (current.Value.Data == (object)info)
                    {
                        current = current.Next;
                        continue;
                    }

                    var testBox = current.Value;

                    if (BothTargets(box, testBox))
                    {
                        current = current.Next;
                        continue;
                    }

                    if (box.Intersect(testBox))
                    {
                        breakSuccess = true;
                        break;
                    }
                    current = current.Next;
                }
            }

            return breakSuccess;
        }

        /// <summary>
        /// Turns the force vector's direction into three neighbouring sides, the first being the
        /// main pick. The angle from the origin to the vector is converted to degrees, simplified
        /// and matched against eight 45-degree sectors centred on multiples of 45. The checks run
        /// in order and each boundary belongs to both neighbours, so the later sector wins: exactly
        /// 22.5 degrees yields Right, BottomRight, Bottom, and 100 degrees yields BottomRight,
        /// Bottom, BottomLeft.
        /// </summary>
        private LabelCollisionPlacementPositions[] GetPlacementIndicesForForceVector(QuadTreeForceVector forceVector)
        {
            LabelCollisionPlacementPositions[] ret = new LabelCollisionPlacementPositions[3];

            var angle = GeometryUtil.GetAngleTo(new Point(0d, 0d), new Point(forceVector.X, forceVector.Y));

            angle = angle * 180 / Math.PI;
            angle = GeometryUtil.SimplifyAngle(angle);

            if ((angle >= 0.0 && angle <= (22.5)) || (angle >= (337.5) && angle <= 360.0))
            {
                ret[0] = LabelCollisionPlacementPositions.Right;
                ret[1] = LabelCollisionPlacementPositions.TopRight;
                ret[2] = LabelCollisionPlacementPositions.BottomRight;
            }
            if ((angle >= (22.5)) && angle <= (67.5))
            {
                ret[0] = LabelCollisionPlacementPositions.Right;
                ret[1] = LabelCollisionPlacementPositions.BottomRight; ;
                ret[2] = LabelCollisionPlacementPositions.Bottom;
            }
            if ((angle >= (67.5)) && angle <= (112.5))
            {
                ret[0] = LabelCollisionPlacementPositions.BottomRight;
                ret[1] = LabelCollisionPlacementPositions.Bottom;
                ret[2] = LabelCollisionPlacementPositions.BottomLeft;
            }
            if ((angle >= (112.5)) && angle <= (157.5))
            {
                ret[0] = LabelCollisionPlacementPositions.Bottom;
                ret[1] = LabelCollisionPlacementPositions.BottomLeft;
                ret[2] = LabelCollisionPlacementPositions.Left;
            }
            if ((angle >= (157.5)) && angle <= (202.5))
            {
                ret[0] = LabelCollisionPlacementPositions.BottomLeft;
                ret[1] = LabelCollisionPlacementPositions.Left;
                ret[2] = LabelCollisionPlacementPositions.TopLeft;
            }
            if ((angle >= (202.5)) && angle <= (247.5))
            {
                ret[0] = LabelCollisionPlacementPositions.Left;
                ret[1] = LabelCollisionPlacementPositions.TopLeft;
                ret[2] = LabelCollisionPlacementPositions.Top;
            }
            if ((angle >= (247.5))&& angle <= (292.5))
            {
                ret[0] = LabelCollisionPlacementPositions.TopLeft;
                ret[1] = LabelCollisionPlacementPositions.Top;
                ret[2] = LabelCollisionPlacementPositions.TopRight;
            }
            if ((angle >= (292.5)) && angle <= (337.5))
            {
                ret[0] = LabelCollisionPlacementPositions.Top;
                 ret[1] = LabelCollisionPlacementPositions.TopRight;
                ret[2] = LabelCollisionPlacementPositions.Right;
            }


            // With overrides only the allowed sides survive, in their order; if none do, null
            // makes PlaceUnplaced fall back to FindOptimisticPosition. Example: candidates Right,
            // TopRight, BottomRight with only Right and Left allowed leave just Right.
            if (_hasPositionOverrides)
            {
                int count = 0;
                for (int i = 0; i < ret.Length; i++)
                {
                    if (_allowedPositions[(int)ret[i]])
                        count++;
                }

                if (count == 0)
                    return null;

                int j = 0;
                LabelCollisionPlacementPositions[] newRet = new LabelCollisionPlacementPositions[count];
                for (int i = 0; i < ret.Length; i++)
                {
                    if (_allowedPositions[(int)ret[i]])
                    {
                        newRet[j] = ret[i];
                        j++;
                    }
                }


                ret = newRet;
            }

            return ret;
        }


        /// <summary>
        /// Finds a label whose label box meets a 10 by 10 box centred on position, and returns null
        /// when nothing is hit.
        /// </summary>
        public LabelCollisionInfo TestHit(Point position, bool isFinger)
        {
            bool breakSuccess = false;
            QuadTreeBoundingBox label = null;

            QuadTreeBoundingBox hitBox = new QuadTreeBoundingBox();
            hitBox.CenterX = position.X;
            hitBox.CenterY = position.Y;
            hitBox.HalfWidth = 5;
            hitBox.HalfHeight = 5;

            var list = this.Tree.FindLeaves(hitBox);
            for (int j = 0; j < list.Count; j++)
            {
                var leaf = list[j];
                var current = leaf.Points.First;
                while (current != null)
                {
                    var testBox = current.Value;

                    // A box that is its own label's TargetBox is a target and is passed over, so
                    // only label boxes can be hit.
                    if (((LabelCollisionInfo)testBox.Data).TargetBox == testBox)
                    {
                        current = current.Next;
                        continue;
                    }


                    if (hitBox.Intersect(testBox))
                    {
                        label = testBox;
                        breakSuccess = true;
                        break;
                    }
                    current = current.Next;
                }
            }

            if (breakSuccess)
            {
                return (LabelCollisionInfo)label.Data;
            }

            return null;
        }

        #endregion
    }
}
