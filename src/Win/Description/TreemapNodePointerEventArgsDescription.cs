/*
 * Holds the data of one treemap node pointer event as a Description: the value and sum for the
 * node and its parent, labels, data references, the pointer position and three flags. Every setter
 * stores its value and then calls MarkDirty with the property's own name, which is also the key
 * that TreemapNodePointerEventArgsDescriptionMetadata writes for it.
 */
using System;


namespace Infragistics.Win.Description
{
	#region TreemapNodePointerEventArgsDescription

	[Infragistics.Portable.Runtime.DontHide()]
	[Infragistics.Portable.Runtime.DontObfuscate]
	public class TreemapNodePointerEventArgsDescription : Description
	{
		#region Members

		/// <summary>
		/// These are plain doubles, so unset numbers read as 0.
		/// </summary>
		private double _value;
		private double _sum;
		/// <summary>
		/// The three reference fields are strings; the metadata tags CustomValueRef, ItemRef and
		/// ParentItemRef as DataRef.
		/// </summary>
		private string _customValueRef;
		private string _itemRef;
		private string _parentItemRef;
		/// <summary>
		/// Null until Position is set; the metadata tags it as Point.
		/// </summary>
		private PointDescription _position;
		/// <summary>
		/// Flags read false until set.
		/// </summary>
		private bool _isRightButton;
		private bool _isHandled;
		private bool _isOverHeader;
		private string _label;
		private double _parentValue;
		private string _parentLabel;
		private double _parentSum;
		#endregion // Members

		#region Construction
		#endregion

		#region Override Methods

		#region Type


        /// <summary>
        /// Hides the base Type with new and returns the registration key used by
        /// TreemapNodePointerEventArgsDescriptionMetadata; a caller holding a Description reference
        /// reaches the base member instead.
        /// </summary>
        public new virtual string Type
		{
			get
			{
				return "TreemapNodePointerEventArgs";
			}
		}
		#region Value

        /// <summary>
        /// The client name repeats the property name with a lowercase first letter, and every
        /// property here follows that pattern.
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
                // Called after the field is written and without comparing against the old value,
                // so assigning the same value still reports Value.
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
		#region Position

        [Infragistics.Portable.Runtime.ClientName("position")]
        public PointDescription Position
		{
			get
			{
				return this._position;
			}
            set
            {
                // The reference itself is stored, so later changes to that PointDescription object
                // do not pass through this setter or MarkDirty.
                this._position = value;
                MarkDirty("Position");
            }
		}

		#endregion // Position
		#region IsRightButton

        [Infragistics.Portable.Runtime.ClientName("isRightButton")]
        public bool IsRightButton
		{
			get
			{
				return this._isRightButton;
			}
            set
            {
                this._isRightButton = value;
                MarkDirty("IsRightButton");
            }
		}

		#endregion // IsRightButton
		#region IsHandled

        [Infragistics.Portable.Runtime.ClientName("isHandled")]
        public bool IsHandled
		{
			get
			{
				return this._isHandled;
			}
            set
            {
                this._isHandled = value;
                MarkDirty("IsHandled");
            }
		}

		#endregion // IsHandled
		#region IsOverHeader

        [Infragistics.Portable.Runtime.ClientName("isOverHeader")]
        public bool IsOverHeader
		{
			get
			{
				return this._isOverHeader;
			}
            set
            {
                this._isOverHeader = value;
                MarkDirty("IsOverHeader");
            }
		}

		#endregion // IsOverHeader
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

        /// <summary>
        /// ParentSum pairs with Sum as ParentValue pairs with Value; none of these numbers is
        /// checked against or derived from another here.
        /// </summary>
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

		#endregion // Type

		#region Convert

		#endregion // Convert

		#endregion // Override Methods

	}
	#endregion // TreemapNodePointerEventArgsDescription
}
