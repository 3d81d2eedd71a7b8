using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Base class of all component descriptions: a typed bag of properties that remembers which
	/// properties were set, in the order they were first set.
	/// </summary>
	/// <remarks>
	/// The description classes declare their own <c>Type</c> property; this base declares no
	/// public property besides <see cref="Name"/>, because the tree builder serializes every public
	/// property that it finds by reflection.
	/// </remarks>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public abstract class Description
	{
		#region Members
		private readonly List<string> _dirtyKeys = new List<string>();
		private readonly HashSet<string> _dirtySet = new HashSet<string>();
		private string _name;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="Description"/> class.
		/// </summary>
		/// <remarks>"Type" is marked dirty first, so that it leads the keys of a tree built in
		/// preserved key order.</remarks>
		protected Description()
		{
			this.MarkDirty("Type");
		}
		#endregion // Constructor

		#region Name
		/// <summary>
		/// Gets or sets the name of the described object, by which references and collection items
		/// are matched.
		/// </summary>
		[ClientNameAttribute("name")]
		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
				MarkDirty("Name");
			}
		}
		#endregion // Name

		#region Methods
		/// <summary>
		/// Records that the property with the given name was set.
		/// </summary>
		/// <param name="propertyName">The property name, as declared.</param>
		protected void MarkDirty(string propertyName)
		{
			if (_dirtySet.Add(propertyName))
				_dirtyKeys.Add(propertyName);
		}

		/// <summary>
		/// Returns whether the property with the given name was set.
		/// </summary>
		/// <param name="propertyName">The property name, as declared.</param>
		/// <returns>True if the property was set.</returns>
		public bool IsDirty(string propertyName)
		{
			return _dirtySet.Contains(propertyName);
		}

		/// <summary>
		/// Returns the names of the properties that were set, in the order they were first set.
		/// </summary>
		/// <returns>The property names.</returns>
		public string[] GetDirtyKeysInOrder()
		{
			return _dirtyKeys.ToArray();
		}
		#endregion // Methods
	}
}
