using System;

using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Represents a description of a <see cref="ArcGISOnlineMapImagery"/> object.
	/// </summary>
    [DontHide]
	[DontObfuscate]
    public class ArcGISOnlineMapImageryDescription : GeographicMapImageryDescription
	{
		#region Private Members

		/// <summary>
		/// These fields are only set through their properties, so every change marks that property
		/// as dirty.
		/// </summary>
		private string _mapServerUri;
		private string _userName;
		private string _password;
		private string _userToken;
		private bool _isMapPublic;
		private int _defaultTokenTimeout;
		private string _tokenGenerationEndPoint;
		private string _refererUri;

		#endregion 
		//  Private Members

        /// <summary>
        /// Gets the name of the type to which this description applies.
        /// </summary>
		public override string Type
		{
			get
			{
				return "ArcGISOnlineMapImagery";
			}
		}

		#region MapServerUri

		/// <summary>
		/// Gets or sets the map server uri.
		/// </summary>
        /// <value>The map server uri.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("mapServerUri")]
		public string MapServerUri
		{
			get
			{
                return _mapServerUri;
			}
			// The dirty mark carries the property name, which must match the metadata key exactly.
			set
			{
                _mapServerUri = value;
                this.MarkDirty("MapServerUri");
			}
		}

		#endregion //MapServerUri

		#region UserName

		/// <summary>
		/// The user name.
		/// </summary>
        /// <value>The user name.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("userName")]
		public string UserName
		{
			get
			{
                return _userName;
			}
			set
			{
                _userName = value;
                this.MarkDirty("UserName");
			}
		}

		#endregion //UserName

		#region Password

		/// <summary>
		/// The password.
		/// </summary>
        /// <value>The password.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("password")]
		public string Password
		{
			get
			{
                return _password;
			}
			set
			{
                // The value is kept as plain text in this description object.
                _password = value;
                this.MarkDirty("Password");
			}
		}

		#endregion //Password

		#region UserToken

		/// <summary>
		/// Gets or sets the user token.
		/// </summary>
        /// <value>The user token.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("userToken")]
		public string UserToken
		{
			get
			{
                return _userToken;
			}
			set
			{
                _userToken = value;
                this.MarkDirty("UserToken");
			}
		}

		#endregion //UserToken

		#region IsMapPublic

		/// <summary>
		/// Gets or sets a boolean indicating whether the hosted map access privileges are accesible to everyone. If set to false, you need specify the user name and password.
		/// </summary>
        /// <value>The is map public.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("isMapPublic")]
		public bool IsMapPublic
		{
			get
			{
                return _isMapPublic;
			}
			set
			{
                _isMapPublic = value;
                this.MarkDirty("IsMapPublic");
			}
		}

		#endregion //IsMapPublic

		#region DefaultTokenTimeout

		/// <summary>
		/// Gets or sets the default time (in minutes) before the generated token expires. Tokens are used by ArcGIS for authorization purposes.
		/// </summary>
        /// <value>The default token timeout.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("defaultTokenTimeout")]
		public int DefaultTokenTimeout
		{
			get
			{
                return _defaultTokenTimeout;
			}
			set
			{
                _defaultTokenTimeout = value;
                this.MarkDirty("DefaultTokenTimeout");
			}
		}

		#endregion //DefaultTokenTimeout

		#region TokenGenerationEndPoint

		/// <summary>
		/// Gets or sets the end point from which the token is generated.
		/// </summary>
        /// <value>The token generation end point.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("tokenGenerationEndPoint")]
		public string TokenGenerationEndPoint
		{
			get
			{
                return _tokenGenerationEndPoint;
			}
			set
			{
                _tokenGenerationEndPoint = value;
                this.MarkDirty("TokenGenerationEndPoint");
			}
		}

		#endregion //TokenGenerationEndPoint

		#region RefererUri

		/// <summary>
		/// The URL that is registered to the authentication token, as shown on https://www.arcgis.com/home/user.html.
		/// </summary>
        /// <value>The referer uri.</value>
        /// <remarks>
		/// </remarks>
		[ClientName("refererUri")]
		public string RefererUri
		{
			get
			{
                return _refererUri;
			}
			set
			{
                _refererUri = value;
                this.MarkDirty("RefererUri");
			}
		}

		#endregion //RefererUri
	}
}
