/*
 * Describes a category tool tip annotation layer as plain data, adding a target axis reference
 * string and an interpolation flag to AnnotationLayerDescription. Each setter stores the value and
 * then passes the C# property name to MarkDirty, while ClientName carries the camel-cased name.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics;

namespace Infragistics.Win.Description
{
    #region CategoryToolTipLayerDescription
    [DontHide, DontObfuscate]
    public class CategoryToolTipLayerDescription : AnnotationLayerDescription
    {
        public CategoryToolTipLayerDescription() { }

        #region Public Properties

        #region TargetAxisRef

        /// <summary>
        /// Holds a reference string, not an axis object; the metadata lists it as a DataRef of
        /// object type.
        /// </summary>
        private string _targetAxisRef = default;

        [ClientName( "targetAxisRef" )]
        public string TargetAxisRef
        {
            get
            {
                return this._targetAxisRef;
            }
            set
            {
                this._targetAxisRef = value;
                MarkDirty( "TargetAxisRef" );
            }
        }

        #endregion // TargetAxisRef

        #region UseInterpolation

        /// <summary>
        /// Defaults to false, so an unset flag and an explicit false read the same through the
        /// getter.
        /// </summary>
        private bool _useInterpolation = default;

        [ClientName( "useInterpolation" )]
        public bool UseInterpolation
        {
            get
            {
                return this._useInterpolation;
            }
            set
            {
                this._useInterpolation = value;
                MarkDirty( "UseInterpolation" );
            }
        }

        #endregion // UseInterpolation

        #endregion // Public Properties

        #region Type

        #region CategoryToolTipLayerDescription Members

        /// <summary>
        /// Must stay equal to the name CategoryToolTipLayerDescriptionMetadata uses for its
        /// constructor and metadata registration.
        /// </summary>
        public override string Type { get { return "CategoryToolTipLayer"; } }

        #endregion

        #endregion // Type
    }
    #endregion // CategoryToolTipLayerDescription
}
