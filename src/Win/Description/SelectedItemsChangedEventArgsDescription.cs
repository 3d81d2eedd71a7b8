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
    public class SelectedItemsChangedEventArgsDescription : Description
    {
		
        private object[] _oldItems;private object[] _newItems;private object[] _currentItems;

        #region Overrides

        #region Type
        public virtual string Type
        {
            get { return "SelectedItemsChangedEventArgs"; }
        }
        #endregion // Type

        #endregion // Overrides



        #region Constructor

        public SelectedItemsChangedEventArgsDescription()
            : base()
        {

        }

        #endregion Constructor



		#region Properties
		#region Public
		
		#region OldItems
		[ClientName("oldItems")]
		public object[] OldItems
		{
			get
			{
				return this._oldItems;
			}
			set
			{
				this._oldItems = value;
				this.MarkDirty("OldItems");
			}
		}
		#endregion // OldItems

		#region NewItems
		[ClientName("newItems")]
		public object[] NewItems
		{
			get
			{
				return this._newItems;
			}
			set
			{
				this._newItems = value;
				this.MarkDirty("NewItems");
			}
		}
		#endregion // NewItems

		#region CurrentItems
		[ClientName("currentItems")]
		public object[] CurrentItems
		{
			get
			{
				return this._currentItems;
			}
			set
			{
				this._currentItems = value;
				this.MarkDirty("CurrentItems");
			}
		}
		#endregion // CurrentItems
		#endregion // Public
		


		#endregion Properties
    }

    public class SelectedItemsChangedEventArgsDescriptionMetadata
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

			metadata["OldItems"] = "Collection:object:ObjectCollection:Object";
			metadata["NewItems"] = "Collection:object:ObjectCollection:Object";
			metadata["CurrentItems"] = "Collection:object:ObjectCollection:Object";
		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedItemsChangedEventArgs", () => new SelectedItemsChangedEventArgsDescription());
            context.Register("SelectedItemsChangedEventArgs", _metadata);
        }
    }
}
