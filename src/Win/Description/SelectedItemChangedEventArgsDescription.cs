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
    public class SelectedItemChangedEventArgsDescription : Description
    {
		
        private object _oldItem;private object _newItem;

        #region Overrides

        #region Type
        public virtual string Type
        {
            get { return "SelectedItemChangedEventArgs"; }
        }
        #endregion // Type

        #endregion // Overrides



        #region Constructor

        public SelectedItemChangedEventArgsDescription()
            : base()
        {

        }

        #endregion Constructor



		#region Properties
		#region Public
		
		#region OldItem
		[ClientName("oldItem")]
		public object OldItem
		{
			get
			{
				return this._oldItem;
			}
			set
			{
				this._oldItem = value;
				this.MarkDirty("OldItem");
			}
		}
		#endregion // OldItem

		#region NewItem
		[ClientName("newItem")]
		public object NewItem
		{
			get
			{
				return this._newItem;
			}
			set
			{
				this._newItem = value;
				this.MarkDirty("NewItem");
			}
		}
		#endregion // NewItem
		#endregion // Public
		


		#endregion Properties
    }

    public class SelectedItemChangedEventArgsDescriptionMetadata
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

			metadata["OldItem"] = "Unknown";
			metadata["NewItem"] = "Unknown";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemChangedEventArgs", () => new SelectedItemChangedEventArgsDescription());
            context.Register("SelectedItemChangedEventArgs", _metadata);
        }
    }
}
