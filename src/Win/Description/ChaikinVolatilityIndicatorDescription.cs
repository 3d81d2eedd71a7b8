using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description {
    /// <summary>
    /// This specialization for the type description context takes care of the registration of ChaikinVolatilityIndicatorDescription.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    [DontHide]
    [DontObfuscate]
    public class ChaikinVolatilityIndicatorDescription : StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Defaults to 0 until set. Nothing here validates the period.
        /// </summary>
        private int _period;

        /// <summary>
        /// This name is the registry key, and Register below uses the same literal.
        /// </summary>
        override public string Type {
            get {
                return "ChaikinVolatilityIndicator";
            }
        }

        public ChaikinVolatilityIndicatorDescription()
        { }

        [ClientName("period")]
        public int Period {
            get { return _period; }
            set {
            _period = value;
            MarkDirty("Period");
            }
        }
    }

    #region ChaikinVolatilityIndicatorDescriptionMetadata
    /// <summary>
    /// This specialization for the type description context takes care of the description for the ChaikinVolatilityIndicator.
    /// </summary>
    /// <remarks>
    /// This is a generated class and is not intended for modification.
    /// </remarks>
    public class ChaikinVolatilityIndicatorDescriptionMetadata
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
            // Inherited strategy-indicator keys are filled before Period, so the subclass entry
            // takes precedence on any clash.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ChaikinVolatilityIndicator", ()=>{ return new ChaikinVolatilityIndicatorDescription(); });
            context.Register("ChaikinVolatilityIndicator", _metadata);
        }
    }
    #endregion //ChaikinVolatilityIndicatorDescriptionMetadata
}
