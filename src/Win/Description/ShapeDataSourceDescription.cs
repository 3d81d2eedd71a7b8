/*
 * Describes a shape data source: a world rectangle, a computed world rectangle, a deferral flag,
 * two source strings and three event references. Each setter stores its value and calls MarkDirty
 * with the property name, which is the key ShapeDataSourceDescriptionMetadata uses. The three
 * event reference properties carry NativeProperty and have client names ending in "Ref", while
 * their backing fields drop that suffix.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class ShapeDataSourceDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "ShapeDataSource"; } }

        #endregion
        /// <summary>
        /// Held as RectDescription references, so both start null until assigned.
        /// </summary>
        RectDescription _worldRect;
        /// <summary>
        /// Nothing in this class computes this value from WorldRect; it is set like any other
        /// property.
        /// </summary>
        RectDescription _computedWorldRect;
        bool _deferImportCompleted;
        string _shapefileSource;
        string _databaseSource;
        /// <summary>
        /// These back ImportPendingRef, ImportCompletedRef and FilterRef. The shorter field names
        /// do not change the MarkDirty key, which is always the full property name.
        /// </summary>
        string _importPending;
        string _importCompleted;
        string _filter;
        #region Instance properties

        [ClientName("worldRect")]
        public RectDescription WorldRect
        {
            get
            {
                return _worldRect;
            }

            set
            {
                _worldRect = value;
                MarkDirty("WorldRect");
            }
        }

        [ClientName("computedWorldRect")]
        public RectDescription ComputedWorldRect
        {
            get
            {
                return _computedWorldRect;
            }

            set
            {
                _computedWorldRect = value;
                MarkDirty("ComputedWorldRect");
            }
        }

        [ClientName("deferImportCompleted")]
        public bool DeferImportCompleted
        {
            get
            {
                return _deferImportCompleted;
            }

            set
            {
                _deferImportCompleted = value;
                MarkDirty("DeferImportCompleted");
            }
        }

        [ClientName("shapefileSource")]
        public string ShapefileSource
        {
            get
            {
                return _shapefileSource;
            }

            set
            {
                _shapefileSource = value;
                MarkDirty("ShapefileSource");
            }
        }

        [ClientName("databaseSource")]
        public string DatabaseSource
        {
            get
            {
                return _databaseSource;
            }

            set
            {
                _databaseSource = value;
                MarkDirty("DatabaseSource");
            }
        }

        /// <summary>
        /// Its metadata tag is an EventRef tag, unlike the plain type tags of the other properties
        /// here.
        /// </summary>
        [NativeProperty]
        [ClientName("importPendingRef")]
        public string ImportPendingRef
        {
            get
            {
                return _importPending;
            }

            set
            {
                _importPending = value;
                // Pass the property name, not the field name, so the key matches
                // "ImportPendingRef" in the metadata map.
                MarkDirty("ImportPendingRef");
            }
        }

        [NativeProperty]
        [ClientName("importCompletedRef")]
        public string ImportCompletedRef
        {
            get
            {
                return _importCompleted;
            }

            set
            {
                _importCompleted = value;
                MarkDirty("ImportCompletedRef");
            }
        }

        [NativeProperty]
        [ClientName("filterRef")]
        public string FilterRef
        {
            get
            {
                return _filter;
            }

            set
            {
                _filter = value;
                MarkDirty("FilterRef");
            }
        }

        #endregion
    }
}
