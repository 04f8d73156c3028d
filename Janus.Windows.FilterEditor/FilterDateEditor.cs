using System;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.FilterEditor
{
	/// <summary>
	/// Date value editor of a condition row: a text box with a drop-down calendar whose "today"
	/// link carries the editor's CalendarTodayText.
	/// </summary>
	internal class FilterDateEditor : UserControl
	{
		#region Private Fields
		private TextBox textDate;
		private Button buttonDropDown;
		private Form dropDown;
		private MonthCalendar calendar;
		private LinkLabel linkToday;
		private object value;
		private bool updating;
		#endregion

		#region Constructor
		internal FilterDateEditor(string todayText)
		{
			textDate = new TextBox();
			textDate.TextChanged += new EventHandler(textDate_TextChanged);
			buttonDropDown = new Button();
			buttonDropDown.Dock = DockStyle.Right;
			buttonDropDown.Width = 18;
			buttonDropDown.Click += new EventHandler(buttonDropDown_Click);
			buttonDropDown.Paint += new PaintEventHandler(buttonDropDown_Paint);
			textDate.Dock = DockStyle.Fill;
			Controls.Add(textDate);
			Controls.Add(buttonDropDown);
			Height = textDate.PreferredHeight;

			// The calendar's own today line cannot take another text, so it is replaced by a link.
			calendar = new MonthCalendar();
			calendar.ShowToday = false;
			calendar.MaxSelectionCount = 1;
			calendar.DateSelected += new DateRangeEventHandler(calendar_DateSelected);
			linkToday = new LinkLabel();
			linkToday.AutoSize = true;
			linkToday.Text = todayText + " " + DateTime.Today.ToShortDateString();
			linkToday.LinkClicked += new LinkLabelLinkClickedEventHandler(linkToday_LinkClicked);
			dropDown = new Form();
			dropDown.FormBorderStyle = FormBorderStyle.None;
			dropDown.ShowInTaskbar = false;
			dropDown.StartPosition = FormStartPosition.Manual;
			dropDown.Controls.Add(calendar);
			dropDown.Controls.Add(linkToday);
			dropDown.Deactivate += delegate { dropDown.Hide(); };
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				dropDown.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Properties and Events
		/// <summary>The date edited (a DateTime), or null when the text is empty.</summary>
		internal object Value
		{
			get { return value; }
			set
			{
				this.value = value;
				updating = true;
				textDate.Text = value == null ? "" : ((DateTime)value).ToShortDateString();
				updating = false;
				if (value != null)
					calendar.SetDate((DateTime)value);
			}
		}

		internal MonthCalendar Calendar
		{
			get { return calendar; }
		}

		internal LinkLabel TodayLink
		{
			get { return linkToday; }
		}

		internal event EventHandler ValueChanged;
		#endregion

		#region Event Handlers
		private void SetValue(object newValue)
		{
			Value = newValue;
			dropDown.Hide();
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		private void textDate_TextChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			// Text that is no date yet leaves the value as it was.
			DateTime date;
			if (textDate.Text.Length == 0)
				value = null;
			else if (DateTime.TryParse(textDate.Text, out date))
				value = date;
			else
				return;
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		private void buttonDropDown_Click(object sender, EventArgs e)
		{
			// Laid out when shown, once the calendar has the size its font gives it.
			linkToday.Location = new Point(4, calendar.Bottom + 2);
			dropDown.ClientSize = new Size(calendar.Width, linkToday.Bottom + 4);
			dropDown.Location = PointToScreen(new Point(0, Height));
			dropDown.Show(FindForm());
		}

		private void buttonDropDown_Paint(object sender, PaintEventArgs e)
		{
			// A drop-down arrow; the button is too narrow for a text.
			Rectangle bounds = buttonDropDown.ClientRectangle;
			Point center = new Point(bounds.Width / 2, bounds.Height / 2);
			e.Graphics.FillPolygon(SystemBrushes.ControlText, new Point[] {
				new Point(center.X - 4, center.Y - 2), new Point(center.X + 4, center.Y - 2), new Point(center.X, center.Y + 2) });
		}

		private void calendar_DateSelected(object sender, DateRangeEventArgs e)
		{
			SetValue(e.Start.Date);
		}

		private void linkToday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SetValue(DateTime.Today);
		}
		#endregion
	}
}
