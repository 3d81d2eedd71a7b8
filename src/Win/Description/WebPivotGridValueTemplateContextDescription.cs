using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a description of a <see cref="WebPivotGridValueTemplateContext"/>.
	/// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebPivotGridValueTemplateContextDescription : Description
	{
		/// <summary>
		/// Holds the template's implicit value, which is a pivot value description.
		/// </summary>
		private WebPivotValueDescription _implicit;

		/// <summary>
		/// Returns a string indicating the specific type of <see cref="Description"/> instance in value-semantic form.
		/// </summary>
		public virtual string Type
		{
			get { return "WebPivotGridValueTemplateContext"; }
		}

		/// <summary>
		/// The client name is "implicit".
		/// </summary>
		[ClientName("implicit")]
		public WebPivotValueDescription Implicit
		{
			get { return _implicit; }
			set
			{
				_implicit = value;
				MarkDirty("Implicit");
			}
		}

		/// <summary>
		/// These two static fields mark the type as passed by value under the alias
		/// "PivotGridValueTemplateContext".
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "PivotGridValueTemplateContext";
	}
}
