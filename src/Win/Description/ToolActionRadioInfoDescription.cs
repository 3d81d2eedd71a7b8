using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Radio item inside a tool action info; each setter records its property name so that only
	/// changed values are carried.
	/// </summary>
	[DontObfuscate]
	[DontHide]
    public class ToolActionRadioInfoDescription : ToolActionInfoDescription
	{
		#region Fields

		#region Property Fields
		private bool _isChecked;
		private string _channel;

		#endregion
		#endregion

		#region Type

		/// <summary>
		/// The type of the Description.
		/// </summary>
        [DontObfuscate]
		static bool __marshalByValue = true;
        /// <summary>
        /// Alias matches the Type string and the metadata registration name; all three must change
        /// together.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "ToolActionRadioInfo";
		
		/// <summary>
		/// Key used to pick the constructor and property map when rebuilding this description.
		/// </summary>
		public override string Type
		{
			get
			{
				return "ToolActionRadioInfo";
			}
		}

		#endregion

		#region Public Methods

		#region Properties

		#region IsChecked

		/// <summary>
		/// Returns or sets the IsChecked.
		/// </summary>
		/// <value>
		/// The IsChecked.
		/// </value>
		[ClientName("isChecked")]
		public bool IsChecked
		{
			get
			{
				return _isChecked;
			}
			set
			{
				_isChecked = value;

				// The name passed here must equal the metadata key "IsChecked", or the change is
				// not matched to a type.
				this.MarkDirty("IsChecked");
			}
		}

		#endregion

		#region Channel

		/// <summary>
		/// Returns or sets the Channel.
		/// </summary>
		/// <value>
		/// The Channel.
		/// </value>
		[ClientName("channel")]
		public string Channel
		{
			get
			{
				return _channel;
			}
			set
			{
				_channel = value;

				// Same rule: "Channel" must match its metadata key exactly.
				this.MarkDirty("Channel");
			}
		}

		#endregion

		#endregion

		#endregion
	}
}
