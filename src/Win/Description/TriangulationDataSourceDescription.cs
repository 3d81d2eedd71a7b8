/*
 * Carries the "TriangulationDataSource" description with one string, ImportCompletedRef; its
 * setter stores the value and then passes the property's PascalCase name to MarkDirty, which
 * matches the metadata key.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontHide]
	[DontObfuscate]
	public class TriangulationDataSourceDescription : Description
	{
		public virtual string Type
		{
			get { return "TriangulationDataSource"; }
		}

		public TriangulationDataSourceDescription()
		{
		}

		private string _importCompleted;

		[NativeProperty]
		[ClientName("importCompletedRef")]
		public string ImportCompletedRef
		{
			get { return _importCompleted; }
			set
			{
				_importCompleted = value;
				MarkDirty("ImportCompletedRef");
			}
		}
	}
}
