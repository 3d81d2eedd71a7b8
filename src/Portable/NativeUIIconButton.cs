namespace Infragistics.Portable {
    /// <summary>
    /// Represents an icon button element.
    /// </summary>
    /// <remarks>
    /// This class is not intended for external use.
    /// </remarks>
    internal class NativeUIIconButton : NativeUIButton
    {
        /// <summary>Gets the type of the underlying platform element.</summary>
        public override NativeUIComponentBuiltInType Type
        {
            // Overrides Button's type so factories create an icon button; all button properties
            // and the Clicked event are still inherited.
            get { return NativeUIComponentBuiltInType.IconButton; }
        }

        /// <summary>Gets or sets the collection name of the icon.</summary>
        public string CollectionName
        {
            // These properties repeat the ones on NativeUIIcon because NativeUIIconButton derives
            // from NativeUIButton, not from NativeUIIcon.
            get { return (string)GetBuiltInValue(NativeUIBuiltInProperties.CollectionName); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.CollectionName, value); }
        }

        /// <summary>Gets or sets the name of the icon.</summary>
        public string IconName
        {
            get { return (string)GetBuiltInValue(NativeUIBuiltInProperties.IconName); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.IconName, value); }
        }
        
        /// <summary>Gets or sets view box left of the icon.</summary>
        public double ViewBoxLeft
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft, value); }
        }
        
        /// <summary>Gets or sets view box top of the icon.</summary>
        public double ViewBoxTop
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop, value); }
        }
        
        /// <summary>Gets or sets view box width of the icon.</summary>
        public double ViewBoxWidth
        {
            // Unboxed directly, so an unset view box value throws instead of defaulting to zero.
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth, value); }
        }
        
        /// <summary>Gets or sets view box height of the icon.</summary>
        public double ViewBoxHeight
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight, value); }
        }
        
        /// <summary>Gets or sets width of the icon as depicted by the mapping mode.</summary>
        public double IconWidth
        {
            // Icon size is separate from the view box, so the view box region is drawn at this
            // width and height.
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.IconWidth); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.IconWidth, value); }
        }

        /// <summary>Gets or sets height of the icon as depicted by the mapping mode.</summary>
        public double IconHeight
        {
            get { return (double)GetBuiltInValue(NativeUIBuiltInProperties.IconHeight); }
            set { SetBuiltInValue(NativeUIBuiltInProperties.IconHeight, value); }
        }
    }
}
