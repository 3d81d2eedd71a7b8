/*
 * Builds the three-key "SliceClickEventArgs" metadata once and registers it together with a
 * SliceClickEventArgsDescription constructor. Here, EnsureMetadata registers no dependent types.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class SliceClickEventArgsDescriptionMetadata 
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

		}

		internal static void FillMetadata( System.Collections.Generic.Dictionary<string, string> metadata )
		{

		
			metadata["IsSelected"] = "Boolean";
			metadata["IsExploded"] = "Boolean";
			// A DataRef with no type after it, unlike the DataRef::object entries; w and wf map it
			// to OriginalEvent.
			metadata["OriginalEventRef"] = "(w:OriginalEvent,wf:OriginalEvent)DataRef";


		}

		public static void Register( TypeDescriptionContext context )
		{
			
	
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("SliceClickEventArgs", () => new SliceClickEventArgsDescription());
			context.Register("SliceClickEventArgs", _metadata);
		}
    }
}
