/*
 * Describes one property row of a property editor: its path, label, value type, editor limits and
 * widths, current value, nested child rows, and string references for three events. Every property
 * stores into a private field and passes its own name to MarkDirty, with no checking, so Min can
 * exceed Max and arrays may be null. Properties is an array of this same type, so descriptions can
 * nest to any depth. Type returns "PropertyEditorPropertyDescription", the name registered by
 * PropertyEditorPropertyDescriptionDescriptionMetadata, and the two must change together.
 */
#region Using Directives

using System;
using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPropertyDescriptionDescription : Description
	{		
		#region Properties	
		
		public virtual String Type
		{
			get
			{
				return "PropertyEditorPropertyDescription";
			}
		}
		
        private string _propertyPath;
        [ClientName("propertyPath")]
		public string PropertyPath
		{
			get
			{
				return _propertyPath;
			}

			set
			{
				_propertyPath = value;
				MarkDirty( "PropertyPath" );
			}
		}
		
        private string _label;
        [ClientName("label")]
		public string Label
		{
			get
			{
				return _label;
			}

			set
			{
				_label = value;
				MarkDirty( "Label" );
			}
		}
		
        /// <summary>
        /// String form of the value type. The metadata lists its accepted names under the companion
        /// key ValueType@names.
        /// </summary>
        private string _valueType;
        [ClientName("valueType")]
		public string ValueType
		{
			get
			{
				return _valueType;
			}

			set
			{
				_valueType = value;
				MarkDirty( "ValueType" );
			}
		}
		
        private string _propertyDescriptionType;
        [ClientName("propertyDescriptionType")]
		public string PropertyDescriptionType
		{
			get
			{
				return _propertyDescriptionType;
			}

			set
			{
				_propertyDescriptionType = value;
				MarkDirty( "PropertyDescriptionType" );
			}
		}
		
        private bool _shouldOverrideDefaultEditor;
        [ClientName("shouldOverrideDefaultEditor")]
		public bool ShouldOverrideDefaultEditor
		{
			get
			{
				return _shouldOverrideDefaultEditor;
			}

			set
			{
				_shouldOverrideDefaultEditor = value;
				MarkDirty( "ShouldOverrideDefaultEditor" );
			}
		}
		
        private string _elementDescriptionType;
        [ClientName("elementDescriptionType")]
		public string ElementDescriptionType
		{
			get
			{
				return _elementDescriptionType;
			}

			set
			{
				_elementDescriptionType = value;
				MarkDirty( "ElementDescriptionType" );
			}
		}
		
        /// <summary>
        /// DropDownNames and DropDownValues are separate arrays. Nothing here keeps their lengths
        /// equal or links them by index.
        /// </summary>
        private string[] _dropDownNames;
        [ClientName("dropDownNames")]
		public string[] DropDownNames
		{
			get
			{
				return _dropDownNames;
			}

			set
			{
				_dropDownNames = value;
				MarkDirty( "DropDownNames" );
			}
		}
		
        private string[] _dropDownValues;
        [ClientName("dropDownValues")]
		public string[] DropDownValues
		{
			get
			{
				return _dropDownValues;
			}

			set
			{
				_dropDownValues = value;
				MarkDirty( "DropDownValues" );
			}
		}
		
        /// <summary>
        /// Holds a value of any type and is tagged Unknown in the metadata. ComplexValue and
        /// ComplexValues below hold object descriptions instead.
        /// </summary>
        private object _primitiveValue;
        [ClientName("primitiveValue")]
		public object PrimitiveValue
		{
			get
			{
				return _primitiveValue;
			}

			set
			{
				_primitiveValue = value;
				MarkDirty( "PrimitiveValue" );
			}
		}
		
        /// <summary>
        /// Min, Max and Step default to 0 until set. They are stored independently, with no check
        /// that Min &lt;= Max or that Step &gt; 0.
        /// </summary>
        private double _min;
        [ClientName("min")]
		public double Min
		{
			get
			{
				return _min;
			}

			set
			{
				_min = value;
				MarkDirty( "Min" );
			}
		}
		
        /// <summary>
        /// EditorWidth and LabelWidth are doubles that stay 0 until assigned.
        /// </summary>
        private double _editorWidth;
        [ClientName("editorWidth")]
		public double EditorWidth
		{
			get
			{
				return _editorWidth;
			}

			set
			{
				_editorWidth = value;
				MarkDirty( "EditorWidth" );
			}
		}
		
        private double _labelWidth;
        [ClientName("labelWidth")]
		public double LabelWidth
		{
			get
			{
				return _labelWidth;
			}

			set
			{
				_labelWidth = value;
				MarkDirty( "LabelWidth" );
			}
		}
		
        private double _max;
        [ClientName("max")]
		public double Max
		{
			get
			{
				return _max;
			}

			set
			{
				_max = value;
				MarkDirty( "Max" );
			}
		}
		
        private double _step;
        [ClientName("step")]
		public double Step
		{
			get
			{
				return _step;
			}

			set
			{
				_step = value;
				MarkDirty( "Step" );
			}
		}
		
        /// <summary>
        /// Its type is registered by PropertyEditorDescriptionObjectDescriptionMetadata, which the
        /// metadata class calls from EnsureMetadata.
        /// </summary>
        private PropertyEditorDescriptionObjectDescription _complexValue;
        [ClientName("complexValue")]
		public PropertyEditorDescriptionObjectDescription ComplexValue
		{
			get
			{
				return _complexValue;
			}

			set
			{
				_complexValue = value;
				MarkDirty( "ComplexValue" );
			}
		}
		
        private PropertyEditorDescriptionObjectDescription[] _complexValues;
        [ClientName("complexValues")]
		public PropertyEditorDescriptionObjectDescription[] ComplexValues
		{
			get
			{
				return _complexValues;
			}

			set
			{
				_complexValues = value;
				MarkDirty( "ComplexValues" );
			}
		}
		
        /// <summary>
        /// Child rows of this same type. Nesting stops wherever an element's Properties is null or
        /// empty.
        /// </summary>
        private PropertyEditorPropertyDescriptionDescription[] _properties;
        [ClientName("properties")]
		public PropertyEditorPropertyDescriptionDescription[] Properties
		{
			get
			{
				return _properties;
			}

			set
			{
				_properties = value;
				MarkDirty( "Properties" );
			}
		}
		
        /// <summary>
        /// The three event refs use fields named without the Ref suffix (_buttonClicked, _changed,
        /// _targetPropertyUpdating). The property, client name and MarkDirty key all include the
        /// suffix.
        /// </summary>
        private string _buttonClicked;
        [NativeProperty]
        [ClientName("buttonClickedRef")]
		public string ButtonClickedRef
		{
			get
			{
				return _buttonClicked;
			}

			set
			{
				_buttonClicked = value;
				MarkDirty( "ButtonClickedRef" );
			}
		}
		
        private string _changed;
        [NativeProperty]
        [ClientName("changedRef")]
		public string ChangedRef
		{
			get
			{
				return _changed;
			}

			set
			{
				_changed = value;
				MarkDirty( "ChangedRef" );
			}
		}
		
        private string _targetPropertyUpdating;
        [NativeProperty]
        [ClientName("targetPropertyUpdatingRef")]
		public string TargetPropertyUpdatingRef
		{
			get
			{
				return _targetPropertyUpdating;
			}

			set
			{
				_targetPropertyUpdating = value;
				MarkDirty( "TargetPropertyUpdatingRef" );
			}
		}
		#endregion
	}
}
