using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ColorScaleDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public abstract class ColorScaleDescription : Description
    {
        /// <summary>
        /// The backing field name differs from the property name. MarkDirty uses
        /// "PropertyUpdatedRef".
        /// </summary>
        private string _propertyUpdated;

        virtual public string Type {
            get {
                return "ColorScale";
            }
        }

        public ColorScaleDescription()
        { }

        /// <summary>
        /// An event reference, not a data value. The metadata maps it to the client event
        /// "propertyUpdated".
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef {
            get { return _propertyUpdated; }
            set {
            _propertyUpdated = value;
            MarkDirty("PropertyUpdatedRef");
            }
        }
    }

    #region ColorScaleDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ColorScale.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ColorScaleDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

            // The event-args type for propertyUpdated is registered, so handlers can receive a
            // described argument.
            PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // No constructor is registered because the class is abstract, so concrete subclasses
            // supply their own factories.
            context.Register("ColorScale", _metadata);
        }
    }
    #endregion //ColorScaleDescriptionMetadata
}
