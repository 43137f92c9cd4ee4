using System;

namespace HDWebClientTest.Net
{
	/// <summary>
	/// Where the client connects. HostName is "host:port" as the code names it. The host actually
	/// used is the setting CALSARO_HOST (environment variable, default 127.0.0.1), so no run reaches
	/// the host the code names; the port stays the one HostName names (DefaultPort when it names
	/// none). CALSARO_HOST may carry its own ":port", which then wins.
	/// </summary>
	public class HDClientNetConfig
	{
		public const int DefaultPort = 13000;

		public string HostName = string.Empty;

		public string Host
		{
			get { return Split(Setting())[0]; }
		}

		public int Port
		{
			get
			{
				string[] setting = Split(Setting());
				string[] named = Split(HostName);
				return int.Parse(setting.Length > 1 ? setting[1] : named.Length > 1 ? named[1] : DefaultPort.ToString());
			}
		}

		private static string Setting()
		{
			string host = Environment.GetEnvironmentVariable("CALSARO_HOST");
			return string.IsNullOrEmpty(host) ? "127.0.0.1" : host;
		}

		private static string[] Split(string hostName)
		{
			return (hostName ?? string.Empty).Split(':');
		}
	}
}
