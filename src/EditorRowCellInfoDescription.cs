/*
 * Description type for an editor-row cell that adds no properties to CellInfoDescription, only an
 * overridden Type name and two static serialization fields.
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
			public class EditorRowCellInfoDescription : CellInfoDescription
			{
				#region Private Members

				#endregion Private Members

				#region Constructor
				/// <summary>
				/// Constructor.
				/// </summary>
				public EditorRowCellInfoDescription()
				{
				}
				#endregion //Constructor

				#region Public Properties

				#region Type

				/// <summary>
				/// Gets the type of this EditorRowCellInfo instance.
				/// </summary>
				public override string Type
				{
					// Matches the "EditorRowCellInfo" registration key; the alias below is
					// "EditorRowCellModel" instead.
					get { return "EditorRowCellInfo"; }
				}
				#endregion

				#region JavaScript Serialization
				/// <summary>
				/// Same field name as on the other cell description types; it is not read inside
				/// this class.
				/// </summary>
				[DontObfuscate]
				static bool __marshalByValue = true;
				#endregion //JavaScript Serialization
				#region JavaScript Serialization
				[DontObfuscate]
				private static string __marshalByValueAlias = "EditorRowCellModel";

				#endregion //JavaScript Serialization
				#endregion //Public Properties
			}
		}
	}
}
