/*
 * Forwards a context to ToolActionCheckboxDescriptionMetadata.Register, which registers the type
 * key, the factory and the table.
 */
using Infragistics.Portable.Runtime;
using System.ComponentModel;
namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ToolActionCheckboxDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionCheckboxDescriptionMetadata.Register(context);
		}
	}
}
