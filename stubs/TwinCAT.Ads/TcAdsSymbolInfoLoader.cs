// Stand-in for TwinCAT.Ads.TcAdsSymbolInfoLoader (Beckhoff's ADS client is not served by any
// registry): the symbols read from the controller, walked in their order.
using System.Collections.Generic;

namespace TwinCAT.Ads
{
	public class TcAdsSymbolInfoLoader
	{
		private readonly List<TcAdsSymbolInfo> symbols;

		internal TcAdsSymbolInfoLoader(List<TcAdsSymbolInfo> symbols)
		{
			this.symbols = symbols;
		}

		/// <summary>The first symbol, or null; NextSymbol walks the rest of the flat list.</summary>
		public TcAdsSymbolInfo GetFirstSymbol(bool forceUpload)
		{
			return symbols.Count == 0 ? null : symbols[0];
		}
	}
}
