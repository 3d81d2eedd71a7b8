using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Exports the WebPositionStrategyDescription in order to utilize it for client side scripting.
    /// </summary>
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebPositionStrategyDescription : Description
    {
        /// <summary>
        /// May stay null. Assigning it marks only "Settings"; later changes made on that instance
        /// are marked by that instance.
        /// </summary>
        private WebPositionSettingsDescription _settings;

        /// <summary>
        /// Specifies the client side class name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Matches the registration name in WebPositionStrategyDescriptionMetadata.
                return "WebPositionStrategy";
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="WebPositionStrategyDescription"/> class.
        /// </summary>
        public WebPositionStrategyDescription() : base() { }
        /// <summary>
        /// Gets or sets the Settings
        /// </summary>
        [ClientName("settings")]
        public WebPositionSettingsDescription Settings
        {
            get { return _settings; }
            set 
            { 
                _settings = value; 
                MarkDirty("Settings");
            }
        }
    }
}
