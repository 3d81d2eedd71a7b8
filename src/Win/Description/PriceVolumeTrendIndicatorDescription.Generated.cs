using System;
using System.Collections.Generic;
using Infragistics;



namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PriceVolumeTrendIndicatorDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PriceVolumeTrendIndicatorDescription : Infragistics.Win.Description.StrategyBasedIndicatorDescription
    {
        #region Members


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PriceVolumeTrendIndicator"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PriceVolumeTrendIndicatorDescription class
		/// </summary>
		public PriceVolumeTrendIndicatorDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PriceVolumeTrendIndicatorDescription.
    /// </summary>
    public class PriceVolumeTrendIndicatorDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// The dictionary is built once per process and marked seen per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// This indicator adds no properties of its own beyond the strategy-based base.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PriceVolumeTrendIndicatorDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            // The factory name matches Type.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PriceVolumeTrendIndicator", () => { return new PriceVolumeTrendIndicatorDescription(); });
            context.Register("PriceVolumeTrendIndicator", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PriceVolumeTrendIndicatorDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PriceVolumeTrendIndicatorDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PriceVolumeTrendIndicatorDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module forwards to the metadata class.
            PriceVolumeTrendIndicatorDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
