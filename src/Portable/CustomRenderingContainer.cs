/*
 * Adds a drawing surface to CustomContent: subclasses supply a rendering context, resize it and
 * defer actions against it. The refresh and readiness hooks do nothing by default.
 */
using System;

namespace Infragistics.Portable
{
    abstract class CustomRenderingContainer : CustomContent
    {
        public abstract RenderingContext GetRenderingContext();

        public abstract void SetSize(int newWidth, int newHeight);

        /// <summary>
        /// The rendering context passed in is the one the deferred action will run against.
        /// </summary>
        public abstract void DeferAction(Action actionToDefer, RenderingContext context);

        public virtual void EnsureRefreshed()
        {
        }

        public virtual void EnsureRenderContextReady()
        {
        }

        public virtual bool SkipDetachCleanup { get; set; }
    }
}
