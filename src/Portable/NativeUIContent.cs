using System;

namespace Infragistics.Portable {
    /// <summary>
    /// Represents an element that has a designated member called content.
    /// </summary>
    internal class NativeUIContent : NativeUIContainer
    {
        /// <summary>Gets the type of the underlying platform element.</summary>
        public override NativeUIComponentBuiltInType Type
        {
            // NativeUIContent reports Content even though it derives from NativeUIContainer.
            get { return NativeUIComponentBuiltInType.Content; }
        }
        /// <summary>Gets the bridge powering this element</summary>
        public INativeUIContentBridge ContentBridge
        {
            // This cast throws when the bridge does not implement INativeUIContentBridge.
            get { return (INativeUIContentBridge)Bridge; }
        }

        /// <summary>Gets or sets content inside this element.</summary>
        public NativeUIComponent Content 
        {
            // Content is read and written through MethodTarget, not NativeElement, because the two
            // can differ on some platforms.
            get { return ContentBridge.GetContent(MethodTarget); }
            set { ContentBridge.SetContent(MethodTarget, value); }
        }
    }
}
