/*
 * Describes a "ShapeFilterRecordEventArgs": a record plus a ShouldInclude flag. Setters store the
 * value and call MarkDirty with the property name, which matches the metadata keys.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class ShapeFilterRecordEventArgsDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "ShapeFilterRecordEventArgs"; } }

        #endregion
        /// <summary>
        /// A nested description that stays null until assigned; the setter accepts null.
        /// </summary>
        ShapefileRecordDescription _record;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        bool _shouldInclude;
        #region Instance properties

        [ClientName("record")]
        public ShapefileRecordDescription Record
        {
            get
            {
                return _record;
            }

            set
            {
                _record = value;
                MarkDirty("Record");
            }
        }

        [ClientName("shouldInclude")]
        public bool ShouldInclude
        {
            get
            {
                return _shouldInclude;
            }

            set
            {
                _shouldInclude = value;
                MarkDirty("ShouldInclude");
            }
        }

        #endregion
    }
}
