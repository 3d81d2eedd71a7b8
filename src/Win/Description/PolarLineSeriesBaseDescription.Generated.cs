using System;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Win.Description {
    /// <summary>
    /// A class describing Infragistics.Win.Description.PolarLineSeriesBaseDescription
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public abstract class PolarLineSeriesBaseDescription : Infragistics.Win.Description.PolarBaseDescription
    {
        #region Members


        #endregion //Members

        #region Type

        /// <summary>
        /// Returns the type of component described by this description object.
        /// </summary>
        public override string Type { get { return "PolarLineSeriesBase"; } }

        #endregion Type

        #region Constructors

		/// <summary>
        /// Creates a new instance of the Infragistics.Win.Description.PolarLineSeriesBaseDescription class
		/// </summary>
		public PolarLineSeriesBaseDescription() : base()
		{

        }

        #endregion Constructors

        #region Public Properties

        #endregion //Public Properties


    }

    /// <summary>
    /// A class exposing metadata used to describe Infragistics.Win.Description.PolarLineSeriesBaseDescription.
    /// </summary>
    public class PolarLineSeriesBaseDescriptionMetadata
    {
        #region Members

        private static Dictionary<string, string> _metadata;
        #endregion //Members

        #region Methods

        /// <summary>
        /// The dictionary is built on first use and then reused by every context. A context that
        /// has already seen it returns early.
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
        /// This adds no keys of its own. It passes on exactly the PolarBase metadata, so both type
        /// names carry the same property set.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.PolarBaseDescriptionMetadata.FillMetadata(metadata);

        }

        /// <summary>
        /// Registers the type information for Infragistics.Win.Description.PolarLineSeriesBaseDescription into the speicified context.
        /// </summary>
        public static new void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("PolarLineSeriesBase", _metadata);
        }

        #endregion //Methods
    }
}
