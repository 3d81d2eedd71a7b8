using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Svg icon registry.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SvgIconRegistry
	{
		/// <summary>
		/// SvgIconRegistry instance.
		/// </summary>
		public static SvgIconRegistry Instance
		{
			get
			{
				// Lazy singleton with no lock; two threads on first use can each create an
				// instance and one of them is lost.
				if (_instance == null)
					_instance = new SvgIconRegistry();
				return _instance;
			}
		}
		private static SvgIconRegistry _instance = null;

		/// <summary>
		/// Adds the svg path string.
		/// </summary>
		/// <param name="iconName">Name of the icon.</param>
		/// <param name="svgPath">The SVG path.</param>
		public void AddSvgPathString([SwiftMutableParameter] string collectionName, string iconName, string svgPath)
		{
			// A null collection name goes to the "default" collection; that collection is created
			// on first add.
			if (collectionName == null)
				collectionName = "default";
			if (!_collections.ContainsKey(collectionName))
				_collections[collectionName] = new SvgIconCollection { Name = collectionName };
			// An existing icon name in the collection is overwritten, not duplicated.
			_collections[collectionName].AddSvgPathString(iconName, svgPath);
		}

		/// <summary>
		/// Gets the SVG path string.
		/// </summary>
		/// <param name="iconName">Name of the icon.</param>
		/// <returns></returns>
		public string GetSvgPathString([SwiftMutableParameter] string collectionName, string iconName)
		{
			if (collectionName == null)
				collectionName = "default";
			// An unknown collection yields null rather than throwing, and no collection is created
			// by a lookup.
			if (_collections.ContainsKey(collectionName))
				return _collections[collectionName].GetSvgPathString(iconName);
			return null;
		}

		/// <summary>
		/// The collections.
		/// </summary>
		private Dictionary<string, SvgIconCollection> _collections = new Dictionary<string, SvgIconCollection>();
	}

	/// <summary>
	/// Class SvgIconCollection.
	/// </summary>
	internal class SvgIconCollection
	{
		#region Properties
			#region Public
				#region Name

		/// <summary>
		/// Gets or sets the collection name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }

				#endregion // Name
			#endregion // Public
		#endregion // Properties

		#region Methods
			#region Public
				#region AddSvgPathString

			/// <summary>
			/// Adds the SVG path string.
			/// </summary>
			/// <param name="iconName">Name of the icon.</param>
			/// <param name="svgPath">The SVG path.</param>
			public void AddSvgPathString(string iconName, string svgPath)
			{
				// Indexer assignment, so adding a name twice keeps the last path; a null iconName
				// throws ArgumentNullException.
				_icons[iconName] = svgPath;
			}

				#endregion // AddSvgPathString
				#region GetSvgPathString

			/// <summary>
			/// Gets the SVG path string.
			/// </summary>
			/// <param name="iconName">Name of the icon.</param>
			/// <returns></returns>
			public string GetSvgPathString(string iconName)
			{
				// A null name or an unknown name both yield null.
				if (iconName != null && _icons.ContainsKey(iconName))
					return _icons[iconName];
					return null;
			}

				#endregion // GetSvgPathString
			#endregion // Public
		#endregion // Methods

		#region member vars

		/// <summary>
		/// Holds named SVG paths in the collection
		/// </summary>
		private Dictionary<string, string> _icons = new Dictionary<string, string>();

		#endregion // member vars
	}
}
