namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;

    /// <summary>
    /// Represents a description of <see cref="WebColumnComponentEventArgs"/>, exported for JavaScript compatibility.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class WebColumnComponentEventArgsDescription : Description
    {
        /// <summary>
        /// Read by name at run time; marks these event arguments to pass by value under the alias
        /// below.
        /// </summary>
        [DontObfuscate()]
        private static Boolean __marshalByValue = true;
        [DontObfuscate()]
        private static String __marshalByValueAlias = "ColumnComponentEventArgs";

        /// <summary>
        /// Gets a string that describes the type of the description.
        /// </summary>
        public virtual String Type => "WebColumnComponentEventArgs";

        /// <summary>
        /// Initializes a new instance of <see cref="WebColumnComponentEventArgsDescription"/>.
        /// </summary>
        public WebColumnComponentEventArgsDescription()
        {
        }

        /// <summary>
        /// the Detail property.
        /// </summary>
        private WebColumnDescription _detail;

        /// <summary>
        /// Gets or sets the value of Detail.
        /// </summary>
        [ClientName("detail")]
        public WebColumnDescription Detail { get { return this._detail; } set { this._detail = value; this.MarkDirty("Detail"); } }
    }
}
