using System;
using System.Collections.Generic;
#if !SILVERLIGHT
using System.ComponentModel;
#endif

#if SILVERLIGHT
using Infragistics.Controls.Charts;
#else
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
#endif

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class SelectedItemsChangingEventArgsDescription : SelectedItemsChangedEventArgsDescription
    {
		
        private bool _cancel;

        #region Overrides

        #region Type
        public override string Type
        {
            get { return "SelectedItemsChangingEventArgs"; }
        }
        #endregion // Type

        #endregion // Overrides



        #region Constructor

        public SelectedItemsChangingEventArgsDescription()
            : base()
        {

        }

        #endregion Constructor



		#region Properties
		#region Public
		
		#region Cancel
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return this._cancel;
			}
			set
			{
				this._cancel = value;
				this.MarkDirty("Cancel");
			}
		}
		#endregion // Cancel
		#endregion // Public
		


		#endregion Properties
    }

    public class SelectedItemsChangingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            SelectedItemsChangedEventArgsDescriptionMetadata.FillMetadata(metadata);

			metadata["Cancel"] = "Boolean";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemsChangingEventArgs", () => new SelectedItemsChangingEventArgsDescription());
            context.Register("SelectedItemsChangingEventArgs", _metadata);
        }
    }
}
