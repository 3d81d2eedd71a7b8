namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;

    /// <summary>
    /// Represents a description of <see cref="WebCircularGradient"/>, exported for JavaScript compatibility.
    /// </summary>
    [DontObfuscate()]
    [DontHide()]
    public class WebCircularGradientDescription : Description
    {
        /// <summary>
        /// Gets a string that describes the type of the description.
        /// </summary>
        public virtual String Type => "WebCircularGradient";

        /// <summary>
        /// Initializes a new instance of <see cref="WebCircularGradientDescription"/>.
        /// </summary>
        public WebCircularGradientDescription()
        {
        }

        /// <summary>
        /// the Offset property.
        /// </summary>
        private String _offset;

        /// <summary>
        /// Gets or sets the value of Offset.
        /// </summary>
        [ClientName("offset")]
        public String Offset { get { return this._offset; } set { this._offset = value; this.MarkDirty("Offset"); } }

        /// <summary>
        /// the Color property.
        /// </summary>
        private String _color;

        /// <summary>
        /// Gets or sets the value of Color.
        /// </summary>
        [ClientName("color")]
        public String Color { get { return this._color; } set { this._color = value; this.MarkDirty("Color"); } }

        /// <summary>
        /// the Opacity property.
        /// </summary>
        private Double _opacity;

        /// <summary>
        /// Gets or sets the value of Opacity.
        /// </summary>
        [ClientName("opacity")]
        public Double Opacity { get { return this._opacity; } set { this._opacity = value; this.MarkDirty("Opacity"); } }
    }
}
