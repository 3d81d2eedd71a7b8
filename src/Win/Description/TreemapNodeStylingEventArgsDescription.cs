/*
 * Holds the data of one treemap node styling event as a Description: the node's value, sum and
 * label, its parent's value, sum and label, data references, whether the node is a parent, and a
 * style object. Every setter stores its value and then calls MarkDirty with the property's own
 * name.
 */
using System;


namespace Infragistics.Win.Description
{
	#region TreemapNodeStylingEventArgsDescription

	[Infragistics.Portable.Runtime.DontHide()]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class TreemapNodeStylingEventArgsDescription : Description
	{
		#region Members

		/// <summary>
		/// Numbers read 0 and the flag reads false until set.
		/// </summary>
		private double _value;
		private double _sum;
		/// <summary>
		/// References are kept as plain strings.
		/// </summary>
		private string _customValueRef;
		private string _itemRef;
		private string _parentItemRef;
		private string _label;
		private double _parentValue;
		private string _parentLabel;
		private double _parentSum;
		private bool _isParent;
		/// <summary>
		/// Typed as the node style description, so a TreemapNodeStyleMappingDescription can also be
		/// stored here.
		/// </summary>
		private TreemapNodeStyleDescription _style;
		#endregion // Members

		#region Construction
		#endregion

		#region Override Methods

		#region Type


        /// <summary>
        /// Hides the base Type with new; a caller holding a Description reference reaches the base
        /// member rather than this one.
        /// </summary>
        public new virtual string Type
		{
			get
			{
				return "TreemapNodeStylingEventArgs";
			}
		}
		#region Value

        /// <summary>
        /// Client names repeat the property names with a lowercase first letter.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientName("value")]
        public double Value
		{
			get
			{
				return this._value;
			}
            set
            {
                this._value = value;
                // Reported even when the new value equals the old one, because no comparison is
                // made.
                MarkDirty("Value");
            }
		}

		#endregion // Value
		#region Sum

        [Infragistics.Portable.Runtime.ClientName("sum")]
        public double Sum
		{
			get
			{
				return this._sum;
			}
            set
            {
                this._sum = value;
                MarkDirty("Sum");
            }
		}

		#endregion // Sum
		#region CustomValueRef

        [Infragistics.Portable.Runtime.ClientName("customValueRef")]
        public string CustomValueRef
		{
			get
			{
				return this._customValueRef;
			}
            set
            {
                this._customValueRef = value;
                MarkDirty("CustomValueRef");
            }
		}

		#endregion // CustomValueRef
		#region ItemRef

        [Infragistics.Portable.Runtime.ClientName("itemRef")]
        public string ItemRef
		{
			get
			{
				return this._itemRef;
			}
            set
            {
                this._itemRef = value;
                // ItemRef and ParentItemRef are independent, and nothing here checks that the
                // parent reference differs from the item's.
                MarkDirty("ItemRef");
            }
		}

		#endregion // ItemRef
		#region ParentItemRef

        [Infragistics.Portable.Runtime.ClientName("parentItemRef")]
        public string ParentItemRef
		{
			get
			{
				return this._parentItemRef;
			}
            set
            {
                this._parentItemRef = value;
                MarkDirty("ParentItemRef");
            }
		}

		#endregion // ParentItemRef
		#region Label

        [Infragistics.Portable.Runtime.ClientName("label")]
        public string Label
		{
			get
			{
				return this._label;
			}
            set
            {
                this._label = value;
                MarkDirty("Label");
            }
		}

		#endregion // Label
		#region ParentValue

        [Infragistics.Portable.Runtime.ClientName("parentValue")]
        public double ParentValue
		{
			get
			{
				return this._parentValue;
			}
            set
            {
                this._parentValue = value;
                MarkDirty("ParentValue");
            }
		}

		#endregion // ParentValue
		#region ParentLabel

        [Infragistics.Portable.Runtime.ClientName("parentLabel")]
        public string ParentLabel
		{
			get
			{
				return this._parentLabel;
			}
            set
            {
                this._parentLabel = value;
                MarkDirty("ParentLabel");
            }
		}

		#endregion // ParentLabel
		#region ParentSum

        [Infragistics.Portable.Runtime.ClientName("parentSum")]
        public double ParentSum
		{
			get
			{
				return this._parentSum;
			}
            set
            {
                this._parentSum = value;
                MarkDirty("ParentSum");
            }
		}

		#endregion // ParentSum
		#region IsParent

        /// <summary>
        /// IsParent has no counterpart in the pointer event args, which carry IsOverHeader and
        /// pointer fields instead.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientName("isParent")]
        public bool IsParent
		{
			get
			{
				return this._isParent;
			}
            set
            {
                this._isParent = value;
                MarkDirty("IsParent");
            }
		}

		#endregion // IsParent
		#region Style

        [Infragistics.Portable.Runtime.ClientName("style")]
        public TreemapNodeStyleDescription Style
		{
			get
			{
				return this._style;
			}
            set
            {
                // Stores the reference as given, so later changes to properties of that style
                // object go through its own setters and MarkDirty, not through Style.
                this._style = value;
                MarkDirty("Style");
            }
		}

		#endregion // Style

		#endregion // Type

		#region Convert

		#endregion // Convert

		#endregion // Override Methods

	}
	#endregion // TreemapNodeStylingEventArgsDescription
}
