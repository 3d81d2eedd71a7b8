/*
 * Registers a description with no properties of its own for a data-provider schema-changed event;
 * the class carries only a constant Type name. Its metadata dictionary stays empty. Even so,
 * EnsureMetadata still creates it and marks it seen for each new context, and Register still hands
 * over a factory and the empty dictionary under the same name.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description {
[Infragistics.Portable.Runtime.DontHideAttribute()]
[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
public class DataSourceDataProviderSchemaChangedEventArgsDescription : Description {

	public virtual string Type
	{
		get
		{
			return "DataSourceDataProviderSchemaChangedEventArgs";
		}
	}

	/// <summary>
	/// Constructor for DataSourceDataProviderSchemaChangedEventArgsDescription that initializes a new instance of the DataSourceDataProviderSchemaChangedEventArgsDescription class. 
	/// </summary>
	public DataSourceDataProviderSchemaChangedEventArgsDescription()
	{
	}
}


public class DataSourceDataProviderSchemaChangedEventArgsDescriptionMetadata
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
	/// Left empty on purpose, so the registered metadata has no entries and no base list is copied
	/// in.
	/// </summary>
	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
	}

	/// <summary>
	/// The name passed here must stay equal to the Type string, or the factory and metadata are
	/// filed under a different name.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("DataSourceDataProviderSchemaChangedEventArgs", () => {
			return new DataSourceDataProviderSchemaChangedEventArgsDescription();
		});
		context.Register("DataSourceDataProviderSchemaChangedEventArgs", _metadata);
	}
}
}
