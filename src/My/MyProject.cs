namespace Good_Night.My
{
	/// <summary>
	/// The default form instances that Visual Basic's My.Forms gives: the same form until it is
	/// closed, then a new one.
	/// </summary>
	internal static class MyProject
	{
		internal static class Forms
		{
			private static Good_Night.frmAbout m_frmAbout;
			public static Good_Night.frmAbout frmAbout
			{
				get
				{
					if (m_frmAbout == null || m_frmAbout.IsDisposed)
					{
						m_frmAbout = new Good_Night.frmAbout();
					}
					return m_frmAbout;
				}
			}
		}
	}
}
