using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <remarks>
    /// This class is marked with <see cref="DontHideAttribute" /> to support its use in generated markup files.
    /// You should use the base class <see cref="WebDisplayDensityBaseElementDescription" /> instead
    /// of this class when interacting with markup.
    /// </remarks>
    [DontObfuscate]
    [DontHide]
    public class WebPaginatorDescription : WebDisplayDensityBaseElementDescription
    {
        #region Type

        /// <summary>
        /// This string keys the constructor and metadata registration in
        /// WebPaginatorDescriptionMetadata, so renaming it requires changing both.
        /// </summary>
        public override string Type
        {
            get { return "WebPaginator"; }
        }
        #endregion
		#region TotalPages

		/// <summary>
		/// Page counts and indices are Double to match the "Number:double" kinds; nothing here
		/// checks ranges or whole numbers.
		/// </summary>
		private Double _totalPages;



		#region Description

		/// <summary>
		/// Determines the total pages count.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("totalPages")]
		#endregion // ClientName
		public Double TotalPages
		{
			get { return this._totalPages; }
			set 
			{ 
				this._totalPages = value; 
				// Each setter records the C# property name as dirty, even when the new value
				// equals the old one.
				MarkDirty("TotalPages");
			}
		}



		#endregion // TotalPages
		#region Page

		private Double _page;



		#region Description

		/// <summary>
		/// Determines the page index to select.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("page")]
		#endregion // ClientName
		public Double Page
		{
			get { return this._page; }
			set 
			{ 
				this._page = value; 
				MarkDirty("Page");
			}
		}



		#endregion // Page
		#region PerPage

		private Double _perPage;



		#region Description

		/// <summary>
		/// Determines the records count per page.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("perPage")]
		#endregion // ClientName
		public Double PerPage
		{
			get { return this._perPage; }
			set 
			{ 
				this._perPage = value; 
				MarkDirty("PerPage");
			}
		}



		#endregion // PerPage
		#region TotalRecords

		private Double _totalRecords;



		#region Description

		/// <summary>
		/// Determines the total records count.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("totalRecords")]
		#endregion // ClientName
		public Double TotalRecords
		{
			get { return this._totalRecords; }
			set 
			{ 
				this._totalRecords = value; 
				MarkDirty("TotalRecords");
			}
		}



		#endregion // TotalRecords
		#region SelectOptions

		/// <summary>
		/// Recorded as "Array:double"; the array reference is stored as given, and null leaves the
		/// option unset.
		/// </summary>
		private Double[] _selectOptions;



		#region Description

		/// <summary>
		/// Determines the select options for updating the records count per page
		/// via the select UI.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("selectOptions")]
		#endregion // ClientName
		public Double[] SelectOptions
		{
			get { return this._selectOptions; }
			set 
			{ 
				this._selectOptions = value; 
				MarkDirty("SelectOptions");
			}
		}



		#endregion // SelectOptions
		#region OverlaySettings

		/// <summary>
		/// Typed as a description, so its metadata must be registered, which
		/// WebPaginatorDescriptionMetadata does before this type.
		/// </summary>
		private WebOverlaySettingsDescription _overlaySettings;



		#region ClientName

		[ClientName("overlaySettings")]
		#endregion // ClientName
		public WebOverlaySettingsDescription OverlaySettings
		{
			get { return this._overlaySettings; }
			set 
			{ 
				this._overlaySettings = value; 
				MarkDirty("OverlaySettings");
			}
		}



		#endregion // OverlaySettings
		#region ResourceStrings

		/// <summary>
		/// The labels object is registered through WebPaginatorResourceStringsDescriptionMetadata
		/// when the paginator is registered.
		/// </summary>
		private WebPaginatorResourceStringsDescription _resourceStrings;



		#region ClientName

		[ClientName("resourceStrings")]
		#endregion // ClientName
		public WebPaginatorResourceStringsDescription ResourceStrings
		{
			get { return this._resourceStrings; }
			set 
			{ 
				this._resourceStrings = value; 
				MarkDirty("ResourceStrings");
			}
		}



		#endregion // ResourceStrings
		#region Name

		private String _name;



		#region Description

		/// <summary>
		/// Determines the name to be applied to the wrapped native element.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("name")]
		#endregion // ClientName
		public String Name
		{
			get { return this._name; }
			set 
			{ 
				this._name = value; 
				MarkDirty("Name");
			}
		}



		#endregion // Name
		#region PerPageChangeRef

		/// <summary>
		/// The Ref properties hold handler references as strings; NativeProperty marks them for
		/// native event wiring, and the metadata maps each to a customEvent.
		/// </summary>
		private String _perPageChange;



		#region Description

		/// <summary>
		/// Sets up native event handling logic using native constructs like arrow functions, lambdas, or anonymous delegates
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("perPageChangeRef")]
		#endregion // ClientName
		#region NativeProperty
		[NativeProperty]
		#endregion // NativeProperty
		public String PerPageChangeRef
		{
			// The backing field name omits the "Ref" suffix, but MarkDirty below uses the full
			// property name.
			get { return this._perPageChange; }
			set 
			{ 
				this._perPageChange = value; 
				MarkDirty("PerPageChangeRef");
			}
		}



		#endregion // PerPageChangeRef
		#region PageChangeRef

		private String _pageChange;



		#region Description

		/// <summary>
		/// Sets up native event handling logic using native constructs like arrow functions, lambdas, or anonymous delegates
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("pageChangeRef")]
		#endregion // ClientName
		#region NativeProperty
		[NativeProperty]
		#endregion // NativeProperty
		public String PageChangeRef
		{
			get { return this._pageChange; }
			set 
			{ 
				this._pageChange = value; 
				MarkDirty("PageChangeRef");
			}
		}



		#endregion // PageChangeRef
		#region PagingRef

		private String _paging;



		#region Description

		/// <summary>
		/// Sets up native event handling logic using native constructs like arrow functions, lambdas, or anonymous delegates
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("pagingRef")]
		#endregion // ClientName
		#region NativeProperty
		[NativeProperty]
		#endregion // NativeProperty
		public String PagingRef
		{
			get { return this._paging; }
			set 
			{ 
				this._paging = value; 
				MarkDirty("PagingRef");
			}
		}



		#endregion // PagingRef
		#region PagingDoneRef

		private String _pagingDone;



		#region Description

		/// <summary>
		/// Sets up native event handling logic using native constructs like arrow functions, lambdas, or anonymous delegates
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("pagingDoneRef")]
		#endregion // ClientName
		#region NativeProperty
		[NativeProperty]
		#endregion // NativeProperty
		public String PagingDoneRef
		{
			get { return this._pagingDone; }
			set 
			{ 
				this._pagingDone = value; 
				MarkDirty("PagingDoneRef");
			}
		}



		#endregion // PagingDoneRef
  	}
}
