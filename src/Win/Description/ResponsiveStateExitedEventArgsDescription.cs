/*
 * Describes the exited-state event arguments, which have no properties, and registers them under
 * "ResponsiveStateExitedEventArgs". The shared dictionary is created on first use and stays empty,
 * because FillMetadata writes no keys. Register marks it seen for a new context and then binds the
 * type name to a factory and to that dictionary.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ResponsiveStateExitedEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "ResponsiveStateExitedEventArgs";
			}
		}
		public ResponsiveStateExitedEventArgsDescription()
		{
		}
	}
	public class ResponsiveStateExitedEventArgsDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Each Register call passes a fresh lambda that returns a new, empty description.
			context.RegisterDescriptionConstructor("ResponsiveStateExitedEventArgs", () =>
			{
				return new ResponsiveStateExitedEventArgsDescription();
			});
			context.Register("ResponsiveStateExitedEventArgs", _metadata);
		}
	}
}
