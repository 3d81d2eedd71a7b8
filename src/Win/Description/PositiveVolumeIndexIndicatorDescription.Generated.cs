using System;
using System.Collections.Generic;
using Infragistics;



namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PositiveVolumeIndexIndicatorDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PositiveVolumeIndexIndicatorDescription : Infragistics.Win.Description.StrategyBasedIndicatorDescription
    {
        #region Members


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PositiveVolumeIndexIndicator"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PositiveVolumeIndexIndicatorDescription class
		/// </summary>
		public PositiveVolumeIndexIndicatorDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PositiveVolumeIndexIndicatorDescription.
    /// </summary>
    public class PositiveVolumeIndexIndicatorDescriptionMetadata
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
        /// This indicator adds no properties, so its metadata is exactly the strategy-based
        /// indicator's.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PositiveVolumeIndexIndicatorDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            // The factory creates an empty description. Its properties are then set through the
            // usual setters, each of which marks itself dirty.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PositiveVolumeIndexIndicator", () => { return new PositiveVolumeIndexIndicatorDescription(); });
            context.Register("PositiveVolumeIndexIndicator", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PositiveVolumeIndexIndicatorDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PositiveVolumeIndexIndicatorDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PositiveVolumeIndexIndicatorDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module forwards to the metadata class.
            PositiveVolumeIndexIndicatorDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
