// Stand-in for the UltraProductInfoBase class of the maker's licensing library, which is not part of
// this tree. It holds the product's name and type and declares the licence members that
// UnlicensedProductInfo overrides; it grants nothing by itself.
namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base of the classes that describe a product's licence.
	/// </summary>
	public abstract class UltraProductInfoBase
	{
		/// <summary>
		/// Initializes a new instance with the product's name.
		/// </summary>
		/// <param name="productName">The name of the product.</param>
		protected UltraProductInfoBase(string productName)
		{
			this.ProductName = productName;
		}

		/// <summary>
		/// Initializes a new instance with the product's name and type.
		/// </summary>
		/// <param name="productName">The name of the product.</param>
		/// <param name="productType">The type of the product.</param>
		protected UltraProductInfoBase(string productName, ProductType productType)
			: this(productName)
		{
			this.ProductType = productType;
		}

		/// <summary>
		/// The name of the product.
		/// </summary>
		public string ProductName { get; private set; }

		/// <summary>
		/// The type of the product.
		/// </summary>
		public ProductType ProductType { get; private set; }

		/// <summary>
		/// The end user expiration date, as text.
		/// </summary>
		public abstract string Expiration { get; }

		/// <summary>
		/// Whether the product must be activated.
		/// </summary>
		public abstract bool RequiresActivation { get; }

		/// <summary>
		/// The licence status.
		/// </summary>
		public abstract LicenseStatus Status { get; }

		/// <summary>
		/// The key that applies to the licence.
		/// </summary>
		public abstract string Key { get; }

		/// <summary>
		/// The name of the licensed company.
		/// </summary>
		public abstract string CompanyName { get; }

		/// <summary>
		/// The name of the licensed user.
		/// </summary>
		public abstract string UserName { get; }

		/// <summary>
		/// Whether the licence has expired.
		/// </summary>
		public abstract bool Expired { get; }

		/// <summary>
		/// Validates the formatting of the specified key.
		/// </summary>
		/// <param name="key">The key to validate.</param>
		protected internal abstract bool IsKeyValid(string key);
	}
}
