/*
 * Declares a description type with no properties; its Type name, "WebValidationErrors", is the key
 * its metadata class registers under.
 */
#pragma warning disable 1591

using System;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontHide, DontObfuscate]
	public class WebValidationErrorsDescription : Description
	{
		public virtual string Type
		{
			get { return "WebValidationErrors"; }
		}
	}
}

#pragma warning restore 1591
