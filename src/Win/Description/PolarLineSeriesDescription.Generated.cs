using System;
using System.Collections.Generic;
using Infragistics;



namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PolarLineSeriesDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarLineSeriesDescription : Infragistics.Win.Description.PolarLineSeriesBaseDescription
    {
        #region Members

        string _unknownValuePlotting;


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PolarLineSeries"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PolarLineSeriesDescription class
		/// </summary>
		public PolarLineSeriesDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets a value that specifies how line breaks are plotted.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get
            {
                return _unknownValuePlotting;
            }
            set
            {
                _unknownValuePlotting = value;
                MarkDirty("UnknownValuePlotting");
            }
        }
        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PolarLineSeriesDescription.
    /// </summary>
    public class PolarLineSeriesDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// This follows the same once-per-process build and per-context seen check as the other
        /// metadata classes. Here nothing further depends on it.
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
        /// The base line-series metadata comes first, so this class adds only UnknownValuePlotting.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.PolarLineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            // The stored string is expected to be one of these semicolon-separated names.
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarLineSeriesDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            // The metadata is ensured before the factory and the type are registered. After that
            // the context can both create and describe "PolarLineSeries".
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PolarLineSeries", () => { return new PolarLineSeriesDescription(); });
            context.Register("PolarLineSeries", _metadata);
        }

        #endregion //Methods
    }

    /// <summary>
    /// A class exposing register method that registers PolarLineSeriesDescription metadata.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PolarLineSeriesDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarLineSeriesDescription into the specified context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // This module exists only to forward to the metadata class.
            PolarLineSeriesDescriptionMetadata.Register(context);
        }

        #endregion //Methods
    }
}
