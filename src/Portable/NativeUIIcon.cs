using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using System;

namespace Infragistics.Portable {
    /// <summary>
    /// Represents a icon element.
    /// </summary>
    /// <remarks>
    /// This class is not intended for external use.
    /// </remarks>
    internal class NativeUIIcon : NativeUIComponent
    {
        /// <summary>Gets the type of the underlying platform element.</summary>
        public override NativeUIComponentBuiltInType Type
        {
            // The icon is identified by collection name plus icon name; the view box picks which
            // region of the icon source is shown.
            get { return NativeUIComponentBuiltInType.Icon; }
        }

        /// <summary>Gets or sets the collection name of the icon.</summary>
        public string CollectionName
        {
            get { return (string)GetBuiltInValue(NativeUIBuiltInProperties.CollectionName); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.CollectionName, value); }
        }

        /// <summary>Gets or sets the name of the icon.</summary>
        public string IconName
        {
            get { return (string)GetBuiltInValue(NativeUIBuiltInProperties.IconName); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.IconName, value); }
        }

        /// <summary>Gets or sets the view box left of the icon.</summary>
        public double ViewBoxLeft
        {
            // These doubles are unboxed directly, so a null from the bridge throws.
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft, value); }
        }
        
        /// <summary>Gets or sets the view box top of the icon.</summary>
        public double ViewBoxTop
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop, value); }
        }
        /// <summary>Gets or sets the view box width of the icon.</summary>
        public double ViewBoxWidth
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth, value); }
        }
        
        /// <summary>Gets or sets the view box height of the icon.</summary>
        public double ViewBoxHeight
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight, value); }
        }
    }
}
