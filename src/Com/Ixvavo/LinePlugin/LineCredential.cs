/*
 * Defines serializable data classes for the results of a LINE login. They carry the access token
 * with its lifetime, the granted permissions, the user's profile and an error message. LineLogin
 * pairs a profile with a credential.
 */
using System.Collections.Generic;



namespace Com.Ixvavo.LinePlugin
{
	/// <summary>
	/// Keeps the token together with the permissions granted in the same login.
	/// </summary>
	[System.Serializable]
	public class LineCredential
	{
		public LineAccessToken accessToken;
		public List<string> permission;
	}

	/// <summary>
	/// Both times are in milliseconds, with expiresInMillis a duration and
	/// estimatedExpirationTimeMillis an estimated moment of expiry.
	/// </summary>
	[System.Serializable]
	public class LineAccessToken
	{
		/// <summary>
		/// LINE access token which will be used to access user profile or related resources
		/// </summary>
		public string accessToken;

		/// <summary>
		/// expiresIn
		/// </summary>
		public long expiresInMillis;

		/// <summary>
		/// expires_at
		/// </summary>
		public long estimatedExpirationTimeMillis;
	}

	/// <summary>
	/// Carries the permission list and remaining lifetime in milliseconds like a credential, but
	/// without the token string.
	/// </summary>
	[System.Serializable]
	public class LineVerifyResult
	{
		/// <summary>
		/// List of permissions granted by the user
		/// </summary>
		public List<string> permission;

		/// <summary>
		/// Access token expiration time. As the same value as expires_in on the response body of OAuth Access token verify API.
		/// </summary>
		public long expiresInMillis;
	}
	
	[System.Serializable]
	public class LineProfile
	{
		/// <summary>
		/// User ID. User ID with prefix "U" followed by a 32-digit hex number.
        /// A single provider can get different user IDs for the same user.The returned user IDs differ for each LINE Login channel.
        /// If the same user is received again, the same user ID as the one returned previously will be returned.
		/// </summary>
		public string userId;

		/// <summary>
		/// Display name
		/// </summary>
		public string displayName;

		/// <summary>
		/// Image URL. URL to user profile image.
		/// </summary>
		public string pictureUrl;

		/// <summary>
		/// Status message
		/// </summary>
		public string statusMessage;
	}

	[System.Serializable]
	public class LineError
	{
		/// <summary>
		/// Shows error code it is same with LineApiResponseCode. Normally one of the wrapped data.Use it as LineApiResponseCode.
		/// </summary>
		public string message;
	}

	/// <summary>
	/// Groups the profile and the credential from one login, and unlike the other classes here it
	/// has no Serializable attribute.
	/// </summary>
	public class LineLogin
	{
		/// <summary>
		/// The userInfo we require.
		/// </summary>
		public LineProfile profile;
		/// <summary>
		/// Login successfully gives you...
		/// </summary>
		public LineCredential credential;
	}
}
