using System;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Win.Description {
	/// <summary>
	/// Description of the arguments passed to a callout content updating handler. Each setter
	/// records its property name as dirty.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class CalloutContentUpdatingEventArgsDescription : Description {
		#region Declarations
		private string _xValueRef;
		private string _yValueRef;
		private string _itemRef;
		private string _contentRef;
		#endregion // Declarations
		/// <summary>
		/// Must equal the name used in CalloutContentUpdatingEventArgsDescriptionMetadata.Register.
		/// </summary>
		public virtual string Type { get { return "CalloutContentUpdatingEventArgs"; } }

		public CalloutContentUpdatingEventArgsDescription() {
		}

		#region Properties

		/// <summary>
		///  Gets or sets the binding of the x value of the data item of the column that the callout is added for.
		/// </summary>
		/// <value>
		/// the binding of the x value of the data item of the column that the callout is added for.
		/// </value>
		[ClientName("xValueRef")]
		public string XValueRef
		{ 
			get{ return _xValueRef;}
			set {
				// The value is stored before it is marked dirty. Null is accepted and marked like
				// any other value.
				_xValueRef = value;
				MarkDirty("XValueRef");
			}
		}

		/// <summary>
		///  Gets or sets the binding of the y value of the data item of the column that the callout is added for.
		/// </summary>
		/// <value>
		/// the binding of the y value of the data item of the column that the callout is added for.
		/// </value>
		[ClientName("yValueRef")]
		public string YValueRef
		{ 
			get{ return _yValueRef;}
			set {
				_yValueRef = value;
				MarkDirty("YValueRef");
			}
		}

		/// <summary>
		///  Gets or sets the binding of the data item of the column that the callout is added for.
		/// </summary>
		/// <value>
		/// the binding of the data item of the column that the callout is added for.
		/// </value>
		[ClientName("itemRef")]
		public string ItemRef
		{ 
			get{ return _itemRef;}
			set {
				_itemRef = value;
				MarkDirty("ItemRef");
			}
		}

		/// <summary>
		///  Gets or sets the binding for the callout content.
		/// </summary>
		/// <value>
		/// the binding for the content.
		/// </value>
		[ClientName("contentRef")]
		public string ContentRef
		{ 
			get{ return _contentRef;}
			set {
				_contentRef = value;
				MarkDirty("ContentRef");
			}
		}
		#endregion // Properties
	}
}
