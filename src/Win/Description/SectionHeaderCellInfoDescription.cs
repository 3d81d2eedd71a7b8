using System;
using System.Collections.Generic;
#if !SILVERLIGHT
using System.ComponentModel;
#endif

#if SILVERLIGHT
using Infragistics.Controls.Charts;
#else
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
#endif

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class SectionHeaderCellInfoDescription : CellInfoDescription
    {
		
        private string _resolvedText;private string _resolvedSummaryText;private string _summaryDisplayMode;

        #region Overrides

        #region Type
        public override string Type
        {
            get { return "SectionHeaderCellInfo"; }
        }
        #endregion // Type

        #endregion // Overrides



        #region Constructor

        public SectionHeaderCellInfoDescription()
            : base()
        {

        }

        #endregion Constructor



		#region Properties
		#region Public
		
		#region ResolvedText
		[ClientName("resolvedText")]
		public string ResolvedText
		{
			get
			{
				return this._resolvedText;
			}
			set
			{
				this._resolvedText = value;
				this.MarkDirty("ResolvedText");
			}
		}
		#endregion // ResolvedText

		#region ResolvedSummaryText
		[ClientName("resolvedSummaryText")]
		public string ResolvedSummaryText
		{
			get
			{
				return this._resolvedSummaryText;
			}
			set
			{
				this._resolvedSummaryText = value;
				this.MarkDirty("ResolvedSummaryText");
			}
		}
		#endregion // ResolvedSummaryText

		#region SummaryDisplayMode
		[ClientName("summaryDisplayMode")]
		public string SummaryDisplayMode
		{
			get
			{
				return this._summaryDisplayMode;
			}
			set
			{
				this._summaryDisplayMode = value;
				this.MarkDirty("SummaryDisplayMode");
			}
		}
		#endregion // SummaryDisplayMode
		#endregion // Public
		


		#endregion Properties

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "SectionHeaderCellModel";
    }

    public class SectionHeaderCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            CellInfoDescriptionMetadata.FillMetadata(metadata);

			metadata["ResolvedText"] = "String";
			metadata["ResolvedSummaryText"] = "String";
			metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
			metadata["SummaryDisplayMode@names"] = "List;Cells;RowTop;RowBottom;None";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionHeaderCellInfo", () => new SectionHeaderCellInfoDescription());
            context.Register("SectionHeaderCellInfo", _metadata);
        }
    }
}
