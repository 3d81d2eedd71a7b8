/*
 * Registers the slider base module before the slider metadata, matching how the slider's
 * FillMetadata copies the base entries first.
 */
namespace Infragistics.Win.Description
{
	using System.Windows.Forms;
	using Infragistics.Portable.Runtime;
	
	
	[DontObfuscateAttribute]
	public class WebSliderDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            WebSliderBaseDescriptionModule.Register(context);
            WebSliderDescriptionMetadata.Register(context);
        }
	}
}
