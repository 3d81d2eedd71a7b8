/*
 * Supplies a category attribute whose name is used as a resource key and is replaced by the
 * matching string from SR; unknown keys yield an empty string.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string category)
			: base(category)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}
}
