using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics
{
    /// <summary>
	/// A collection of widgets, used for the specification of templates on certain UI elements.
	/// This class is only used for the Elements property of Templates, which is provided to use for XML
	/// Serialization in Windows Forms.
	/// </summary>
	[Infragistics.Portable.Runtime.Widget]
    public class ContentChildCollection : ObservableCollection<object>
    {
		/// <summary>
		/// Constructor: Creates a new instance of ContentChildCollection.
		/// </summary>
        public ContentChildCollection()
        {
        }

		/// <summary>
		/// Constructor: Creates a new instance of ContentChildCollection, assigns an initial source and wraps that source.
		/// </summary>
		/// <param name="source">The source collection to wrap</param>
        public ContentChildCollection(IEnumerable<object> source)
            : base(source)
        {

        }
    }
}
