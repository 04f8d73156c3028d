// Stand-in for TwinCAT.Ads.TcAdsSymbolInfo (Beckhoff's ADS client is not served by any registry):
// one symbol of the controller, with its place in the process image.
namespace TwinCAT.Ads
{
	public class TcAdsSymbolInfo
	{
		internal TcAdsSymbolInfo(string shortName, string type, long indexGroup, long indexOffset, int size)
		{
			ShortName = shortName;
			Type = type;
			IndexGroup = indexGroup;
			IndexOffset = indexOffset;
			Size = size;
		}

		public string ShortName { get; private set; }

		/// <summary>The PLC data type, e.g. BOOL or INT.</summary>
		public string Type { get; private set; }

		public long IndexGroup { get; private set; }

		public long IndexOffset { get; private set; }

		/// <summary>The size in bytes.</summary>
		public int Size { get; private set; }

		/// <summary>The symbol after this one, or null at the end.</summary>
		public TcAdsSymbolInfo NextSymbol { get; internal set; }
	}
}
