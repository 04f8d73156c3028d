// Stand-in for TwinCAT.Ads.TcAdsClient (Beckhoff's ADS client is not served by any registry).
// The controller behind an AMS NetID is a text file <netId>.txt in the folder named by the
// environment variable TWINCAT_ADS_STANDIN, one symbol a line: name;type;indexGroup;indexOffset;size
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace TwinCAT.Ads
{
	/// <summary>A client for one ADS device (AMS NetID and port).</summary>
	public class TcAdsClient
	{
		private static readonly Regex netIdForm = new Regex(@"^(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)(\.(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)){5}$");
		private string netId;

		/// <summary>
		/// Sets the target. Like the real client, this does not reach the controller; it only checks
		/// that netId has the AMS NetID form: six numbers 0 to 255 joined by dots.
		/// </summary>
		public void Connect(string netId, int srvPort)
		{
			if (netId == null || !netIdForm.IsMatch(netId))
				throw new FormatException("Invalid AMS NetId format: '" + netId + "'.");
			this.netId = netId;
		}

		/// <summary>Reads the target's symbol table; fails when no controller answers at the NetID.</summary>
		public TcAdsSymbolInfoLoader CreateSymbolInfoLoader()
		{
			string folder = Environment.GetEnvironmentVariable("TWINCAT_ADS_STANDIN") ?? "";
			string path = Path.Combine(folder, netId + ".txt");
			if (!File.Exists(path))
				throw new IOException("Target machine " + netId + " not found: no controller answers (no symbol file " + path + ").");
			List<TcAdsSymbolInfo> symbols = new List<TcAdsSymbolInfo>();
			foreach (string line in File.ReadAllLines(path))
			{
				if (line.Trim() == "")
					continue;
				string[] fields = line.Split(';');
				symbols.Add(new TcAdsSymbolInfo(fields[0], fields[1], long.Parse(fields[2]), long.Parse(fields[3]), int.Parse(fields[4])));
			}
			for (int i = 0; i + 1 < symbols.Count; i++)
				symbols[i].NextSymbol = symbols[i + 1];
			return new TcAdsSymbolInfoLoader(symbols);
		}
	}
}
