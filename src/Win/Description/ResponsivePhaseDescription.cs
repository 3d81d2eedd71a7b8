/*
 * Describes a responsive phase with a Name and a DelayMilliseconds value and registers it with a
 * TypeDescriptionContext. Each setter stores its value and calls MarkDirty with the property name,
 * which matches the keys FillMetadata writes ("String" and "Number:int"). Register first makes
 * sure the shared dictionary exists and the context has seen it. It then binds the
 * "ResponsivePhase" name to a factory and to that dictionary.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ResponsivePhaseDescription : Description
	{
		private string _name;
		private int _delayMilliseconds;
		public virtual string Type
		{
			get
			{
				return "ResponsivePhase";
			}
		}
		public ResponsivePhaseDescription()
		{
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				this.MarkDirty("Name");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("delayMilliseconds")]
		public int DelayMilliseconds
		{
			get
			{
				return _delayMilliseconds;
			}
			// Any int is stored as given, zero and negative values included; nothing here checks
			// the range.
			set
			{
				_delayMilliseconds = value;
				this.MarkDirty("DelayMilliseconds");
			}
		}
	}
	public class ResponsivePhaseDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				// Filled only on the first call from any context; later calls reuse the same
				// instance.
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Name"] = "String";
			metadata["DelayMilliseconds"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ResponsivePhase", () =>
			{
				return new ResponsivePhaseDescription();
			});
			context.Register("ResponsivePhase", _metadata);
		}
	}
}
