/*
 * Describes the pointer event arguments of a domain chart series as two tracked properties, a
 * series description and an item reference string, and registers that shape with a
 * TypeDescriptionContext. Each setter stores its value and then passes the C# property name to
 * MarkDirty. The metadata class builds one static dictionary that maps those property names to
 * type strings. Register first makes sure that dictionary exists and that the Series metadata is
 * registered, then registers a constructor and the dictionary under the same name that Type
 * returns.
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
    public class DomainChartSeriesPointerEventArgsDescription : Description
    {
        #region Members
        /// <summary>
        /// Changed only through the Series setter, so every change reaches MarkDirty; null is
        /// stored as given.
        /// </summary>
        private SeriesDescription _series;
        private string _itemRef;

        #endregion //Members		

        #region JavaScript Client

        /// <summary>
        /// The type of the control.
        /// </summary>
        virtual public string Type
        {
            // Must stay equal to the name passed to RegisterDescriptionConstructor and
            // context.Register below, because both refer to this type by that string.
            get { return "DomainChartSeriesPointerEventArgs"; }
        }

        #endregion //JavaScript Client

        #region Public interface

        /// <summary>
        /// Initializes a new instance of the DomainChartSeriesPointerEventArgsDescription class.
        /// </summary>
        public DomainChartSeriesPointerEventArgsDescription()
        {
        }

        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return this._series; }
            set { this._series = value; this.MarkDirty("Series"); }
        }

        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return this._itemRef; }
            set { this._itemRef = value; this.MarkDirty("ItemRef"); }
        }
		#endregion //Public interface

    }

    /// <summary>
    /// Enables client-side type registration
    /// </summary>
    public class DomainChartSeriesPointerEventArgsDescriptionMetadata 
    {
        static DomainChartSeriesPointerEventArgsDescriptionMetadata()
        {
        }

        #region Constants
		#endregion //Constants

        #region Members
		#endregion //Members

		#region Client Type Registration

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills _metadata on the first call only, and later calls reuse it. If the context already
        /// reports this dictionary, the method returns before MarkSeen and before registering
        /// SeriesDescriptionMetadata, so that nested registration runs only on the path where
        /// HasMetadata was false.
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
			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }

		/// <summary>
		/// Registers type(s) with the description from the current assembly.
		/// </summary>
		/// <param name="context">Type description context</param>
		public static void Register(TypeDescriptionContext context)
		{
            // EnsureMetadata has to run first because it creates _metadata, which context.Register
            // receives two lines below and which would still be null on the very first call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DomainChartSeriesPointerEventArgs", () => new DomainChartSeriesPointerEventArgsDescription());
            context.Register("DomainChartSeriesPointerEventArgs", _metadata);
		}
        		
		#endregion //Client Type Registration
    }
}
