/*
 * Defines the column selection event detail description, with four string arrays for the old, new,
 * added and removed selections, and its metadata class. Setters store the array reference and call
 * MarkDirty with the property name. FillMetadata puts the base detail entries first and describes
 * each array as "Array:string". EnsureMetadata builds the dictionary once and, unlike the other
 * detail types here, registers no further dependencies after MarkSeen.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Win.Description;
using System.ComponentModel;
using Infragistics.Win.DataVisualization;
#pragma warning disable 1591
#pragma warning disable 1573
namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnSelectionEventArgsDetailDescription: WebBaseEventArgsDetailDescription
	{
		/// <summary>
		/// The fields hold the caller's array instances. Nothing here copies them or checks that
		/// Added and Removed agree with the old and new selections, and null is accepted.
		/// </summary>
		private string[] _oldSelection;
		private string[] _newSelection;
		private string[] _added;
		private string[] _removed;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnSelectionEventArgsDetail";

		public override string Type
		{
			get
			{
				return "WebColumnSelectionEventArgsDetail";
			}
		}

		public WebColumnSelectionEventArgsDetailDescription () : base()
		{
		}

		
		[ClientName("oldSelection")]
		public string[] OldSelection
		{
			get
			{
				return _oldSelection;
			}
			set
			{
				// Only reassignment marks the property dirty; writing into an element of the
				// existing array, for example OldSelection[0] = "x", does not call MarkDirty.
				_oldSelection = value;
				MarkDirty("OldSelection");
			}
		}
		
		[ClientName("newSelection")]
		public string[] NewSelection
		{
			get
			{
				return _newSelection;
			}
			set
			{
				_newSelection = value;
				MarkDirty("NewSelection");
			}
		}
		
		[ClientName("added")]
		public string[] Added
		{
			get
			{
				return _added;
			}
			set
			{
				_added = value;
				MarkDirty("Added");
			}
		}
		
		[ClientName("removed")]
		public string[] Removed
		{
			get
			{
				return _removed;
			}
			set
			{
				_removed = value;
				MarkDirty("Removed");
			}
		}
	}

	public class WebColumnSelectionEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata)) return;
			// Nothing follows MarkSeen because all four properties are string arrays and refer to
			// no other description type.
			context.MarkSeen(_metadata);
			
		}


		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ColumnSelectionEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Values pair a kind with an argument, here Array with element type string, while
			// "Boolean" entries carry no argument.
			metadata["OldSelection"] = "Array:string";
			metadata["NewSelection"] = "Array:string";
			metadata["Added"] = "Array:string";
			metadata["Removed"] = "Array:string";

		}

		/// <summary>
		/// Registers the class metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnSelectionEventArgsDetail", () => new WebColumnSelectionEventArgsDetailDescription());
			context.Register("WebColumnSelectionEventArgsDetail", _metadata);
		}
	}

}
#pragma warning restore 1573
#pragma warning restore 1591
