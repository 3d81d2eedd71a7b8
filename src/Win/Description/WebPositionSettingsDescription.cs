using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the PositionSettingsDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebPositionSettingsDescription : Description
    {
        /// <summary>
        /// Each field backs one property below and stays null until that property is set. Only the
        /// setters call MarkDirty, so a property that was never touched is never marked.
        /// </summary>
        private object _target;
        private string _horizontalDirection;
        private string _verticalDirection;
        private string _horizontalStartPoint;
        private string _verticalStartPoint;
        private WebSizeDescription _minSize;

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must match the name passed to RegisterDescriptionConstructor and Register in
                // WebPositionSettingsDescriptionMetadata. The "ExportedType:WebPositionSettings"
                // entry in WebPositionStrategy's metadata uses the same name.
                return "WebPositionSettings";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebPositionSettingsDescription"/> class.
        /// </summary>
        public WebPositionSettingsDescription() : base() { }
        /// <summary>
        /// Gets or sets the Target
        /// </summary>
        [ClientName("target")]
        public object Target
        {
            get { return _target; }
            set 
            { 
                _target = value; 
                // The string is the C# property name, which is also the metadata key, so a rename
                // must change both. Assigning the same value again still marks it.
                MarkDirty("Target");
            }
        }
        /// <summary>
        /// Gets or sets the HorizontalDirection
        /// </summary>
        [ClientName("horizontalDirection")]
        public string HorizontalDirection
        {
            get { return _horizontalDirection; }
            set 
            { 
                // Any string is accepted here. The metadata lists Left, Center and Right as the
                // values.
                _horizontalDirection = value; 
                MarkDirty("HorizontalDirection");
            }
        }
        /// <summary>
        /// Gets or sets the VerticalDirection
        /// </summary>
        [ClientName("verticalDirection")]
        public string VerticalDirection
        {
            get { return _verticalDirection; }
            set 
            { 
                _verticalDirection = value; 
                MarkDirty("VerticalDirection");
            }
        }
        /// <summary>
        /// Gets or sets the HorizontalStartPoint
        /// </summary>
        [ClientName("horizontalStartPoint")]
        public string HorizontalStartPoint
        {
            get { return _horizontalStartPoint; }
            set 
            { 
                _horizontalStartPoint = value; 
                MarkDirty("HorizontalStartPoint");
            }
        }
        /// <summary>
        /// Gets or sets the VerticalStartPoint
        /// </summary>
        [ClientName("verticalStartPoint")]
        public string VerticalStartPoint
        {
            get { return _verticalStartPoint; }
            set 
            { 
                _verticalStartPoint = value; 
                MarkDirty("VerticalStartPoint");
            }
        }
        /// <summary>
        /// Gets or sets the MinSize
        /// </summary>
        [ClientName("minSize")]
        public WebSizeDescription MinSize
        {
            get { return _minSize; }
            set 
            { 
                _minSize = value; 
                MarkDirty("MinSize");
            }
        }
    }
}
