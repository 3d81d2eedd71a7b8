/*
 * Merges render requests so that one Refresh runs per batch. Schedule sets a flag and queues
 * Refresh once on the Container, once per rendering context when the container needs separate
 * queueing. It then calls every linked schedule callback. Refresh first flushes the schedulers
 * this one depends on, and re-sorts the targets by Index if registration changed. It then runs
 * three passes over all targets, PreRender, Undirty and PostRender, before raising RenderComplete.
 * Flush renders a pending batch right away, or hands the work to the container when the container
 * supports forcing.
 */
namespace Infragistics.Portable.Controls
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Graphics;
    using Infragistics.Portable.Runtime;

    class CanvasRenderScheduler
    {
        /// <summary>
        /// Set by Schedule and cleared at the start of Refresh; while it is true, further Schedule
        /// calls do nothing, linked callbacks included.
        /// </summary>
        private bool _scheduled;
        private bool _isRendering;
        /// <summary>
        /// Starts true so that the first Refresh sorts the targets even if none were registered
        /// through Register.
        /// </summary>
        private bool _sortDirty = true;
        private int _scheduledId = -1;

        public CanvasRenderScheduler()
        {
            Targets = new List<ISchedulableRender>();
            DependsOn = new List<CanvasRenderScheduler>();
            LinkedSchedules = new List<Action>();
        }

        [Weak]
        public ComponentContainer Container { get; set; }

        protected List<ISchedulableRender> Targets { get; set; }

        public List<CanvasRenderScheduler> DependsOn { get; set; }

        public List<Action> LinkedSchedules { get; set; }

        public Action RenderComplete { get; set; }

        public void Register(ISchedulableRender target)
        {
            _sortDirty = true;

            Targets.Add(target);
        }

        public void UnRegister(ISchedulableRender target)
        {
            _sortDirty = true;

            Targets.Remove(target);
        }

        public void Schedule(RenderingContext context1, RenderingContext context2)
        {
            if (!_scheduled)
            {
                // The flag is raised before any queueing, so a linked callback that re-enters
                // Schedule returns at once instead of queueing again.
                _scheduled = true;

                if (Container == null)
                {
                    // The flag is lowered again without a container, so a later Schedule can still
                    // queue once a Container is assigned.
                    _scheduled = false;
                    return;
                }

                if (Container.NeedsSeparateQueueing)
                {
                    Container.MakePending(Refresh, context1);

                    // The second context is queued only when it exists and has a renderer, so
                    // single-surface callers can pass null.
                    if (context2 != null && context2.Renderer != null)
                    {
                        Container.MakePending(Refresh, context2);
                    }
                }
                else
                {
                    Container.MakePending(Refresh, null);
                }

                // bubble up scheduling to any registered containers
                for (int i = 0; i < LinkedSchedules.Count; i++)
                {
                    LinkedSchedules[i]();
                }
            }
        }

        /// <summary>
        /// Renders synchronously, if not already in the process of doing so.
        /// </summary>
        public void Flush()
        {
            // When the container can force its pending work, Flush leaves the rendering to
            // ForcePending and does not call Refresh itself.
            if (Container != null && Container.HandlesForce)
            {
                Container.ForcePending();
                return;
            }

            if (_scheduledId != -1)
            {
                _scheduledId = -1;
            }

            // Nothing is rendered unless a Schedule is pending, so flushing an idle scheduler is a
            // no-op.
            if (_scheduled)
            {
                Refresh();
            }
        }

        public bool IsScheduled
        {
            get
            {
                return _scheduled;
            }
        }

        [Weak]
        public void Refresh()
        {
            _scheduledId = -1;

            if (_scheduled)
            {
                // The flag is cleared before rendering, so a Schedule call made by a target during
                // this pass queues a new pass rather than being lost.
                _scheduled = false;
                _isRendering = true;

                if (DependsOn.Count > 0)
                {
                    for (int i = 0; i < DependsOn.Count; i++)
                    {
                        // Dependencies are flushed first so that their pending renders finish
                        // before this scheduler draws its targets.
                        DependsOn[i].Flush();
                    }
                }

                if (_sortDirty)
                {
                    SortTargets();
                }

                RenderTargets();
            }
        }

        public bool IsRendering
        {
            get { return _isRendering; }
        }

        private void RenderTargets()
        {
            // When disabled, the request is dropped (the flag was already cleared), no target is
            // touched and RenderComplete is not raised.
            if (IsDisabled)
            {
                _isRendering = false;
                return;
            }

            bool first = true;

            for (int i = 0; i < Targets.Count; i++)
            {
                Targets[i].PreRender();
            }

            for (int i = 0; i < Targets.Count; i++)
            {
                // Only the first target in sorted order receives true; for three targets the calls
                // receive true, false, false.
                Targets[i].Undirty(first);

                first = false;
            }

            for (int i = 0; i < Targets.Count; i++)
            {
                Targets[i].PostRender();
            }

            _isRendering = false;

            if (RenderComplete != null)
                RenderComplete();
        }

        private void SortTargets()
        {
            // Orders targets by ascending Index; List.Sort is not stable, so targets with equal
            // Index may swap places between sorts.
            Targets.Sort((o1, o2) =>
            {
                ISchedulableRender o = o1;
                ISchedulableRender o3 = o2;
                if (o.Index < o3.Index) return -1;
                if (o.Index > o3.Index) return 1;
                return 0;
            });

            _sortDirty = false;
        }

        /// <summary>
        /// Lets a caller whose target's Index changed force a re-sort on the next Refresh without
        /// re-registering.
        /// </summary>
        public void SortDirty()
        {
            _sortDirty = true;
        }

        public bool IsDisabled { get; set; }
    }
}
