/*
 * Base for brush descriptions: Serialize writes a quoted type field and then the subclass's
 * SerializeOverride members, all inside one pair of braces as object-literal text.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public abstract class BrushAppearanceData : IVisualData
	{
		public abstract string Type { get; }

		public string Serialize()
		{
			return "{ type: \"" + this.Type + "\", " + SerializeOverride() + " }";                            
		}

		protected virtual string SerializeOverride()
		{
			return "";
		}
	}
}
