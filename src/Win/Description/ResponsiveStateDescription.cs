/*
 * Describes a responsive state (a name, a width range, a manual flag and three event references)
 * and registers it with a TypeDescriptionContext, together with the three event-argument
 * descriptions it depends on. Setters store their values and report changes through MarkDirty,
 * using names that equal the metadata keys. On a context's first sight of the shared dictionary,
 * EnsureMetadata marks it seen and then registers the entering, entered and exited event-argument
 * types. One Register call on this type therefore brings all four types into a fresh context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute()]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
	public class ResponsiveStateDescription : Description
	{
		private string _name;
		private double _minimumWidth;
		private double _maximumWidth;
		private bool _isManualState;
		/// <summary>
		/// Backing field for StateEnteringRef. The field name drops the Ref suffix, but MarkDirty
		/// and the metadata key both use the full property name.
		/// </summary>
		private string _stateEntering;
		private string _stateEntered;
		private string _stateExited;
		public virtual string Type
		{
			get
			{
				return "ResponsiveState";
			}
		}
		public ResponsiveStateDescription()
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
		[Infragistics.Portable.Runtime.ClientNameAttribute("minimumWidth")]
		public double MinimumWidth
		{
			get
			{
				return _minimumWidth;
			}
			set
			{
				_minimumWidth = value;
				this.MarkDirty("MinimumWidth");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("maximumWidth")]
		public double MaximumWidth
		{
			get
			{
				return _maximumWidth;
			}
			set
			{
				// Stored without any comparison to MinimumWidth, so a maximum below the minimum is
				// accepted here.
				_maximumWidth = value;
				this.MarkDirty("MaximumWidth");
			}
		}
		[Infragistics.Portable.Runtime.ClientNameAttribute("isManualState")]
		public bool IsManualState
		{
			get
			{
				return _isManualState;
			}
			set
			{
				_isManualState = value;
				this.MarkDirty("IsManualState");
			}
		}
		/// <summary>
		/// Holds a string reference. Its metadata value, "EventRef::stateEntering", names
		/// stateEntering after the EventRef prefix, in the same way the next two properties name
		/// stateEntered and stateExited.
		/// </summary>
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("stateEnteringRef")]
		public string StateEnteringRef
		{
			get
			{
				return _stateEntering;
			}
			set
			{
				_stateEntering = value;
				this.MarkDirty("StateEnteringRef");
			}
		}
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("stateEnteredRef")]
		public string StateEnteredRef
		{
			get
			{
				return _stateEntered;
			}
			set
			{
				_stateEntered = value;
				this.MarkDirty("StateEnteredRef");
			}
		}
		[Infragistics.Portable.Runtime.NativePropertyAttribute()]
		[Infragistics.Portable.Runtime.ClientNameAttribute("stateExitedRef")]
		public string StateExitedRef
		{
			get
			{
				return _stateExited;
			}
			set
			{
				_stateExited = value;
				this.MarkDirty("StateExitedRef");
			}
		}
	}
	public class ResponsiveStateDescriptionMetadata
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
			// MarkSeen runs before the nested Register calls, so the context already holds this
			// dictionary while the event-argument types are being registered.
			context.MarkSeen(_metadata);
			ResponsiveStateEnteringEventArgsDescriptionMetadata.Register(context);
			ResponsiveStateEnteredEventArgsDescriptionMetadata.Register(context);
			ResponsiveStateExitedEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Name"] = "String";
			metadata["MinimumWidth"] = "Number:double";
			metadata["MaximumWidth"] = "Number:double";
			metadata["IsManualState"] = "Boolean";
			// Each Ref key maps to an EventRef value that names the matching event; for example,
			// StateEnteringRef maps to stateEntering.
			metadata["StateEnteringRef"] = "EventRef::stateEntering";
			metadata["StateEnteredRef"] = "EventRef::stateEntered";
			metadata["StateExitedRef"] = "EventRef::stateExited";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ResponsiveState", () =>
			{
				return new ResponsiveStateDescription();
			});
			context.Register("ResponsiveState", _metadata);
		}
	}
}
