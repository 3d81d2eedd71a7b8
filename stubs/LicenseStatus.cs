// Stand-in for the LicenseStatus enum of the maker's licensing library, which is not part of this tree.
// The values follow the states the about-dialog texts in Strings.resx describe.
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The state of a product's licence.
	/// </summary>
	public enum LicenseStatus
	{
		/// <summary>The state is not known.</summary>
		Unknown,

		/// <summary>The product is licensed.</summary>
		Licensed,

		/// <summary>A trial that has not expired yet.</summary>
		Trial,

		/// <summary>A trial that has expired.</summary>
		TrialExpired,

		/// <summary>A beta that has not expired yet.</summary>
		Beta,

		/// <summary>A beta that has expired.</summary>
		BetaExpired
	}
}
