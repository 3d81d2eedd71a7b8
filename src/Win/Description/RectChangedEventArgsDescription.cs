using System;

using System.ComponentModel;
using Infragistics.Win.Description;

#if PORTABLE || DATAMODELING_WINCORLIB
using XilType = System.Type;
using Infragistics.Portable;
#else
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
    /// Provides a component description model for  RectChangedEventArgs is used as the event arguments for the RectChanged event.
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class RectChangedEventArgsDescription : Description

	{
		private RectDescription _oldRect;
		private RectDescription _newRect;

		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public virtual string Type 
		{
			get 
			{
                return "RectChangedEventArgs";
			}
		}


		/// <summary>
        /// Initializes a new instance of the <see cref="RectChangedEventArgs"/> class.
		/// </summary>
        public RectChangedEventArgsDescription()
		{
		}

		/// <summary>
        /// Gets or sets the old rect.
		/// </summary>
        /// <value>The old rect.</value>
        [Infragistics.Portable.Runtime.ClientNameAttribute("oldRect")]
        public RectDescription OldRect
		{
            get { return this._oldRect; }
			set 
			{
                this._oldRect = value; 	
					this.MarkDirty("OldRect");
			}
		}

		/// <summary>
        /// Gets or sets the new rect.
		/// </summary>
        /// <value>The new rect.</value>
        [Infragistics.Portable.Runtime.ClientNameAttribute("newRect")]
        public RectDescription NewRect
		{
            get { return this._newRect; }
			set 
			{
                this._newRect = value; 	
					this.MarkDirty("NewRect");
			}
		}
	}
}
