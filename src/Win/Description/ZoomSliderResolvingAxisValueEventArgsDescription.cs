/*
 * Defines the description object for ZoomSliderResolvingAxisValueEventArgs and its metadata
 * registration. Each property setter stores the value and marks the property dirty.
 * CreateTreeWithOptions copies only dirty properties, plus Type, into a node. The metadata class
 * registers a factory for the type name together with its two-entry table.
 */
using Infragistics.Win.Description;
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// description for ZoomSliderResolvingAxisValueEventArgs
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ZoomSliderResolvingAxisValueEventArgsDescription : Description
	{
        #region Fields
        private double _position;
        private string _valueRef;
        #endregion Fields

        #region Type
        /// <summary>
        /// Returns the same name that Register uses. CreateTreeWithOptions includes it even when
        /// nothing is dirty, because its name matches "type" case-insensitively, and uses it to
        /// look up metadata.
        /// </summary>
        public virtual string Type 
		{
			get { return "ZoomSliderResolvingAxisValueEventArgs"; }
		}
		#endregion
		
		#region Constructors
		public ZoomSliderResolvingAxisValueEventArgsDescription() 	
		{
		}
		#endregion

        #region Properties
        /// <summary>Gets/sets Position.</summary>
        [ClientName("position")]
		public double Position
		{
			get { return _position; }
			set
			{
				_position = value;
				// Without this call the value would be left out of trees built by
				// CreateTreeWithOptions. Assigning an unchanged value still marks it dirty.
				MarkDirty("Position");
			}
		}
	
        /// <summary>Gets/sets ValueRef.</summary>
        [ClientName("valueRef")]
		public string ValueRef
		{
			get { return _valueRef; }
			set
			{
				_valueRef = value;
				MarkDirty("ValueRef");
			}
		}

        #endregion Properties
    }

	/// <summary>
	/// Metadata for ZoomSliderResolvingAxisValueEventArgs description object
	/// </summary>
	public class ZoomSliderResolvingAxisValueEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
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
            metadata["Position"] = "Number:double";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
        }

        /// <summary>Registers a description object for type ZoomSliderResolvingAxisValueEventArgs</summary>
        public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);
			
			// Each call of the lambda builds a fresh description, so the context can create an
			// instance from the type name alone.
			context.RegisterDescriptionConstructor("ZoomSliderResolvingAxisValueEventArgs", 
				() => { return new ZoomSliderResolvingAxisValueEventArgsDescription(); });
			
			context.Register("ZoomSliderResolvingAxisValueEventArgs", _metadata);
		}
	}
}
