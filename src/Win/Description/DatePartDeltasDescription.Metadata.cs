/*
 * Builds one static map from the names of the six date-part properties to "Number:double", adds
 * two double-underscore keys, and registers the map with a constructor for
 * DatePartDeltasDescription under "DatePartDeltas". Register calls EnsureMetadata first, so the
 * map exists before it is passed on.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class DatePartDeltasDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
// These two keys go into the same map as the property entries and reach the context together with
// them.
metadata["__skipModuleRegisterWebComponents"] = "Boolean";
metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
metadata["Date"] = "Number:double";
metadata["Month"] = "Number:double";
metadata["Year"] = "Number:double";
metadata["Hours"] = "Number:double";
metadata["Minutes"] = "Number:double";
metadata["Seconds"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{	
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DatePartDeltas", () => new DatePartDeltasDescription());
			context.Register("DatePartDeltas", _metadata);
		}        
    }
}
