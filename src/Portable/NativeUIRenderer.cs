using System;
using Infragistics.Portable;

namespace Infragistics.Portable {
    /// <summary>Represents a drawing surface on which to draw.</summary>
    internal class NativeUIRenderer : NativeUIComponent
    {
        /// <summary>Gets the type of the underlying platform element.</summary>
        public override NativeUIComponentBuiltInType Type
        {
            get { return NativeUIComponentBuiltInType.Renderer; }
        }

        /// <summary>Gets the bridge powering this element</summary>
        public INativeUIRendererBridge RendererBridge
        {
            // This cast throws when the bridge does not implement INativeUIRendererBridge.
            get { return (INativeUIRendererBridge)Bridge; }
        }

        /// <summary>
        /// Returns the rendering context that the bridge provides for the native drawing surface.
        /// </summary>
        public Infragistics.RenderingContext GetRenderingContext() {
            return RendererBridge.GetRenderingContext(NativeElement);
        }

        /// <summary>Invalidates the drawing surface.</summary>
        public void MakeDirty()
        {
            RendererBridge.MakeDirty(NativeElement);
        }

        /// <summary>Defers executing the supplied action on the rendering surface's underlying element.</summary>
        /// <param name="actionToDefer">Action to execute.</param>
        public void DeferAction(Action actionToDefer, Infragistics.RenderingContext context)
        {
            // The action is handed to the bridge together with the context; when it runs depends
            // on the bridge.
            RendererBridge.DeferAction(NativeElement, actionToDefer, context);
        }
    }
}
