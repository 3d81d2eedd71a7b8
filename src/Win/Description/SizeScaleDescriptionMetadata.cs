/*
 * Builds the "SizeScale" metadata once in a static dictionary and registers the property-updated
 * event-args metadata the first time a context sees it. Register then adds a SizeScaleDescription
 * constructor and the metadata under "SizeScale".
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class SizeScaleDescriptionMetadata 
    {
		static System.Collections.Generic.Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {

			if ( _metadata == null )
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if ( context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			PropertyUpdatedEventArgsDescriptionMetadata.Register(context);

        }

		internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
		{

		
			metadata["GlobalMinimum"] = "Number:double";
			metadata["GlobalMaximum"] = "Number:double";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["IsLogarithmic"] = "Boolean";
			metadata["LogarithmBase"] = "Number:int";
			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";


		}

		public static void Register( TypeDescriptionContext context )
		{
			
	
			EnsureMetadata(context);

			// The constructor is registered before the metadata, on every call, even for a context
			// that has already seen the dictionary.
			context.RegisterDescriptionConstructor("SizeScale", () => new SizeScaleDescription());
			context.Register("SizeScale", _metadata);
		}
    }
}
