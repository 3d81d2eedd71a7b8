/*
 * Forwards a context to ToolActionButtonDescriptionMetadata.Register, which registers the type
 * key, the factory and the table.
 */
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ToolActionButtonDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionButtonDescriptionMetadata.Register(context);
		}
	}
}
