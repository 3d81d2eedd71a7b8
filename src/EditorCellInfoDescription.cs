/*
 * Describes an editable grid cell as a CellInfoDescription subtype: the cell being edited, its
 * data type, an error message, references to the edit value and to an editor item source, the
 * editor kind with its text and value fields, a date format and a today-button flag. Each setter
 * stores the value and then calls the inherited MarkDirty with the property's C# name, which is
 * also that property's key in the metadata map.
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
			public class EditorCellInfoDescription : CellInfoDescription
			{
				#region Private Members

				/// <summary>
				/// Holds another cell description; the setter stores the given reference itself,
				/// not a copy.
				/// </summary>
				private CellInfoDescription _editTarget;

				/// <summary>
				/// DataType and EditorType are plain strings; the metadata lists their allowed
				/// names, but nothing here checks a value against those lists.
				/// </summary>
				private string _dataType;

				private string _errorMessage;

				/// <summary>
				/// Both Ref fields are strings that the metadata describes as DataRef entries.
				/// </summary>
				private string _editValueRef;

				private string _editorType;

				private string _editorDataSourceRef;

				private string _editorTextField;

				/// <summary>
				/// An array, so editing its items in place bypasses MarkDirty; only assigning a new
				/// array marks EditorValueField dirty.
				/// </summary>
				private string[] _editorValueField;

				private string _dateFormatString;

				/// <summary>
				/// Stays false until the setter runs.
				/// </summary>
				private bool _showTodayButton;

				#endregion Private Members

				#region Constructor
				/// <summary>
				/// Constructor.
				/// </summary>
				public EditorCellInfoDescription()
				{
				}
				#endregion //Constructor

				#region Public Properties

				#region Type

				/// <summary>
				/// Gets the type of this EditorCellInfo instance.
				/// </summary>
				public override string Type
				{
					// Matches the "EditorCellInfo" registration key, while the serialization alias
					// below is "EditorCellModel"; the two strings are independent.
					get { return "EditorCellInfo"; }
				}
				/// <summary>
				/// Gets/sets EditTarget.
				/// </summary>
				[ClientName("editTarget")]
				public CellInfoDescription EditTarget
				{
					get { return _editTarget; }
					set { _editTarget = value; MarkDirty("EditTarget"); }
				}
				/// <summary>
				/// Gets/sets DataType.
				/// </summary>
				[ClientName("dataType")]
				public string DataType
				{
					get { return _dataType; }
					set { _dataType = value; MarkDirty("DataType"); }
				}
				/// <summary>
				/// Gets/sets ErrorMessage.
				/// </summary>
				[ClientName("errorMessage")]
				public string ErrorMessage
				{
					get { return _errorMessage; }
					// No setter compares old and new values, so assigning the current value, or
					// null, still marks the property dirty.
					set { _errorMessage = value; MarkDirty("ErrorMessage"); }
				}
				/// <summary>
				/// Gets/sets EditValueRef.
				/// </summary>
				[ClientName("editValueRef")]
				public string EditValueRef
				{
					get { return _editValueRef; }
					set { _editValueRef = value; MarkDirty("EditValueRef"); }
				}
				/// <summary>
				/// Gets/sets EditorType.
				/// </summary>
				[ClientName("editorType")]
				public string EditorType
				{
					get { return _editorType; }
					set { _editorType = value; MarkDirty("EditorType"); }
				}
				/// <summary>
				/// Gets/sets EditorDataSourceRef.
				/// </summary>
				[ClientName("editorDataSourceRef")]
				public string EditorDataSourceRef
				{
					get { return _editorDataSourceRef; }
					set { _editorDataSourceRef = value; MarkDirty("EditorDataSourceRef"); }
				}
				/// <summary>
				/// Gets/sets EditorTextField.
				/// </summary>
				[ClientName("editorTextField")]
				public string EditorTextField
				{
					get { return _editorTextField; }
					set { _editorTextField = value; MarkDirty("EditorTextField"); }
				}
				/// <summary>
				/// Gets/sets EditorValueField.
				/// </summary>
				[ClientName("editorValueField")]
				public string[] EditorValueField
				{
					get { return _editorValueField; }
					set { _editorValueField = value; MarkDirty("EditorValueField"); }
				}
				/// <summary>
				/// Gets/sets DateFormatString.
				/// </summary>
				[ClientName("dateFormatString")]
				public string DateFormatString
				{
					get { return _dateFormatString; }
					set { _dateFormatString = value; MarkDirty("DateFormatString"); }
				}
				/// <summary>
				/// Gets/sets ShowTodayButton.
				/// </summary>
				[ClientName("showTodayButton")]
				public bool ShowTodayButton
				{
					get { return _showTodayButton; }
					set { _showTodayButton = value; MarkDirty("ShowTodayButton"); }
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
				[DontObfuscate]
				private static string __marshalByValueAlias = "EditorCellModel";

				#endregion //JavaScript Serialization
				#endregion //Public Properties
			}
		}
	}
}
