using System;
using System.Collections.Generic;
using Infragistics;



namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PriceChannelOverlayDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PriceChannelOverlayDescription : Infragistics.Win.Description.FinancialOverlayDescription
    {
        #region Members

        /// <summary>
        /// There is no range check, so zero or a negative number is stored as given.
        /// </summary>
        int _period;


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PriceChannelOverlay"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PriceChannelOverlayDescription class
		/// </summary>
		public PriceChannelOverlayDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets count of items.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PriceChannelOverlayDescription.
    /// </summary>
    public class PriceChannelOverlayDescriptionMetadata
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
        /// The financial overlay base keys come first, then Period is added as an int.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.FinancialOverlayDescriptionMetadata.FillMetadata(metadata);
            metadata["Period"] = "Number:int";

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PriceChannelOverlayDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            // Type, the factory and the metadata all use "PriceChannelOverlay".
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PriceChannelOverlay", () => { return new PriceChannelOverlayDescription(); });
            context.Register("PriceChannelOverlay", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PriceChannelOverlayDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PriceChannelOverlayDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PriceChannelOverlayDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module forwards to the metadata class.
            PriceChannelOverlayDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
