/*
 * Registers the dropdown header module before the select header metadata, whose FillMetadata
 * starts from the dropdown header's entries.
 */
namespace Infragistics.Win.Description
{
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
	
	
	[DontObfuscateAttribute]
	public class WebSelectHeaderDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            WebDropdownHeaderDescriptionModule.Register(context);
            WebSelectHeaderDescriptionMetadata.Register(context);
        }
	}
}
