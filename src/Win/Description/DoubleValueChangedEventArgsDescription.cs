/*
 * Describes event arguments that carry an old and a new double, and registers their factory and
 * metadata under "DoubleValueChangedEventArgs". Both values have public setters, which store the
 * value and pass the property name to MarkDirty. Both are typed Number:double in a static
 * dictionary that is built on first use and shared by every context.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    #region Description Class

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class DoubleValueChangedEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Both values start at 0 until set, and nothing requires NewValue to differ from OldValue.
        /// </summary>
        private double _oldValue;
        private double _newValue;

        public virtual string Type { get { return "DoubleValueChangedEventArgs"; } }
        public DoubleValueChangedEventArgsDescription() { }
        /// <summary>
        /// Gets the previous value.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("oldValue")]
        public double OldValue
        {
            get
            {
                return this._oldValue;
            }
            // NaN and the infinities are stored like any other double, with no check.
            set
            {
                this._oldValue = value;
                this.MarkDirty("OldValue");
            }
        }

        /// <summary>
        /// Gets the post-edit value.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("newValue")]
        public double NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                this._newValue = value;
                this.MarkDirty("NewValue");
            }
        }
    }
    #endregion

    public class DoubleValueChangedEventArgsDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (DoubleValueChangedEventArgsDescriptionMetadata._metadata == null)
            {
                DoubleValueChangedEventArgsDescriptionMetadata._metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                DoubleValueChangedEventArgsDescriptionMetadata.FillMetadata(DoubleValueChangedEventArgsDescriptionMetadata._metadata);
            }

            // A context that already has this dictionary stops here; nothing else is registered
            // after MarkSeen.
            if (context.HasMetadata(DoubleValueChangedEventArgsDescriptionMetadata._metadata))
                return;

            context.MarkSeen(DoubleValueChangedEventArgsDescriptionMetadata._metadata);

        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Keys match the property names passed to MarkDirty.
            metadata["OldValue"] = "Number:double";
            metadata["NewValue"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            DoubleValueChangedEventArgsDescriptionMetadata.EnsureMetadata(context);

            // Each invocation of the lambda creates a new instance, keyed by the same string that
            // Type returns.
            context.RegisterDescriptionConstructor("DoubleValueChangedEventArgs", ()=> { return new DoubleValueChangedEventArgsDescription(); });
            context.Register("DoubleValueChangedEventArgs", _metadata);
        }

    }
}
