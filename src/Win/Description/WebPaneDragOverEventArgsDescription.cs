/*
 * Describes the pane drag-over event argument as a single Detail property; setting it stores the
 * detail description and reports the change through MarkDirty.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class WebPaneDragOverEventArgsDescription : Description
    {
        #region Type

        public virtual string Type
        {
            get { return "WebPaneDragOverEventArgs"; }
        }
        #endregion
		#region Members
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PaneDragOverEventArgs";
		#endregion

		#region Detail

		private WebPaneDragOverEventArgsDetailDescription _detail;



		#region ClientName

		[ClientName("detail")]
		#endregion // ClientName
		public WebPaneDragOverEventArgsDetailDescription Detail
		{
			get { return this._detail; }
			set 
			{ 
				this._detail = value; 
				// MarkDirty is called on every assignment, null included.
				MarkDirty("Detail");
			}
		}



		#endregion // Detail
    }
}
