namespace LicenseScanner
{
	/// <summary>
	/// The dealer's PowerSales login, as kept in login.config.
	/// </summary>
	public class LoginInfo
	{
		public string DealerId;
		public string UserName;
		public string Password;
	}
}
