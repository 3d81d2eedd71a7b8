using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ChaikinOscillatorIndicatorDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ChaikinOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Both periods default to 0 until they are set. No range is checked here.
        /// </summary>
        private int _shortPeriod;
        private int _longPeriod;

        /// <summary>
        /// Overrides the base indicator's type name, so this instance serializes as
        /// ChaikinOscillatorIndicator.
        /// </summary>
        override public string Type {
            get {
                return "ChaikinOscillatorIndicator";
            }
        }

        public ChaikinOscillatorIndicatorDescription()
        { }

        [ClientName("shortPeriod")]
        public int ShortPeriod {
            get { return _shortPeriod; }
            set {
            _shortPeriod = value;
            // The dirty key is the C# property name, which matches the metadata key rather than
            // the client name "shortPeriod".
            MarkDirty("ShortPeriod");
            }
        }

        [ClientName("longPeriod")]
        public int LongPeriod {
            get { return _longPeriod; }
            set {
            _longPeriod = value;
            MarkDirty("LongPeriod");
            }
        }
    }

    #region ChaikinOscillatorIndicatorDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ChaikinOscillatorIndicator.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ChaikinOscillatorIndicatorDescriptionMetadata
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
            // Base indicator entries are copied first, so a key added below with the same name
            // would overwrite the inherited one.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ChaikinOscillatorIndicator", ()=>{ return new ChaikinOscillatorIndicatorDescription(); });
            context.Register("ChaikinOscillatorIndicator", _metadata);
        }
    }
    #endregion //ChaikinOscillatorIndicatorDescriptionMetadata
}
