namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;

    /// <summary>
    /// Represents a description of <see cref="WebCircularProgress"/>, exported for JavaScript compatibility.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class WebCircularProgressDescription : WebProgressBaseDescription
    {
        /// <summary>
        /// Gets a string that describes the type of the description.
        /// </summary>
        public override String Type => "WebCircularProgress";

        /// <summary>
        /// Initializes a new instance of <see cref="WebCircularProgressDescription"/>.
        /// </summary>
        public WebCircularProgressDescription()
        {
        }
    }
}
