// Stand-in for the Office 2007 / 2010 scheme information of Janus.Windows.Common (the real Janus
// libraries are not served by any registry): the control colours of each Office colour scheme,
// those of Custom taken from the custom colour.
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
	/// <summary>The colours of controls drawn in an Office 2007 colour scheme.</summary>
	public class Office2007ControlRenderer
	{
		internal Office2007ControlRenderer(Color borderColor)
		{
			BorderColor = borderColor;
		}

		public Color BorderColor { get; private set; }
	}

	/// <summary>The colours of controls drawn in an Office 2010 colour scheme.</summary>
	public class Office2010ControlRenderer
	{
		internal Office2010ControlRenderer(Color controlColor, Color borderColor)
		{
			ControlColor = controlColor;
			BorderColor = borderColor;
		}

		public Color ControlColor { get; private set; }
		public Color BorderColor { get; private set; }
	}

	public static class Office2007SchemeInformation
	{
		/// <summary>Default, Blue and None are Blue; Custom darkens the custom colour.</summary>
		public static Office2007ControlRenderer GetControlRenderer(OfficeColorScheme scheme, Color customColor)
		{
			switch (scheme)
			{
				case OfficeColorScheme.Silver:
					return new Office2007ControlRenderer(Color.FromArgb(111, 112, 116));
				case OfficeColorScheme.Black:
					return new Office2007ControlRenderer(Color.FromArgb(76, 83, 92));
				case OfficeColorScheme.Olive:
					return new Office2007ControlRenderer(Color.FromArgb(118, 128, 92));
				case OfficeColorScheme.Custom:
					return new Office2007ControlRenderer(ControlPaint.Dark(customColor));
			}
			return new Office2007ControlRenderer(Color.FromArgb(101, 147, 207));
		}
	}

	public static class Office2010SchemeInformation
	{
		/// <summary>Default, Blue and None are Blue; Custom lightens and darkens the custom colour.</summary>
		public static Office2010ControlRenderer GetControlRenderer(OfficeColorScheme scheme, Color customColor)
		{
			switch (scheme)
			{
				case OfficeColorScheme.Silver:
					return new Office2010ControlRenderer(Color.FromArgb(233, 236, 240), Color.FromArgb(165, 172, 181));
				case OfficeColorScheme.Black:
					return new Office2010ControlRenderer(Color.FromArgb(211, 211, 211), Color.FromArgb(98, 98, 98));
				case OfficeColorScheme.Olive:
					return new Office2010ControlRenderer(Color.FromArgb(228, 232, 214), Color.FromArgb(144, 153, 114));
				case OfficeColorScheme.Custom:
					return new Office2010ControlRenderer(ControlPaint.LightLight(customColor), ControlPaint.Dark(customColor));
			}
			return new Office2010ControlRenderer(Color.FromArgb(207, 221, 238), Color.FromArgb(132, 157, 189));
		}
	}
}
