/*
 * Describes render-requested event arguments that carry one Animate flag, and registers that
 * description under the name "RenderRequestedEventArgs". Setting Animate records the change
 * through MarkDirty. The metadata class builds its one-entry dictionary once per process and hands
 * it, with a constructor for a new description, to the context on each Register call.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class RenderRequestedEventArgsDescription : Description
	{
		private bool _animate;
		/// <summary>
		/// Declared virtual here, unlike the overrides in derived descriptions. The returned string
		/// must equal the name that Register uses.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "RenderRequestedEventArgs";
			}
		}
		public RenderRequestedEventArgsDescription()
		{
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("animate")]
		public bool Animate
		{
			get
			{
				return _animate;
			}
			set
			{
				_animate = value;
				this.MarkDirty("Animate");
			}
		}
	}
	public class RenderRequestedEventArgsDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// The dictionary is shared by all contexts, so it is filled only once; this check
			// decides only whether the context still needs MarkSeen.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Animate"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("RenderRequestedEventArgs", () =>
			{
				return new RenderRequestedEventArgsDescription();
			});
			context.Register("RenderRequestedEventArgs", _metadata);
		}
	}
}
