// Class StringLookup
internal static class StringLookup
{

	///////////////////////////////////////////////////////////////////////////
	// Class methods
	public static string LookupString(string text)
	{
		// Passes the text as the only argument of a call made through InvocationHost and casts the
		// result to string.
		return (string)InvocationHost.dje_zUUUDHSNHDK3ZYKUTLQ3GSYM8TLAQQPPQL2Y9PPEP2HK4P92M6YBSNW8XLFCA_ejd().kic(InvocationHost.dax(), "RK*3`qYU&p", new object[]
		{
			text
		});
	}
}
