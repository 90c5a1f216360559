namespace BusinessMagazzino
{
	/// <summary>
	/// The logged-in user: the login (upper case, the key of the users table) and the user's stored
	/// configuration XML. Filled by the login dialog; empty until then.
	/// </summary>
	public class LoginClass
	{
		private string m_LogIn = "";
		private string m_XmlConfig = "";

		public string LogIn
		{
			get { return m_LogIn; }
			set { m_LogIn = value; }
		}

		public string xmlConfig
		{
			get { return m_XmlConfig; }
			set { m_XmlConfig = value; }
		}
	}
}
