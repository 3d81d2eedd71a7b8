/*
 * Registers only the slider base metadata; the slider module calls this before registering its
 * own.
 */
namespace Infragistics.Win.Description
{
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
	
	
	[DontObfuscateAttribute]
	public class WebSliderBaseDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            WebSliderBaseDescriptionMetadata.Register(context);
        }
	}
}
