/*
 * Describes "UploadStringCompletedEventArgs"; it adds no members and overrides only Type, so the
 * inherited asynchronous-completion properties carry this name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class UploadStringCompletedEventArgsDescription : AsyncCompletedEventArgsDescription
	{
		public override string Type
		{
			get { return "UploadStringCompletedEventArgs"; }
		}

		public UploadStringCompletedEventArgsDescription()
		{
		}
	}
}
