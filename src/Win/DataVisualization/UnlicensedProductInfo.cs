using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides unlicensed version information for products that don't have license management.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class UnlicensedProductInfo : UltraProductInfoBase
    {
        #region Private Members

        /// <summary>
        /// Compared against in IsKeyValid; nothing in this class assigns it after initialization.
        /// </summary>
        private string key = string.Empty;

        #endregion Private Members

        #region Constructors

        ///<summary>
        /// Initializes a new instance of the <see cref="UnlicensedProductInfo"/> class.
        ///</summary>
        public UnlicensedProductInfo( string productName )
            : base( productName )
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnlicensedProductInfo"/> class using the specified <paramref name="productName"/> and <paramref name="productType"/>
        /// </summary>
        /// <param name="productName">The name of the product.</param>
        /// <param name="productType">The type of the product.</param>
        public UnlicensedProductInfo( string productName, ProductType productType )
            : base( productName, productType )
        {

        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Retrieves the end user expiration date
        /// </summary>
        public override string Expiration
        {
            get
            {
                // Fixed text instead of a date, because this product has no license term to end.
                return "N/A";
            }
        }

        /// <summary>
        /// Unlicensed products does not require activation
        /// </summary>
        public override bool RequiresActivation
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Retrieves the license status
        /// </summary>
        public override LicenseStatus Status
        {
            get
            {
                // Always reports Licensed, so callers treat the product as fully usable without
                // any key.
                return LicenseStatus.Licensed;
            }
        }


        /// <summary>
        /// Returns the key that applies to the license.
        /// </summary>
        public override string Key
        {
            get
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Retrieves the company name
        /// </summary>
        public override string CompanyName
        {
            get { return string.Empty; }
        }


        /// <summary>
        /// Retrieves the end user name
        /// </summary>
        public override string UserName
        {
            get { return string.Empty; }
        }


        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Validates the formatting of the specified key
        /// </summary>
        /// <param name="key">The key to validate.</param>
        protected internal override bool IsKeyValid( string key )
        {
            // A null key passes, and so does a key equal to the stored key field; any other key
            // fails.
            return ( key == null || key == this.key );
        }

        #endregion Protected Methods

        /// <summary>
        /// Indicates whether the current license has expired.
        /// </summary>
        public override bool Expired
        {
            // Never expires, in line with Status always being Licensed.
            get { return false; }
        }
    }
}
