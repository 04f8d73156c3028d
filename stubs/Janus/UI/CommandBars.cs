// Stand-in for Janus.Windows.UI.CommandBars (the real Janus libraries are not served by any
// registry): commands shown as the items of a Windows Forms ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.UI.CommandBars
{
	public delegate void CommandEventHandler(object sender, CommandEventArgs e);

	public class CommandEventArgs : EventArgs
	{
		public CommandEventArgs(UICommand command)
		{
			Command = command;
		}

		public UICommand Command { get; private set; }
	}

	/// <summary>A menu command; its Commands are shown as its sub-menu.</summary>
	public class UICommand : Component
	{
		private readonly UICommandCollection commands = new UICommandCollection();

		public UICommand()
		{
		}

		public UICommand(string key)
		{
			Key = key;
		}

		public string Key { get; set; }
		public string Text { get; set; }
		public object Tag { get; set; }
		public Image Image { get; set; }

		public UICommandCollection Commands
		{
			get { return commands; }
		}

		/// <summary>True for the separator line that AddSeparator puts in a collection.</summary>
		internal bool IsSeparator { get; set; }
	}

	/// <summary>An ordered list of commands, separators included.</summary>
	public class UICommandCollection : IEnumerable
	{
		private readonly List<UICommand> list = new List<UICommand>();

		/// <summary>Told of each command added (the menu registers it with its manager).</summary>
		internal Action<UICommand> Added;

		public int Count
		{
			get { return list.Count; }
		}

		/// <summary>The command with that key; null when there is none.</summary>
		public UICommand this[string key]
		{
			get { return list.Find(c => !c.IsSeparator && c.Key == key); }
		}

		public void Add(UICommand command)
		{
			list.Add(command);
			if (Added != null)
				Added(command);
		}

		public void AddSeparator()
		{
			list.Add(new UICommand { IsSeparator = true });
		}

		public bool Contains(string key)
		{
			return this[key] != null;
		}

		public void Clear()
		{
			list.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	/// <summary>
	/// The commands of the menus that use this manager, and the visual style the menus are drawn
	/// in.
	/// </summary>
	public class UICommandManager : Component
	{
		private readonly UICommandCollection commands = new UICommandCollection();

		public UICommandCollection Commands
		{
			get { return commands; }
		}

		[DefaultValue(null)]
		public VisualStyleManager VisualStyleManager { get; set; }

		[DefaultValue(null)]
		public string ColorScheme { get; set; }
	}

	/// <summary>
	/// A context menu built from Commands each time it opens: one ToolStripMenuItem per command,
	/// sub-commands as drop-down items. CommandClick tells which command was picked.
	/// </summary>
	public class UIContextMenu : ContextMenuStrip
	{
		private readonly UICommandCollection commands = new UICommandCollection();
		private UICommandManager commandManager;
		private bool useMnemonic = true;

		public UIContextMenu()
		{
			commands.Added = Register;
		}

		public event CommandEventHandler CommandClick;

		public UICommandCollection Commands
		{
			get { return commands; }
		}

		/// <summary>The manager the top-level commands are registered with and the style comes from.</summary>
		[DefaultValue(null)]
		public UICommandManager CommandManager
		{
			get { return commandManager; }
			set
			{
				commandManager = value;
				foreach (UICommand command in commands)
					Register(command);
			}
		}

		/// <summary>Whether an ampersand in a command's text marks its access key.</summary>
		[DefaultValue(true)]
		public bool UseMnemonic
		{
			get { return useMnemonic; }
			set { useMnemonic = value; }
		}

		private void Register(UICommand command)
		{
			if (commandManager != null && !command.IsSeparator && commandManager.Commands[command.Key] != command)
				commandManager.Commands.Add(command);
		}

		/// <summary>Shows the menu at the mouse position.</summary>
		public void Show(Control control)
		{
			Show(control, control.PointToClient(Control.MousePosition));
		}

		protected override void OnOpening(CancelEventArgs e)
		{
			RebuildItems();
			e.Cancel = Items.Count == 0;
			base.OnOpening(e);
		}

		private void RebuildItems()
		{
			Renderer = CreateRenderer();
			while (Items.Count > 0)
				Items[0].Dispose();
			AddItems(Items, commands);
		}

		private ToolStripRenderer CreateRenderer()
		{
			VisualStyleManager manager = commandManager == null ? null : commandManager.VisualStyleManager;
			JanusColorScheme scheme = manager == null ? null : manager.ColorSchemes[commandManager.ColorScheme];
			if (scheme != null && scheme.VisualStyle == VisualStyle.Standard)
				return new ToolStripSystemRenderer();
			return new ToolStripProfessionalRenderer();
		}

		private void AddItems(ToolStripItemCollection items, UICommandCollection source)
		{
			foreach (UICommand command in source)
			{
				if (command.IsSeparator)
				{
					items.Add(new ToolStripSeparator());
					continue;
				}
				string text = command.Text;
				if (!useMnemonic && text != null)
					text = text.Replace("&", "&&");
				ToolStripMenuItem item = new ToolStripMenuItem(text, command.Image);
				item.Tag = command;
				if (command.Commands.Count > 0)
					AddItems(item.DropDownItems, command.Commands);
				else
					item.Click += OnItemClick;
				items.Add(item);
			}
		}

		private void OnItemClick(object sender, EventArgs e)
		{
			OnCommandClick(new CommandEventArgs((UICommand)((ToolStripItem)sender).Tag));
		}

		protected virtual void OnCommandClick(CommandEventArgs e)
		{
			CommandEventHandler handler = CommandClick;
			if (handler != null)
				handler(this, e);
		}
	}
}
