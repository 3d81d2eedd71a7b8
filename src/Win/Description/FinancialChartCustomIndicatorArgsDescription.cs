/*
 * Describes the arguments of a financial chart custom indicator as a series description and an
 * integer index, each reported to MarkDirty when it is set. The metadata class builds one static
 * dictionary that maps property names to type strings. Register makes sure that dictionary exists
 * and that the Series metadata is registered, and then registers a constructor and the dictionary
 * under the name that Type returns.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description of the Infragistics.Win
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FinancialChartCustomIndicatorArgsDescription : Description
    {
        #region Members
		private SeriesDescription _series;
		/// <summary>
		/// Starts at 0 on a new instance; nothing here checks it against the series.
		/// </summary>
		private int _index;

        #endregion //Members		

        #region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        virtual public string Type
        {
            // Must match the name used in RegisterDescriptionConstructor and context.Register
            // below.
            get { return "FinancialChartCustomIndicatorArgs"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the FinancialChartCustomIndicatorArgsDescription class.
        /// </summary>
        public FinancialChartCustomIndicatorArgsDescription()
        {
        }

        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return this._series; }
            set { this._series = value; this.MarkDirty("Series"); }
        }

        [ClientName("index")]
        public int Index
        {
            get { return this._index; }
            set { this._index = value; this.MarkDirty("Index"); }
        }
		#endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class FinancialChartCustomIndicatorArgsDescriptionMetadata 
    {
        static FinancialChartCustomIndicatorArgsDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds _metadata once. It returns early when the context already has the dictionary;
        /// otherwise it marks the dictionary seen and then registers SeriesDescriptionMetadata,
        /// which the Series entry refers to.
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
			SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["Series"] = "ExportedType:Series";
			metadata["Index"] = "Number:int";
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            // The order matters, because EnsureMetadata creates the dictionary that
            // context.Register receives.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialChartCustomIndicatorArgs", () => new FinancialChartCustomIndicatorArgsDescription());
            context.Register("FinancialChartCustomIndicatorArgs", _metadata);
		}
        		
		#endregion //Client Type Registration
    }
}
