/*
 * Description type for an edit-row definition that adds no properties to
 * DefinitionBaseDescription, only its Type name and two static serialization fields.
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
			public class EditRowDefinitionDescription : DefinitionBaseDescription
			{
				#region Private Members

				#endregion Private Members

				#region Constructor
				/// <summary>
				/// Constructor.
				/// </summary>
				public EditRowDefinitionDescription()
				{
				}
				#endregion //Constructor

				#region Public Properties

				#region Type

				/// <summary>
				/// Gets the type of this EditRowDefinition instance.
				/// </summary>
				public override string Type
				{
					// Equals the name under which its metadata class registers the factory and the
					// map.
					get { return "EditRowDefinition"; }
				}
				#endregion

				#region JavaScript Serialization
				/// <summary>
				/// Named __canMarshalByValue, unlike the __marshalByValue field on the cell
				/// description types; nothing in this class reads it.
				/// </summary>
				[DontObfuscate]
				static bool __canMarshalByValue = true;
				#endregion //JavaScript Serialization
				#region JavaScript Serialization
				/// <summary>
				/// The alias here is the same string as Type.
				/// </summary>
				[DontObfuscate]
				private static string __marshalByValueAlias = "EditRowDefinition";

				#endregion //JavaScript Serialization
				#endregion //Public Properties
			}
		}
	}
}
