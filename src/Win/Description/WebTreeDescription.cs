using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a tree component.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebTreeDescription : Description
	{
		#region Members
		private bool _singleBranchExpand;
		private string _selection;
		private string _dir;
		private string _size;
		private string _selectionChangedRef;
		private string _itemExpandingRef;
		private string _itemExpandedRef;
		private string _itemCollapsingRef;
		private string _itemCollapsedRef;
		private string _activeItemRef;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type { get { return "WebTree"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WebTreeDescription"/> class.
		/// </summary>
		public WebTreeDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region SingleBranchExpand
		/// <summary>
		/// Gets or sets whether only one branch can be expanded at a time.
		/// </summary>
		[ClientName("singleBranchExpand")]
		public bool SingleBranchExpand
		{
			get { return _singleBranchExpand; }
			set
			{
				_singleBranchExpand = value;
				MarkDirty("SingleBranchExpand");
			}
		}
		#endregion // SingleBranchExpand

		#region Selection
		/// <summary>
		/// Gets or sets the selection mode, one of Multiple, None or Cascade.
		/// </summary>
		[ClientName("selection")]
		public string Selection
		{
			get { return _selection; }
			set
			{
				_selection = value;
				MarkDirty("Selection");
			}
		}
		#endregion // Selection

		#region Dir
		/// <summary>
		/// Gets or sets the text direction, one of Ltr, Rtl or Auto.
		/// </summary>
		[ClientName("dir")]
		public string Dir
		{
			get { return _dir; }
			set
			{
				_dir = value;
				MarkDirty("Dir");
			}
		}
		#endregion // Dir

		#region Size
		/// <summary>
		/// Gets or sets the size of the component, one of Large, Small or Medium.
		/// </summary>
		[ClientName("size")]
		public string Size
		{
			get { return _size; }
			set
			{
				_size = value;
				MarkDirty("Size");
			}
		}
		#endregion // Size

		#region SelectionChangedRef
		/// <summary>
		/// Gets or sets the name of the handler of the selectionChanged event.
		/// </summary>
		[ClientName("selectionChangedRef")]
		public string SelectionChangedRef
		{
			get { return _selectionChangedRef; }
			set
			{
				_selectionChangedRef = value;
				MarkDirty("SelectionChangedRef");
			}
		}
		#endregion // SelectionChangedRef

		#region ItemExpandingRef
		/// <summary>
		/// Gets or sets the name of the handler of the itemExpanding event.
		/// </summary>
		[ClientName("itemExpandingRef")]
		public string ItemExpandingRef
		{
			get { return _itemExpandingRef; }
			set
			{
				_itemExpandingRef = value;
				MarkDirty("ItemExpandingRef");
			}
		}
		#endregion // ItemExpandingRef

		#region ItemExpandedRef
		/// <summary>
		/// Gets or sets the name of the handler of the itemExpanded event.
		/// </summary>
		[ClientName("itemExpandedRef")]
		public string ItemExpandedRef
		{
			get { return _itemExpandedRef; }
			set
			{
				_itemExpandedRef = value;
				MarkDirty("ItemExpandedRef");
			}
		}
		#endregion // ItemExpandedRef

		#region ItemCollapsingRef
		/// <summary>
		/// Gets or sets the name of the handler of the itemCollapsing event.
		/// </summary>
		[ClientName("itemCollapsingRef")]
		public string ItemCollapsingRef
		{
			get { return _itemCollapsingRef; }
			set
			{
				_itemCollapsingRef = value;
				MarkDirty("ItemCollapsingRef");
			}
		}
		#endregion // ItemCollapsingRef

		#region ItemCollapsedRef
		/// <summary>
		/// Gets or sets the name of the handler of the itemCollapsed event.
		/// </summary>
		[ClientName("itemCollapsedRef")]
		public string ItemCollapsedRef
		{
			get { return _itemCollapsedRef; }
			set
			{
				_itemCollapsedRef = value;
				MarkDirty("ItemCollapsedRef");
			}
		}
		#endregion // ItemCollapsedRef

		#region ActiveItemRef
		/// <summary>
		/// Gets or sets the name of the handler of the activeItem event.
		/// </summary>
		[ClientName("activeItemRef")]
		public string ActiveItemRef
		{
			get { return _activeItemRef; }
			set
			{
				_activeItemRef = value;
				MarkDirty("ActiveItemRef");
			}
		}
		#endregion // ActiveItemRef
		#endregion //Public Properties
	}
}
