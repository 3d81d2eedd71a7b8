/*
 * Registers a property-less description for a schema-changed event. The only member that differs
 * from the base is a constant Type name. Its metadata class creates an empty shared dictionary
 * once, marks it seen for each new context, and registers it with a factory under
 * "DataSourceSchemaChangedEventArgs".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description {
[Infragistics.Portable.Runtime.DontHideAttribute()]
[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
public class DataSourceSchemaChangedEventArgsDescription : Description {

	/// <summary>
	/// Returns the same string that Register uses as the key.
	/// </summary>
	public virtual string Type
	{
		get
		{
			return "DataSourceSchemaChangedEventArgs";
		}
	}

	/// <summary>
	/// Constructor for DataSourceSchemaChangedEventArgsDescription that initializes a new instance of the DataSourceSchemaChangedEventArgsDescription class. 
	/// </summary>
	public DataSourceSchemaChangedEventArgsDescription()
	{
	}
}


public class DataSourceSchemaChangedEventArgsDescriptionMetadata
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
	/// No entries are added, so contexts receive an empty dictionary for this type.
	/// </summary>
	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
	}

	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("DataSourceSchemaChangedEventArgs", () => {
			return new DataSourceSchemaChangedEventArgsDescription();
		});
		context.Register("DataSourceSchemaChangedEventArgs", _metadata);
	}
}
}
