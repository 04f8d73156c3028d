// Stand-in for the visual-style part of Janus.Windows.Common (the real Janus libraries are not
// served by any registry): named colour schemes held by a VisualStyleManager, which tells the
// controls that use it when a scheme changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Janus.Windows.Common
{
	public enum VisualStyle { Standard, Office2003, Office2007, Office2010, VS2005, VS2010 }

	public enum OfficeColorScheme { Default, Blue, Silver, Black, Olive, Custom, None }

	public enum Office2007ColorScheme { Default, Blue, Silver, Black, Olive }

	public enum TextAlignment { Center }

	/// <summary>A control whose appearance comes from a scheme of a VisualStyleManager.</summary>
	public interface ISupportVisualStyles
	{
		string ColorScheme { get; set; }
		VisualStyleManager VisualStyleManager { get; set; }
	}

	/// <summary>Told when the system's appearance settings change.</summary>
	public interface IVisualStyleManagerListener
	{
		void OnDefaultSettingsChanged();
	}

	public delegate void ColorSchemeChangedEventHandler(object sender, ColorSchemeChangedEventArgs e);

	public class ColorSchemeChangedEventArgs : EventArgs
	{
	}

	/// <summary>A named set of appearance settings; a change is reported by its manager.</summary>
	public class JanusColorScheme
	{
		private VisualStyle visualStyle = VisualStyle.Office2003;
		private OfficeColorScheme officeColorScheme = OfficeColorScheme.Default;
		private Color officeCustomColor = Color.Empty;
		private bool useThemes = true;
		private Color controlDarkColor = SystemColors.ControlDark;
		private Color controlColor = SystemColors.Control;
		private Color windowColor = SystemColors.Window;

		public JanusColorScheme(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		internal VisualStyleManager Manager { get; set; }

		public VisualStyle VisualStyle
		{
			get { return visualStyle; }
			set { Set(ref visualStyle, value); }
		}

		public OfficeColorScheme OfficeColorScheme
		{
			get { return officeColorScheme; }
			set { Set(ref officeColorScheme, value); }
		}

		public Color OfficeCustomColor
		{
			get { return officeCustomColor; }
			set { Set(ref officeCustomColor, value); }
		}

		public bool UseThemes
		{
			get { return useThemes; }
			set { Set(ref useThemes, value); }
		}

		public Color ControlDarkColor
		{
			get { return controlDarkColor; }
			set { Set(ref controlDarkColor, value); }
		}

		public Color ControlColor
		{
			get { return controlColor; }
			set { Set(ref controlColor, value); }
		}

		public Color WindowColor
		{
			get { return windowColor; }
			set { Set(ref windowColor, value); }
		}

		private void Set<T>(ref T field, T value)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			if (Manager != null)
				Manager.OnColorSchemeChanged(new ColorSchemeChangedEventArgs());
		}
	}

	/// <summary>The schemes of a manager; a null or empty name gives the first one.</summary>
	public class JanusColorSchemeCollection : Collection<JanusColorScheme>
	{
		private readonly VisualStyleManager owner;

		internal JanusColorSchemeCollection(VisualStyleManager owner)
		{
			this.owner = owner;
		}

		public JanusColorScheme this[string name]
		{
			get
			{
				if (string.IsNullOrEmpty(name))
					return Count > 0 ? this[0] : null;
				foreach (JanusColorScheme scheme in this)
					if (scheme.Name == name)
						return scheme;
				return null;
			}
		}

		protected override void InsertItem(int index, JanusColorScheme item)
		{
			item.Manager = owner;
			base.InsertItem(index, item);
		}
	}

	/// <summary>Holds the colour schemes that controls take their appearance from.</summary>
	public class VisualStyleManager : Component
	{
		private static readonly List<IVisualStyleManagerListener> listeners = new List<IVisualStyleManagerListener>();
		private readonly JanusColorSchemeCollection colorSchemes;

		public VisualStyleManager()
		{
			colorSchemes = new JanusColorSchemeCollection(this);
		}

		public JanusColorSchemeCollection ColorSchemes
		{
			get { return colorSchemes; }
		}

		public event ColorSchemeChangedEventHandler ColorSchemeChanged;

		internal void OnColorSchemeChanged(ColorSchemeChangedEventArgs e)
		{
			ColorSchemeChangedEventHandler handler = ColorSchemeChanged;
			if (handler != null)
				handler(this, e);
		}

		/// <summary>
		/// Makes the control, and with includeChildren its child controls, that support visual
		/// styles take their appearance from this manager.
		/// </summary>
		public void AddControl(Control control, bool includeChildren)
		{
			ISupportVisualStyles styled = control as ISupportVisualStyles;
			if (styled != null && styled.VisualStyleManager != this)
				styled.VisualStyleManager = this;
			if (includeChildren)
				foreach (Control child in control.Controls)
					AddControl(child, true);
		}

		/// <summary>The listener is told when the user's system appearance settings change.</summary>
		public static void AddListener(IVisualStyleManagerListener listener)
		{
			lock (listeners)
			{
				if (listeners.Count == 0)
					SystemEvents.UserPreferenceChanged += OnUserPreferenceChanged;
				if (!listeners.Contains(listener))
					listeners.Add(listener);
			}
		}

		public static void RemoveListener(IVisualStyleManagerListener listener)
		{
			lock (listeners)
			{
				if (listeners.Remove(listener) && listeners.Count == 0)
					SystemEvents.UserPreferenceChanged -= OnUserPreferenceChanged;
			}
		}

		private static void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
		{
			IVisualStyleManagerListener[] current;
			lock (listeners)
				current = listeners.ToArray();
			foreach (IVisualStyleManagerListener listener in current)
				listener.OnDefaultSettingsChanged();
		}
	}
}
