namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;

    /// <summary>
    /// Represents a description of <see cref="WebColumnExportingEventArgs"/>, exported for JavaScript compatibility.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnExportingEventArgsDescription : Description
    {
        /// <summary>
        /// Read by name at run time; these arguments pass by value under the alias below.
        /// </summary>
        [DontObfuscate()]
        private static Boolean __marshalByValue = true;
        [DontObfuscate()]
        private static String __marshalByValueAlias = "ColumnExportingEventArgs";

        /// <summary>
        /// Gets a string that describes the type of the description.
        /// </summary>
        public virtual String Type => "WebColumnExportingEventArgs";

        /// <summary>
        /// Initializes a new instance of <see cref="WebColumnExportingEventArgsDescription"/>.
        /// </summary>
        public WebColumnExportingEventArgsDescription()
        {
        }

        /// <summary>
        /// the Detail property.
        /// </summary>
        private WebColumnExportingEventArgsDetailDescription _detail;

        /// <summary>
        /// Gets or sets the value of Detail.
        /// </summary>
        [ClientName("detail")]
        public WebColumnExportingEventArgsDetailDescription Detail { get { return this._detail; } set { this._detail = value; this.MarkDirty("Detail"); } }
    }
}
