// Stand-in for the ProductType enum of the maker's licensing library, which is not part of this tree.
// Callers here only pass it through (UnlicensedProductInfo), so it names no values.
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The kind of product a product-information object describes.
	/// </summary>
	public enum ProductType
	{
	}
}
