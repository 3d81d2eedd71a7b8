using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ColumnExchangerDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ColumnExchangerDescription : Description
    {
        /// <summary>
        /// Defaults to 0 until set. No bounds check is made against the number of columns.
        /// </summary>
        private int _targetIndex;

        virtual public string Type {
            get {
                return "ColumnExchanger";
            }
        }

        public ColumnExchangerDescription()
        { }

        [ClientName("targetIndex")]
        public int TargetIndex {
            get { return _targetIndex; }
            set {
            _targetIndex = value;
            MarkDirty("TargetIndex");
            }
        }
    }

    #region ColumnExchangerDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ColumnExchanger.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ColumnExchangerDescriptionMetadata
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

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The only entry is TargetIndex. There is no base fill, because this type derives
            // directly from Description.
            metadata["TargetIndex"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // A factory is registered so that ColumnExchanger can be created by name during
            // deserialization.
            context.RegisterDescriptionConstructor("ColumnExchanger", ()=>{ return new ColumnExchangerDescription(); });
            context.Register("ColumnExchanger", _metadata);
        }
    }
    #endregion //ColumnExchangerDescriptionMetadata
}
