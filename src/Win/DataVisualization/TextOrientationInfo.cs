using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Contains information about the orientation of text.
    /// </summary>
    [TypeConverter(typeof(TextOrientationInfo.TextOrientationInfoTypeConverter))]
    [ImmutableObject(true)]
    [Serializable]
    internal sealed class TextOrientationInfo
    {
        /// <summary>
        /// Stored as given, from -360 to 360, so -90 and 270 stay distinct values even though they
        /// describe the same rotation.
        /// </summary>
        private readonly int degrees;

        private readonly TextFlowDirection flowDirection;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TextOrientationInfo"/>.
        /// </summary>
        /// <param name="degrees">The angle measured in degrees.</param>
        /// <param name="flowDirection">The direction the text flows.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="degrees"/> is out of range [<b>-360,360</b>].</exception>
        /// <exception cref="NotSupportedException"><paramref name="flowDirection"/> is <see cref="TextFlowDirection.Vertical"/> and <paramref name="degrees"/> is non-zero.</exception>
        /// <exception cref="InvalidEnumArgumentException"><paramref name="flowDirection"/> is not a valid <see cref="TextFlowDirection"/>.</exception>
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            // The enum is checked first, so an undefined flow direction is reported as an invalid
            // enum even when the angle is also bad.
            if (!Enum.IsDefined(typeof(TextFlowDirection), flowDirection))
                throw new InvalidEnumArgumentException("flowDirection", (int)flowDirection, typeof(TextFlowDirection));

            // only horizontally oriented text can be rotated
            if (TextFlowDirection.Vertical == flowDirection && 0 != degrees)
                throw new NotSupportedException(SR.GetString("LE_NotSupportedException_TextOrientationInfo_RotateVerticalText"));

            // Both ends are inclusive, so -360 and 360 are accepted; DegreesNormalized maps both
            // to 0.
            if (degrees < -360 || 360 < degrees)
                throw new ArgumentOutOfRangeException("degrees", degrees, SR.GetString("LE_ArgumentOutOfRangeException_TextOrientationInfo_AngleRange"));

            this.degrees = degrees;
            this.flowDirection = flowDirection;
        }
        #endregion //Constructor

        #region Base class overrides

        #region Equals

        /// <summary>
        /// Determines if the specified object is equivalent to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="TextOrientationInfo"/> instance to compare with the current instance.</param>
        /// <returns><b>true</b> if the objects are equivalent; otherwise, <b>false</b>.</returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false rather than an exception.
            TextOrientationInfo toi = obj as TextOrientationInfo;
            if (null == toi)
                return false;

            if (this.degrees != toi.degrees)
                return false;

            if (this.flowDirection != toi.flowDirection)
                return false;

            return true;
        }
        #endregion //Equals

        #region GetHashCode

        /// <summary>
        /// Returns a hash code for this object.
        /// </summary>
        /// <returns>A hash code for use in hashing algorithms and data structures like a hashtable.</returns>
        public override int GetHashCode()
        {
            // Only the raw angle and one flag bit are hashed, so this agrees with Equals: equal
            // instances carry equal degrees and direction. The bit can collide with an angle's own
            // bits (for example -90 already has bit 15 set), which is allowed for a hash.
            int hash = (int)this.degrees;
            if (this.flowDirection == TextFlowDirection.Vertical)
                unchecked { hash |= (1 << 15); }

            return hash;
        }
        #endregion //GetHashCode

        #region ToString

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string describing the properties of this instance.</returns>
        public override string ToString()
        {
            if (this.FlowDirection == TextFlowDirection.Vertical)
                return SR.GetString("TextOrientationDescription_Vertical");

            // The horizontal format string receives the raw angle, so -90 displays as -90 and not
            // as 270.
            return string.Format(SR.GetString("TextOrientationDescription_Horizontal"), this.degrees);
        }
        #endregion //ToString

        #endregion //Base class overrides

        #region Methods

        /// <summary>
        /// Folds any angle into 0 to 359. C# % keeps the sign of the dividend, hence the +360 step:
        /// -90 % 360 = -90, then -90 + 360 = 270; 360 % 360 = 0; -360 % 360 = 0.
        /// </summary>
        private static int NormalizeDegrees(int degrees)
        {
            degrees %= 360;

            if (0 <= degrees)
                return degrees;

            return degrees + 360;
        }

        #endregion //Methods

        #region Properties

        #region Degrees

        /// <summary>
        /// Returns the angle of the rotation expressed in degrees.
        /// </summary>
        /// <value>The value between <b>-360</b> and <b>360</b></value>
        public int Degrees
        {
            get { return this.degrees; }
        }
        #endregion //Degrees

        #region FlowDirection

        /// <summary>
        /// Returns the flow direction of the text.
        /// </summary>
        public TextFlowDirection FlowDirection
        {
            get { return this.flowDirection; }
        }
        #endregion //FlowDirection

        /// <summary>
        /// Internal callers that need one canonical angle should use this, while Degrees keeps the
        /// designer-facing value.
        /// </summary>
        internal int DegreesNormalized
        {
            get { return NormalizeDegrees(this.degrees); }
        }

        #endregion //Properties

        #region Static fields and properties

        #region Shared fields
        /// <summary>
        /// These are built during type initialization and pass through the constructor's checks, so
        /// every shared instance satisfies the same rules as one made by hand.
        /// </summary>
        private static readonly TextOrientationInfo horizontal = new TextOrientationInfo(0, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontal45Degrees = new TextOrientationInfo(45, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontal90Degrees = new TextOrientationInfo(90, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontalNegative45Degrees = new TextOrientationInfo(-45, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo horizontalNegative90Degrees = new TextOrientationInfo(-90, TextFlowDirection.Horizontal);
        private static readonly TextOrientationInfo vertical = new TextOrientationInfo(0, TextFlowDirection.Vertical);
        #endregion //Shared fields

        #region Horizontal

        /// <summary>
        /// Returns an instance representing text oriented normally.
        /// </summary>
        public static TextOrientationInfo Horizontal { get { return horizontal; } }
        #endregion //Horizontal

        #region Horizontal45Degrees

        /// <summary>
        /// Returns an instance representing text angled <b>45</b> degrees clockwise.
        /// </summary>
        public static TextOrientationInfo Horizontal45Degrees { get { return horizontal45Degrees; } }
        #endregion // Horizontal45Degrees

        #region Horizontal90Degrees

        /// <summary>
        /// Returns an instance representing text angled <b>90</b> degrees clockwise.
        /// </summary>
        public static TextOrientationInfo Horizontal90Degrees { get { return horizontal90Degrees; } }
        #endregion // Horizontal90Degrees

        #region HorizontalNegative45Degrees

        /// <summary>
        /// Returns an instance representing text angled <b>45</b> degrees counter-clockwise.
        /// </summary>
        public static TextOrientationInfo HorizontalNegative45Degrees { get { return horizontalNegative45Degrees; } }
        #endregion //HorizontalNegative45Degrees

        #region HorizontalNegative90Degrees

        /// <summary>
        /// Returns an instance representing text angled <b>90</b> degrees counter-clockwise.
        /// </summary>
        public static TextOrientationInfo HorizontalNegative90Degrees { get { return horizontalNegative90Degrees; } }
        #endregion //HorizontalNegative90Degrees

        #region Vertical

        /// <summary>
        /// Returns an instance representing text oriented vertically.
        /// </summary>
        public static TextOrientationInfo Vertical { get { return vertical; } }
        #endregion //Vertical

        #endregion //Static fields and properties

        #region TextOrientationInfoTypeConverter class
        /// <summary>
        /// Lets the forms designer write an instance as a call to the (int, TextFlowDirection)
        /// constructor, so saved code rebuilds it with the same angle and direction.
        /// </summary>
        internal sealed class TextOrientationInfoTypeConverter : System.ComponentModel.TypeConverter
        {
            #region CanConvertTo
            /// <summary>
            /// Indicates whether conversion to the specified destination type is supported.
            /// </summary>
            /// <param name="context">Unused</param>
            /// <param name="destinationType">A <see cref="System.Type"/> representing the destination type.</param>
            /// <returns>True if the conversion is supported; otherwise false.</returns>
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                if (destinationType == typeof(InstanceDescriptor))
                {
                    return true;
                }
                return base.CanConvertTo(context, destinationType);
            }
            #endregion //CanConvertTo

            #region ConvertTo
            /// <summary>
            /// Converts a value of some type to the instance of the specified type.
            /// </summary>
            /// <param name="context">Unused.</param>
            /// <param name="culture">Unused.</param>
            /// <param name="value">The value of <see cref="System.Type"/> that is to be converted. </param>
            /// <param name="destinationType">The destination <see cref="System.Type"/>.</param>
            /// <returns>An instance of <see cref="System.Object"/> representing an instance of the specified type that's been converted from specified type.</returns>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == null)
                    throw new ArgumentNullException("destinationType");

                if (destinationType != typeof(InstanceDescriptor))
                    return base.ConvertTo(context, culture, value, destinationType);

                // A value of any other type falls through to the base converter, which normally
                // throws for a conversion it cannot do.
                TextOrientationInfo thisInstance = value as TextOrientationInfo;
                if (null == thisInstance)
                    return base.ConvertTo(context, culture, value, destinationType);

                ConstructorInfo ci = typeof(TextOrientationInfo).GetConstructor(new Type[] { typeof(int), typeof(TextFlowDirection) });

                if (null == ci)
                    return base.ConvertTo(context, culture, value, destinationType);

                // The final true marks the descriptor as complete, so the designer does not emit
                // any property assignments after the constructor call.
                return new InstanceDescriptor(ci, new object[] { thisInstance.degrees, thisInstance.flowDirection }, true);
            }
            #endregion //ConvertTo
        } 
        #endregion //TextOrientationInfoTypeConverter class
    }
}
