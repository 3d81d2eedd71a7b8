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
    public class SectionHeaderDescription : DefinitionBaseDescription
    {
		
        private string _selectedBackground;private string _actualSelectedBackground;private int _paddingLeft;private int _paddingTop;private int _paddingRight;private int _paddingBottom;private bool _isCollapsable;private string _summaryDisplayMode;

        #region Overrides

        #region Type
        public override string Type
        {
            get { return "SectionHeader"; }
        }
        #endregion // Type

        #endregion // Overrides



        #region Constructor

        public SectionHeaderDescription()
            : base()
        {

        }

        #endregion Constructor



		#region Properties
		#region Public
		
		#region SelectedBackground
		[ClientName("selectedBackground")]
		public string SelectedBackground
		{
			get
			{
				return this._selectedBackground;
			}
			set
			{
				this._selectedBackground = value;
				this.MarkDirty("SelectedBackground");
			}
		}
		#endregion // SelectedBackground

		#region ActualSelectedBackground
		[ClientName("actualSelectedBackground")]
		public string ActualSelectedBackground
		{
			get
			{
				return this._actualSelectedBackground;
			}
			set
			{
				this._actualSelectedBackground = value;
				this.MarkDirty("ActualSelectedBackground");
			}
		}
		#endregion // ActualSelectedBackground

		#region PaddingLeft
		[ClientName("paddingLeft")]
		public int PaddingLeft
		{
			get
			{
				return this._paddingLeft;
			}
			set
			{
				this._paddingLeft = value;
				this.MarkDirty("PaddingLeft");
			}
		}
		#endregion // PaddingLeft

		#region PaddingTop
		[ClientName("paddingTop")]
		public int PaddingTop
		{
			get
			{
				return this._paddingTop;
			}
			set
			{
				this._paddingTop = value;
				this.MarkDirty("PaddingTop");
			}
		}
		#endregion // PaddingTop

		#region PaddingRight
		[ClientName("paddingRight")]
		public int PaddingRight
		{
			get
			{
				return this._paddingRight;
			}
			set
			{
				this._paddingRight = value;
				this.MarkDirty("PaddingRight");
			}
		}
		#endregion // PaddingRight

		#region PaddingBottom
		[ClientName("paddingBottom")]
		public int PaddingBottom
		{
			get
			{
				return this._paddingBottom;
			}
			set
			{
				this._paddingBottom = value;
				this.MarkDirty("PaddingBottom");
			}
		}
		#endregion // PaddingBottom

		#region IsCollapsable
		[ClientName("isCollapsable")]
		public bool IsCollapsable
		{
			get
			{
				return this._isCollapsable;
			}
			set
			{
				this._isCollapsable = value;
				this.MarkDirty("IsCollapsable");
			}
		}
		#endregion // IsCollapsable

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
    }

    public class SectionHeaderDescriptionMetadata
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
            DefinitionBaseDescriptionMetadata.FillMetadata(metadata);

			metadata["SelectedBackground"] = "Brush";
			metadata["ActualSelectedBackground"] = "Brush";
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";
			metadata["IsCollapsable"] = "Boolean";
			metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
			metadata["SummaryDisplayMode@names"] = "List;Cells;RowTop;RowBottom;None";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionHeader", () => new SectionHeaderDescription());
            context.Register("SectionHeader", _metadata);
        }
    }

    [DontObfuscate]
    public class SectionHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SectionHeaderDescriptionMetadata.Register(context);
        }
    }
}
