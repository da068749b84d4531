namespace GooglePlayGames.BasicApi
{
	/// <summary>
	/// Where to read data from.
	/// </summary>
	public enum DataSource {
		/// <summary>
		/// Prefer fresh data from the network, but read cached data if no network is available.
		/// This is a good choice for most applications.
		/// </summary>
		ReadCacheOrNetwork,

		/// <summary>
		/// Read from the network only. If you specify this as the source for a data read operation
		/// and the network is not available, that operation will fail.
		/// </summary>
		ReadNetworkOnly,
	}
}
