/*
 * Holds the settings of a property editor panel as a plain description object. Each property keeps
 * its value in a private field, and its setter passes the property's own name to MarkDirty after
 * storing it. Type returns the fixed string "PropertyEditorPanel".
 * PropertyEditorPanelDescriptionMetadata.Register uses that same name for the constructor and the
 * metadata, so the two files must change together. Most properties carry a ClientName attribute
 * giving a camel-case name. Getters do no work and setters do no checking, so null arrays and any
 * number are stored exactly as given.
 */
#region Using Directives

using System;
using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPanelDescription : Description
	{		
		#region Properties
		
		/// <summary>
		/// Computed on each read, not stored. Renaming it breaks the match with the
		/// "PropertyEditorPanel" key used at registration.
		/// </summary>
		public virtual String Type
		{
			get
			{
				return "PropertyEditorPanel";
			}
		}		
		
        /// <summary>
        /// Array of child property descriptions. The metadata entry for this key maps it to an
        /// ActualProperties name, so it differs from Properties below, which has a plain Collection
        /// tag.
        /// </summary>
        private PropertyEditorPropertyDescriptionDescription[] _actualDataSource;
        [ClientName("actualDataSource")]
		public PropertyEditorPropertyDescriptionDescription[] ActualDataSource
		{
			get
			{
				return _actualDataSource;
			}

			set
			{
				// The field is set before MarkDirty is called, so anything MarkDirty triggers
				// already sees the new value. Every setter in these files keeps this order.
				_actualDataSource = value;
				MarkDirty( "ActualDataSource" );
			}
		}
		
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
        /// Whole-number row height, tagged Number:int in the metadata. ActualRowHeight below is a
        /// double and is tagged Number:double.
        /// </summary>
        private int _rowHeight;
        [ClientName("rowHeight")]
		public int RowHeight
		{
			get
			{
				return _rowHeight;
			}

			set
			{
				_rowHeight = value;
				MarkDirty( "RowHeight" );
			}
		}
		
        private double _actualRowHeight;
        [ClientName("actualRowHeight")]
		public double ActualRowHeight
		{
			get
			{
				return _actualRowHeight;
			}

			set
			{
				_actualRowHeight = value;
				MarkDirty( "ActualRowHeight" );
			}
		}
		
        /// <summary>
        /// The four cell font properties carry NativeProperty as well as ClientName. In the
        /// metadata, each maps to a web cellTextStyle entry with its own transform.
        /// </summary>
        private string _cellFontFamily;
        [NativeProperty]
        [ClientName("cellFontFamily")]
		public string CellFontFamily
		{
			get
			{
				return _cellFontFamily;
			}

			set
			{
				_cellFontFamily = value;
				MarkDirty( "CellFontFamily" );
			}
		}
		
        private double _cellFontSize;
        [NativeProperty]
        [ClientName("cellFontSize")]
		public double CellFontSize
		{
			get
			{
				return _cellFontSize;
			}

			set
			{
				_cellFontSize = value;
				MarkDirty( "CellFontSize" );
			}
		}
		
        private string _cellFontStyle;
        [NativeProperty]
        [ClientName("cellFontStyle")]
		public string CellFontStyle
		{
			get
			{
				return _cellFontStyle;
			}

			set
			{
				_cellFontStyle = value;
				MarkDirty( "CellFontStyle" );
			}
		}
		
        private string _cellFontWeight;
        [NativeProperty]
        [ClientName("cellFontWeight")]
		public string CellFontWeight
		{
			get
			{
				return _cellFontWeight;
			}

			set
			{
				_cellFontWeight = value;
				MarkDirty( "CellFontWeight" );
			}
		}
		
        /// <summary>
        /// This property and the two ...Ref properties after it are plain strings here. The
        /// metadata types all three as DataRef::object.
        /// </summary>
        private string _descriptionContextRef;
        [ClientName("descriptionContextRef")]
		public string DescriptionContextRef
		{
			get
			{
				return _descriptionContextRef;
			}

			set
			{
				_descriptionContextRef = value;
				MarkDirty( "DescriptionContextRef" );
			}
		}
		
        private string _componentRendererRef;
        [ClientName("componentRendererRef")]
		public string ComponentRendererRef
		{
			get
			{
				return _componentRendererRef;
			}

			set
			{
				_componentRendererRef = value;
				MarkDirty( "ComponentRendererRef" );
			}
		}
		
        private string _targetRef;
        [ClientName("targetRef")]
		public string TargetRef
		{
			get
			{
				return _targetRef;
			}

			set
			{
				_targetRef = value;
				MarkDirty( "TargetRef" );
			}
		}
		
        private string _descriptionType;
        [ClientName("descriptionType")]
		public string DescriptionType
		{
			get
			{
				return _descriptionType;
			}

			set
			{
				_descriptionType = value;
				MarkDirty( "DescriptionType" );
			}
		}
		
        /// <summary>
        /// The three flags default to false until a setter runs.
        /// </summary>
        private bool _isHorizontal;
        [ClientName("isHorizontal")]
		public bool IsHorizontal
		{
			get
			{
				return _isHorizontal;
			}

			set
			{
				_isHorizontal = value;
				MarkDirty( "IsHorizontal" );
			}
		}
		
        private bool _isWrappingEnabled;
        [ClientName("isWrappingEnabled")]
		public bool IsWrappingEnabled
		{
			get
			{
				return _isWrappingEnabled;
			}

			set
			{
				_isWrappingEnabled = value;
				MarkDirty( "IsWrappingEnabled" );
			}
		}
		
        private bool _isIndirectModeEnabled;
        [ClientName("isIndirectModeEnabled")]
		public bool IsIndirectModeEnabled
		{
			get
			{
				return _isIndirectModeEnabled;
			}

			set
			{
				_isIndirectModeEnabled = value;
				MarkDirty( "IsIndirectModeEnabled" );
			}
		}
		
        /// <summary>
        /// The colours are kept as strings here, although the metadata tags BackgroundColor and
        /// TextColor as Brush.
        /// </summary>
        private string _backgroundColor;
        [ClientName("backgroundColor")]
		public string BackgroundColor
		{
			get
			{
				return _backgroundColor;
			}

			set
			{
				_backgroundColor = value;
				MarkDirty( "BackgroundColor" );
			}
		}
		
        private string _textColor;
        [ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return _textColor;
			}

			set
			{
				_textColor = value;
				MarkDirty( "TextColor" );
			}
		}
		
        /// <summary>
        /// Width, Height and Background have no ClientName attribute. Their metadata keys come from
        /// RegisterOtherMetadata rather than FillMetadata's main list.
        /// </summary>
        private string _width;
		public string Width
		{
			get
			{
				return _width;
			}

			set
			{
				_width = value;
				MarkDirty( "Width" );
			}
		}
		
        private string _height;
		public string Height
		{
			get
			{
				return _height;
			}

			set
			{
				_height = value;
				MarkDirty( "Height" );
			}
		}
		
        private string _background;
		public string Background
		{
			get
			{
				return _background;
			}

			set
			{
				_background = value;
				MarkDirty( "Background" );
			}
		}
		
		#endregion
	}
}
