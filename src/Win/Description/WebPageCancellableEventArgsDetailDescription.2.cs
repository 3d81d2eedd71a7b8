using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <remarks>
    /// This class is marked with <see cref="DontHideAttribute" /> to support its use in generated markup files.
    /// You should use the base class <see cref="WebCancelableEventArgsDetailDescription" /> instead
    /// of this class when interacting with markup.
    /// </remarks>
    [DontObfuscate]
    [DontHide]
    public class WebPageCancellableEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
    {
        #region Type

        /// <summary>
        /// This string is the key used with RegisterDescriptionConstructor and Register in the
        /// matching metadata class, so the two must stay identical.
        /// </summary>
        public override string Type
        {
            get { return "WebPageCancellableEventArgsDetail"; }
        }
        #endregion
		#region Members
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PageCancellableEventArgsDetail";
		#endregion

		#region Current

		private Double _current;



		#region Description

		/// <summary>
		/// Determines the index of the selected page.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("current")]
		#endregion // ClientName
		public Double Current
		{
			// Both indices are stored as Double to match the "Number:double" kind recorded in the
			// metadata.
			get { return this._current; }
			set 
			{ 
				this._current = value; 
				// MarkDirty takes the C# property name, which is also the metadata key, not the
				// client name "current".
				MarkDirty("Current");
			}
		}



		#endregion // Current
		#region Next

		private Double _next;



		#region Description

		/// <summary>
		/// Determines the index of the page to navigate to.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("next")]
		#endregion // ClientName
		public Double Next
		{
			get { return this._next; }
			set 
			{ 
				this._next = value; 
				MarkDirty("Next");
			}
		}



		#endregion // Next
  	}
}
