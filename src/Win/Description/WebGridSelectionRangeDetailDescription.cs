/*
 * Describes the detail of a grid selection range: start and end rows as doubles and start and end
 * columns as strings, held in a description object that records each change. The metadata class
 * builds a shared descriptor map once and marks it on the context. It then registers a factory for
 * the description and the map under WebGridSelectionRangeDetail, the same string that the Type
 * property returns. Its RowStart, RowEnd, ColumnStart and ColumnEnd entries match the four
 * properties the description exposes.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	public class WebGridSelectionRangeDetailDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// If the context already knows this map, this returns early without marking it. There
			// are no dependent types to register after MarkSeen in this map.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The entries are the same as in the selection range map except for the qualified
			// name, so both types describe the same four fields.
			metadata["__qualifiedNameTS"] = "String:GridSelectionRangeDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["RowStart"] = "Number:double";
			metadata["RowEnd"] = "Number:double";
			metadata["ColumnStart"] = "String";
			metadata["ColumnEnd"] = "String";
		}

		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The factory key must equal the Type string of the object it creates and the key used
			// for the map on the next line.
			context.RegisterDescriptionConstructor("WebGridSelectionRangeDetail", () => new WebGridSelectionRangeDetailDescription());
			context.Register("WebGridSelectionRangeDetail", _metadata);
		}
	}
	#region WebGridSelectionRangeDetailDescription

	/// <summary>
	/// WebGridSelectionRangeDetailDescription
	/// </summary>
	[DontHide()]
	[DontObfuscate()]
	public class WebGridSelectionRangeDetailDescription : Description
	{
		/// <summary>
		/// Fixed key that ties an instance to the factory and descriptor map registered under the
		/// same string.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebGridSelectionRangeDetail";
			}
		}
		private double _rowStart;
		[ClientName("rowStart")]
		public double RowStart
		{
			get
			{
				return this._rowStart;
			}
			set
			{
				this._rowStart = value;
				// Records the change under the C# property name, which is also the descriptor key,
				// rather than the camel-case name from ClientName. No equality check is made, so
				// assigning the same value still marks the property dirty.
				this.MarkDirty("RowStart");
			}
		}
		private double _rowEnd;
		[ClientName("rowEnd")]
		public double RowEnd
		{
			get
			{
				return this._rowEnd;
			}
			set
			{
				this._rowEnd = value;
				this.MarkDirty("RowEnd");
			}
		}
		/// <summary>
		/// Column bounds are strings, unlike the numeric row bounds, which matches the String
		/// entries in the descriptor map. Null is stored as given.
		/// </summary>
		private string _columnStart;
		[ClientName("columnStart")]
		public string ColumnStart
		{
			get
			{
				return this._columnStart;
			}
			set
			{
				this._columnStart = value;
				this.MarkDirty("ColumnStart");
			}
		}
		private string _columnEnd;
		[ClientName("columnEnd")]
		public string ColumnEnd
		{
			get
			{
				return this._columnEnd;
			}
			set
			{
				this._columnEnd = value;
				this.MarkDirty("ColumnEnd");
			}
		}

		[DontObfuscate()]
		private static bool __marshalByValue = true;
		[DontObfuscate()]
		private static string __marshalByValueAlias = "GridSelectionRangeDetail";
	}
	#endregion // WebGridSelectionRangeDetailDescription
}
