using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ColumnFilterConditionDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public abstract class ColumnFilterConditionDescription : Description
    {
        /// <summary>
        /// Abstract base for filter conditions. Subclasses override Type with their own names.
        /// </summary>
        virtual public string Type {
            get {
                return "ColumnFilterCondition";
            }
        }

        public ColumnFilterConditionDescription()
        { }
    }

    #region ColumnFilterConditionDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ColumnFilterCondition.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ColumnFilterConditionDescriptionMetadata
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
        }

        /// <summary>
        /// Empty on purpose. Subclasses call this first, so anything added here applies to every
        /// filter condition.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registers metadata only. No factory is registered, because the class is abstract.
            context.Register("ColumnFilterCondition", _metadata);
        }
    }
    #endregion //ColumnFilterConditionDescriptionMetadata
}
