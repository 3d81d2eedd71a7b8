using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// The WebMaskInputBase represents WebMaskInputBase.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class WebMaskInputBaseDescription : WebInputBaseDescription
	{
		private string _prompt;
		private bool _invalid;
		public override string Type => "WebMaskInputBase";
                /// <summary>
                /// Sets / Gets the Prompt of the WebMaskInputBase
                /// </summary>
                [ClientName("prompt")]
		public string Prompt
		{
			get
			{                return this._prompt;
			}
			// Every assignment marks the property dirty, even when the value is unchanged.
			set
			{
				this._prompt = value;
				MarkDirty("Prompt");
			}
		}
                /// <summary>
                /// Sets / Gets the Invalid of the WebMaskInputBase
                /// </summary>
                [ClientName("invalid")]
		public bool Invalid
		{
			get
			{                return this._invalid;
			}
			// Same rule as Prompt: each set marks "Invalid" dirty.
			set
			{
				this._invalid = value;
				MarkDirty("Invalid");
			}
		}
	}
}
