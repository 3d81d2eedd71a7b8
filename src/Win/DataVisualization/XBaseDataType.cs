using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Data type of a field in the .dbf table of a shapefile. The values equal those of the internal
    /// map enum, because the wrappers cast between the two.
    /// </summary>
    [DontObfuscate]
    public enum XBaseDataType
    {
        /// <summary>
        /// Character text (C).
        /// </summary>
        Character,

        /// <summary>
        /// A number stored as text (N).
        /// </summary>
        Number,

        /// <summary>
        /// A logical value (L).
        /// </summary>
        Logical,

        /// <summary>
        /// A date stored as YYYYMMDD text (D).
        /// </summary>
        Date,

        /// <summary>
        /// A memo block reference (M).
        /// </summary>
        Memo,

        /// <summary>
        /// A floating point number stored as text (F).
        /// </summary>
        FloatingPoint,

        /// <summary>
        /// A binary block reference (B).
        /// </summary>
        Binary,

        /// <summary>
        /// A general OLE object (G).
        /// </summary>
        General,

        /// <summary>
        /// A picture (P).
        /// </summary>
        Picture,

        /// <summary>
        /// A currency value (Y).
        /// </summary>
        Currency,

        /// <summary>
        /// A date and time value (T).
        /// </summary>
        DateTime,

        /// <summary>
        /// A 32-bit integer (I).
        /// </summary>
        Integer,

        /// <summary>
        /// A variable-length field (V).
        /// </summary>
        VariField,

        /// <summary>
        /// A variant value (X).
        /// </summary>
        Variant,

        /// <summary>
        /// A timestamp (@).
        /// </summary>
        Timestamp,

        /// <summary>
        /// A double-precision number (O).
        /// </summary>
        Double,

        /// <summary>
        /// An auto-incrementing integer (+).
        /// </summary>
        AutoIncrement
    }
}
