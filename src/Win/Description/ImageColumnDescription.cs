using System;
using System.Linq;
using Infragistics.Portable.Runtime;
#if WINFORMS
using System.Windows.Forms;
#endif

namespace Infragistics.Win.Description
{
	[DontObfuscateAttribute]
	[DontHideAttribute]
	public class ImageColumnDescription : DataGridColumnDescription
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of <see cref="ImageColumnDescription"/>.
		/// </summary>
		public ImageColumnDescription()
		{
		}
		#endregion // Constructor

		#region Private Variables

		private string _imageStretchOption;
		private string _editorType;
		private string _editorDataSourceRef;
		private BaseDataSourceDescription _editorDataSource;
		private string _editorTextField;
		private string _editorValueField;

		#endregion // Private Variables


		#region Public Properties
				
		/// <summary>
		/// Gets/sets option that determines if the image should be fitted proportionally -- while expanded to fill the area (Cropped) or shrunk to fit into the area (Contained) -- in a cell or if the image should not be stretched at all.
		/// </summary>
		[ClientName("imageStretchOption")]
		public string ImageStretchOption
		{
			get
			{
				return _imageStretchOption;
			}
			set
			{
				_imageStretchOption = value;
				this.MarkDirty("ImageStretchOption");
			}
		}

		/// <summary>
		/// Gets/sets the editor control any cell in this column will use when activated by the user.  Valid values are combo, 
		/// text, numeric and date.  By default, a combo is used if an EditorDataSource is provided, otherwise text is used.
		/// </summary>
		[ClientName("editorType")]
		public string EditorType
		{
			get
			{
				return _editorType;
			}
			set
			{
				_editorType = value;
				this.MarkDirty("EditorType");
			}
		}

		/// <summary>
		/// Gets/sets the collection of items to display in an editor control provided by the <see cref="EditorType"/> property 
		/// for a cell belonging to this column, when that cell needs to be activated. In order to provide full control of 
		/// the sort settings on this column, it is recommended that the source collection provided already be sorted.
		/// </summary>
		[ClientName("editorDataSourceRef")]
		public string EditorDataSourceRef
		{
			get
			{
				return _editorDataSourceRef;
			}
			set
			{
				_editorDataSourceRef = value;
				this.MarkDirty("EditorDataSourceRef");
			}
		}

		/// <summary>
		/// Gets/sets the collection of items to display in an editor control provided by the <see cref="EditorType"/> property 
		/// for a cell belonging to this column, when that cell needs to be activated. In order to provide full control of 
		/// the sort settings on this column, it is recommended that the source collection provided already be sorted.
		/// </summary>
		[ClientName("editorDataSource")]
		public BaseDataSourceDescription EditorDataSource
		{
			get
			{
				return _editorDataSource;
			}
			set
			{
				_editorDataSource = value;
				this.MarkDirty("EditorDataSource");
			}
		}

		/// <summary>
		/// Gets/sets the field from the collection provided by <see cref="EditorDataSource"/> that will be 
		/// used as the row text in the editor control provided by the <see cref="EditorType"/> property 
		/// for a cell belonging to this column.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// For each item displayed as a row of text in the editor control, the property specified by 
		/// <b>EditorTextField</b> will be accessed for that item, and the resulting object will 
		/// be displayed as the row of text in the editor control.
		/// </p>
		/// </remarks>
		[ClientName("editorTextField")]
		public string EditorTextField
		{
			get
			{
				return _editorTextField;
			}
			set
			{
				_editorTextField = value;
				this.MarkDirty("EditorTextField");
			}
		}

		/// <summary>
		/// Gets/sets the field from the collection provided by <see cref="EditorDataSource"/> that 
		/// will be the value saved for a cell belonging to this column when the user activates that cell.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// An editor control will be populated with a list of text. The control may display the 
		/// contents of one item as a single entry, but the item is really a container that contains multiple fields of value.  
		/// Setting the <b>EditorValueField</b> determines which field from that container will  
		/// be the temporary value of the editor control. After the user selects a row in the editor control 
		/// to move the control back to its inactive state and restore focus to the cell, this value will be 
		/// set as the current value of the cell, as long as that value is different from the cell&#39;s current value. 
		/// If not specified, the value will be the same as <see cref="EditorTextField"/>.
		/// </p>
		/// </remarks>
		[ClientName("editorValueField")]
		public string EditorValueField
		{
			get
			{
				return _editorValueField;
			}
			set
			{
				_editorValueField = value;
				this.MarkDirty("EditorValueField");
			}
		}

		#endregion //Public Properties


		#region Members

		public override string Type { get { return "ImageColumn"; } }

		[DontObfuscate]
		private static bool __canMarshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ImageColumn";
		#endregion
	}
}
