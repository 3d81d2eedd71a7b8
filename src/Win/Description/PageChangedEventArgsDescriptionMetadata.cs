/*
 * Registers PageChangedEventArgs with a factory and with a two-entry map that describes Page as an
 * integer number and gives DataRef its own type string.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class PageChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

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
			metadata["Page"] = "Number:int";
			// The parenthesized prefix and the trailing object type form one literal value, and
			// the map keeps it as written without parsing it here.
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PageChangedEventArgs", ()=>
				{
					return new PageChangedEventArgsDescription();
				});
			context.Register("PageChangedEventArgs", _metadata);
		}
	}
}
