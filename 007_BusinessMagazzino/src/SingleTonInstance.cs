namespace BusinessMagazzino
{
	/// <summary>
	/// The one business manager, log and login state of the program.
	/// </summary>
	public static class SingleTonInstance
	{
		private static BusinessManager m_BusinessManager = new BusinessManager();
		private static NotifyLogNet m_NotifyLogNet = new NotifyLogNet();
		private static LoginClass m_LoginClass = new LoginClass();

		public static BusinessManager BusinessManager
		{
			get { return m_BusinessManager; }
		}

		public static NotifyLogNet NotifyLogNet
		{
			get { return m_NotifyLogNet; }
		}

		public static LoginClass LoginClass
		{
			get { return m_LoginClass; }
		}
	}
}
