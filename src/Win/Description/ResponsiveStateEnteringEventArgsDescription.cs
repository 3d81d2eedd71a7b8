/*
 * Describes the entering-state event arguments, a type with no properties of its own, and
 * registers it under "ResponsiveStateEnteringEventArgs". The metadata dictionary is created once
 * and left empty by FillMetadata. Each Register call hands the context that empty dictionary plus
 * a factory for new descriptions. Registering a responsive state registers this type as well.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ResponsiveStateEnteringEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "ResponsiveStateEnteringEventArgs";
			}
		}
		public ResponsiveStateEnteringEventArgsDescription()
		{
		}
	}
	public class ResponsiveStateEnteringEventArgsDescriptionMetadata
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
		/// <summary>
		/// Left empty: the context still receives a dictionary, but one with zero entries.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ResponsiveStateEnteringEventArgs", () =>
			{
				return new ResponsiveStateEnteringEventArgsDescription();
			});
			context.Register("ResponsiveStateEnteringEventArgs", _metadata);
		}
	}
}
