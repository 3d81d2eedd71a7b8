/*
 * Describes a cell holding a date-time value, layered on the CellInfoDescription settings.
 * Alongside the value it keeps an optional format string, an array of format specifier
 * descriptions, a format reference, a named date-time format and an offset flag. Each of these is
 * stored by its setter and reported to MarkDirty by name. DateTimeCellInfoDescriptionMetadata
 * copies the cell-info entries first, adds its own, and registers the result under
 * "DateTimeCellInfo".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description {
[Infragistics.Portable.Runtime.DontHideAttribute()]
[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
public class DateTimeCellInfoDescription : CellInfoDescription {
	private System.DateTime _dateTimeValue;
	private string _formatStringOverride;
	private FormatSpecifierDescription[] _formatSpecifiers;
	private string _formatOverrideRef;
	private string _dateTimeFormat;
	private bool _isOffsetValue;

	/// <summary>
	/// The alias "DateTimeCellModel" differs from the Type name "DateTimeCellInfo", so the two
	/// strings are not interchangeable.
	/// </summary>
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	private static bool __marshalByValue=true;

	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	private static string __marshalByValueAlias="DateTimeCellModel";

	public override string Type
	{
		get
		{
			return "DateTimeCellInfo";
		}
	}

	/// <summary>
	/// Constructor for DateTimeCellInfoDescription that initializes a new instance of the DateTimeCellInfoDescription class. 
	/// </summary>
	public DateTimeCellInfoDescription()
	{
	}

	/// <summary>
	/// Holds default(DateTime) until set; the metadata tags it as Date.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("dateTimeValue")]
	public System.DateTime DateTimeValue
	{
		get
		{
			return this._dateTimeValue;
		}
		set
		{
			this._dateTimeValue = value;
			MarkDirty("DateTimeValue");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("formatStringOverride")]
	public string FormatStringOverride
	{
		get
		{
			return this._formatStringOverride;
		}
		set
		{
			this._formatStringOverride = value;
			MarkDirty("FormatStringOverride");
		}
	}

	/// <summary>
	/// The array reference is stored as given, so changing an element in place does not call
	/// MarkDirty; assign a new array to report the change.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("formatSpecifiers")]
	public FormatSpecifierDescription[] FormatSpecifiers
	{
		get
		{
			return this._formatSpecifiers;
		}
		set
		{
			this._formatSpecifiers = value;
			MarkDirty("FormatSpecifiers");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("formatOverrideRef")]
	public string FormatOverrideRef
	{
		get
		{
			return this._formatOverrideRef;
		}
		set
		{
			this._formatOverrideRef = value;
			MarkDirty("FormatOverrideRef");
		}
	}

	/// <summary>
	/// The metadata lists six names, from DateShort to DateTimeLong, but the setter accepts any
	/// string.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("dateTimeFormat")]
	public string DateTimeFormat
	{
		get
		{
			return this._dateTimeFormat;
		}
		set
		{
			this._dateTimeFormat = value;
			MarkDirty("DateTimeFormat");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("isOffsetValue")]
	public bool IsOffsetValue
	{
		get
		{
			return this._isOffsetValue;
		}
		set
		{
			this._isOffsetValue = value;
			MarkDirty("IsOffsetValue");
		}
	}
}


public class DateTimeCellInfoDescriptionMetadata
{
	private static System.Collections.Generic.Dictionary<string, string> _metadata;

	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata=new System.Collections.Generic.Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		if(context.HasMetadata(_metadata))
		{
			return;
		}
		context.MarkSeen(_metadata);
	}

	/// <summary>
	/// The cell-info entries are copied in first. Because the indexer overwrites, any key repeated
	/// below replaces the inherited entry.
	/// </summary>
	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		CellInfoDescriptionMetadata.FillMetadata(metadata);
		metadata["DateTimeValue"]="Date";
		metadata["FormatStringOverride"]="String";
		metadata["FormatSpecifiers"]="Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
		metadata["FormatOverrideRef"]="(w:FormatOverride,wf:FormatOverride)DataRef";
		metadata["DateTimeFormat"]="ExportedType:string:DateTimeFormats";
		metadata["DateTimeFormat@names"]="DateShort;DateLong;TimeShort;TimeLong;DateTimeShort;DateTimeLong";
		metadata["IsOffsetValue"]="Boolean";
	}

	/// <summary>
	/// Fills the shared dictionary before registering the factory and then the metadata, both under
	/// the same name as Type.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("DateTimeCellInfo", () => {
			return new DateTimeCellInfoDescription();
		});
		context.Register("DateTimeCellInfo", _metadata);
	}
}
}
