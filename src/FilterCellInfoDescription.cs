/*
 * Describes a grid filter cell as a CellInfoDescription subtype. It holds the data type, a filter
 * condition, a filter expression and an operand list, the operator name, a filter value reference,
 * and top/left positions for a selector, an editor and a clear icon. Each setter stores the value
 * and then calls the inherited MarkDirty with the property's C# name. The matching metadata class
 * registers the condition, expression and operand description types, so the three object-valued
 * properties can be described.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics
{
	namespace Win
	{
		namespace Description
		{
			/// <summary>
			/// Base (abstract) class for described objects {WebPage:BingMaps:BingMap}.
			/// </summary>
			[DontHide]
			[DontObfuscate]
			public class FilterCellInfoDescription : CellInfoDescription
			{
				#region Private Members

				private string _dataType;

				/// <summary>
				/// Filter, FilterExpression and FilterOperands hold other description objects; the
				/// setters store the given references without copying them.
				/// </summary>
				private ColumnFilterConditionDescription _filter;

				private FilterExpressionDescription _filterExpression;

				/// <summary>
				/// An array, so changing an element in place does not call MarkDirty; only
				/// assigning a new array marks FilterOperands dirty.
				/// </summary>
				private FilterOperandDescription[] _filterOperands;

				/// <summary>
				/// Stored as a plain string; the metadata lists the operator names, but the setter
				/// accepts any string, null included.
				/// </summary>
				private string _operatorType;

				private string _filterValueRef;

				/// <summary>
				/// These six doubles default to 0 and come in top/left pairs for the selector, the
				/// editor and the clear icon.
				/// </summary>
				private double _selectorTop;

				private double _selectorLeft;

				private double _editorTop;

				private double _editorLeft;

				private double _clearIconTop;

				private double _clearIconLeft;

				#endregion Private Members

				#region Constructor
				/// <summary>
				/// Constructor.
				/// </summary>
				public FilterCellInfoDescription()
				{
				}
				#endregion //Constructor

				#region Public Properties

				#region Type

				/// <summary>
				/// Gets the type of this FilterCellInfo instance.
				/// </summary>
				public override string Type
				{
					// Overrides the CellInfoDescription Type and matches the "FilterCellInfo" key
					// used by its metadata class.
					get { return "FilterCellInfo"; }
				}
				/// <summary>
				/// Gets/sets DataType.
				/// </summary>
				[ClientName("dataType")]
				public string DataType
				{
					get { return _dataType; }
					// No setter compares old and new values, so reassigning the same string still
					// marks DataType dirty.
					set { _dataType = value; MarkDirty("DataType"); }
				}
				/// <summary>
				/// Gets/sets Filter.
				/// </summary>
				[ClientName("filter")]
				public ColumnFilterConditionDescription Filter
				{
					get { return _filter; }
					set { _filter = value; MarkDirty("Filter"); }
				}
				/// <summary>
				/// Gets/sets FilterExpression.
				/// </summary>
				[ClientName("filterExpression")]
				public FilterExpressionDescription FilterExpression
				{
					get { return _filterExpression; }
					set { _filterExpression = value; MarkDirty("FilterExpression"); }
				}
				/// <summary>
				/// Gets/sets FilterOperands.
				/// </summary>
				[ClientName("filterOperands")]
				public FilterOperandDescription[] FilterOperands
				{
					get { return _filterOperands; }
					set { _filterOperands = value; MarkDirty("FilterOperands"); }
				}
				/// <summary>
				/// Gets/sets OperatorType.
				/// </summary>
				[ClientName("operatorType")]
				public string OperatorType
				{
					get { return _operatorType; }
					set { _operatorType = value; MarkDirty("OperatorType"); }
				}
				/// <summary>
				/// Gets/sets FilterValueRef.
				/// </summary>
				[ClientName("filterValueRef")]
				public string FilterValueRef
				{
					get { return _filterValueRef; }
					// Setting the reference only records the string; this class never looks up
					// what it names.
					set { _filterValueRef = value; MarkDirty("FilterValueRef"); }
				}
				/// <summary>
				/// Gets/sets SelectorTop.
				/// </summary>
				[ClientName("selectorTop")]
				public double SelectorTop
				{
					get { return _selectorTop; }
					// No range check on positions: negative values, NaN or infinity are stored as
					// given.
					set { _selectorTop = value; MarkDirty("SelectorTop"); }
				}
				/// <summary>
				/// Gets/sets SelectorLeft.
				/// </summary>
				[ClientName("selectorLeft")]
				public double SelectorLeft
				{
					get { return _selectorLeft; }
					set { _selectorLeft = value; MarkDirty("SelectorLeft"); }
				}
				/// <summary>
				/// Gets/sets EditorTop.
				/// </summary>
				[ClientName("editorTop")]
				public double EditorTop
				{
					get { return _editorTop; }
					set { _editorTop = value; MarkDirty("EditorTop"); }
				}
				/// <summary>
				/// Gets/sets EditorLeft.
				/// </summary>
				[ClientName("editorLeft")]
				public double EditorLeft
				{
					get { return _editorLeft; }
					set { _editorLeft = value; MarkDirty("EditorLeft"); }
				}
				/// <summary>
				/// Gets/sets ClearIconTop.
				/// </summary>
				[ClientName("clearIconTop")]
				public double ClearIconTop
				{
					get { return _clearIconTop; }
					set { _clearIconTop = value; MarkDirty("ClearIconTop"); }
				}
				/// <summary>
				/// Gets/sets ClearIconLeft.
				/// </summary>
				[ClientName("clearIconLeft")]
				public double ClearIconLeft
				{
					get { return _clearIconLeft; }
					set { _clearIconLeft = value; MarkDirty("ClearIconLeft"); }
				}
				#endregion

				#region JavaScript Serialization
				/// <summary>
				/// Static fields under the JavaScript Serialization region; neither is read inside
				/// this class.
				/// </summary>
				[DontObfuscate]
				static bool __marshalByValue = true;
				#endregion //JavaScript Serialization
				#region JavaScript Serialization
				/// <summary>
				/// The alias "FilterCellModel" differs from Type "FilterCellInfo"; the two strings
				/// are independent.
				/// </summary>
				[DontObfuscate]
				private static string __marshalByValueAlias = "FilterCellModel";

				#endregion //JavaScript Serialization
				#endregion //Public Properties
			}
		}
	}
}
