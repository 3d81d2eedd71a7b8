/*
 * Carries a single int, CurrentStatus, for the ProgressiveLoadStatusEventArgs description; its
 * setter stores the value and then calls MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Description for the 'ProgressiveLoadStatusEventArgs'
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ProgressiveLoadStatusEventArgsDescription : Description 
    {
        private int _currentStatus;

        public virtual string Type 
        { 
            get { return "ProgressiveLoadStatusEventArgs"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProgressiveLoadStatusEventArgsDescription() 
        {
        }
        
		/// <summary>
        /// Gets/sets currentStatus
        /// </summary>        
		[ClientName("currentStatus")]
        public int CurrentStatus
		{
			get { return this._currentStatus; }
			// Any int is accepted; no set of status values is checked here, and the metadata types
			// the value only as Number:int.
			set { this._currentStatus = value; MarkDirty("CurrentStatus"); }
        }
    }
}

#pragma warning restore 1591
