/*
 * Describes the entered-state event arguments, which carry no properties, and registers them with
 * a TypeDescriptionContext. FillMetadata adds nothing, so the shared dictionary stays empty.
 * Register still binds "ResponsiveStateEnteredEventArgs" to a factory and to that empty
 * dictionary. ResponsiveStateDescriptionMetadata calls this Register when a responsive state is
 * first registered with a context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ResponsiveStateEnteredEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "ResponsiveStateEnteredEventArgs";
			}
		}
		public ResponsiveStateEnteredEventArgsDescription()
		{
		}
	}
	public class ResponsiveStateEnteredEventArgsDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// If the context already reports this dictionary, for example after an earlier
			// Register call, MarkSeen is skipped, but the caller's registrations still run.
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
			context.RegisterDescriptionConstructor("ResponsiveStateEnteredEventArgs", () =>
			{
				return new ResponsiveStateEnteredEventArgsDescription();
			});
			context.Register("ResponsiveStateEnteredEventArgs", _metadata);
		}
	}
}
