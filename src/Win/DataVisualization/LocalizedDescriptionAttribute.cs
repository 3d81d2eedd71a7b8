/*
 * Supplies a description attribute whose text is used as a resource key and is swapped for the
 * matching string from SR the first time it is read.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private bool loaded;

		public LocalizedDescriptionAttribute(string description)
			: base(description)
		{
		}

		public override string Description
		{
			get
			{
				// The flag makes the lookup run once, so later reads return the stored result
				// without another lookup; an unknown key leaves an empty description.
				if (!this.loaded)
				{
					this.loaded = true;
					this.DescriptionValue = SR.GetString(base.Description);
				}
				return base.Description;
			}
		}
	}
}
