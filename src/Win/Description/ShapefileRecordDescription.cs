/*
 * Describes a "ShapefileRecord" with a field-values reference string and a bounding rectangle.
 * Setters store the value and call MarkDirty with the property name, the same key the metadata
 * uses.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class ShapefileRecordDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "ShapefileRecord"; } }

        #endregion
        string _fieldValuesRef;
        /// <summary>
        /// A RectDescription reference that stays null until Bounds is assigned.
        /// </summary>
        RectDescription _bounds;
        #region Instance properties

        [ClientName("fieldValuesRef")]
        public string FieldValuesRef
        {
            get
            {
                return _fieldValuesRef;
            }

            set
            {
                _fieldValuesRef = value;
                MarkDirty("FieldValuesRef");
            }
        }

        [ClientName("bounds")]
        public RectDescription Bounds
        {
            get
            {
                return _bounds;
            }

            set
            {
                _bounds = value;
                MarkDirty("Bounds");
            }
        }

        #endregion
    }
}
