using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <remarks>
    /// This class is marked with <see cref="DontHideAttribute" /> to support its use in generated markup files.
    /// You should use the base class <see cref="WebBaseEventArgsDetailDescription" /> instead
    /// of this class when interacting with markup.
    /// </remarks>
    [DontObfuscate]
    [DontHide]
    public class WebPageEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        #region Type

        /// <summary>
        /// Must equal the name passed to RegisterDescriptionConstructor and Register in
        /// WebPageEventArgsDetailDescriptionMetadata.
        /// </summary>
        public override string Type
        {
            get { return "WebPageEventArgsDetail"; }
        }
        #endregion
		#region Members
        /// <summary>
        /// The alias drops the "Web" prefix and matches the __qualifiedNameTS value in the
        /// metadata.
        /// </summary>
        [DontObfuscate] static bool __marshalByValue = true;
        [DontObfuscate] static String __marshalByValueAlias = "PageEventArgsDetail";
		#endregion

		#region Previous

		private Double _previous;



		#region Description

		/// <summary>
		/// Determines the index of the last selected page.
		/// </summary>
		#endregion // Description
		#region ClientName

		[ClientName("previous")]
		#endregion // ClientName
		public Double Previous
		{
			// Previous and Current are page indices held as doubles, matching "Number:double" in
			// the metadata.
			get { return this._previous; }
			set 
			{ 
				this._previous = value; 
				// The string passed must be the C# property name so it lines up with the metadata
				// key.
				MarkDirty("Previous");
			}
		}



		#endregion // Previous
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
			get { return this._current; }
			set 
			{ 
				this._current = value; 
				MarkDirty("Current");
			}
		}



		#endregion // Current
  	}
}
