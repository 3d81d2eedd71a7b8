using System;
using System.Collections.Generic;
using Infragistics;



namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PolarScatterSeriesDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarScatterSeriesDescription : Infragistics.Win.Description.PolarBaseDescription
    {
        #region Members


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PolarScatterSeries"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PolarScatterSeriesDescription class
		/// </summary>
		public PolarScatterSeriesDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PolarScatterSeriesDescription.
    /// </summary>
    public class PolarScatterSeriesDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// The dictionary is built once per process. Each context only marks it as seen the first
        /// time.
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
        /// Scatter series add no properties, so their metadata is the same as PolarBase.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.PolarBaseDescriptionMetadata.FillMetadata(metadata);

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarScatterSeriesDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            // The factory is registered under the same name that the Type property returns. The
            // two must stay equal for round trips to work.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PolarScatterSeries", () => { return new PolarScatterSeriesDescription(); });
            context.Register("PolarScatterSeries", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PolarScatterSeriesDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarScatterSeriesDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarScatterSeriesDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module forwards to the metadata class.
            PolarScatterSeriesDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
