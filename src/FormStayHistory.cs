/*
 * Shows the stay history of one number as a list of entry/exit pairs, with the entry and exit
 * snapshots of the selected row. The constructor stores the histories and builds the columns. The
 * Load handler loads the log records for each history, fills one row per history and tags each row
 * with a StayHistoryInfo. Selecting a row reads that tag to fetch both snapshots, and clicking a
 * picture opens it enlarged. Every handler catches its exceptions and reports them in an error
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
	public partial class FormStayHistory : Form
	{
		/// <summary>
		/// Holds the entry and exit log records for one row; either may be null, which the handlers
		/// guard with ?. and null checks.
		/// </summary>
		private class StayHistoryInfo
		{
			public EventLog.LogInfo Enter;
			public EventLog.LogInfo Exit;
		}

		public FormStayHistory(NumberInfo num, List<EventLog.StayHistory> histories)
		{
			InitializeComponent();

			Histories = histories;
			LabelNum.Text = string.Format("[{0}]", num.StrNum);
			// Left blank until Load finishes; if Load throws partway through, it stays blank.
			LabelCount.Text = "";

			ListViewEvent.Columns.Add("入場日時", 140);
			ListViewEvent.Columns.Add("退場日時", 140);
			ListViewEvent.Columns.Add("滞在時間", 110);
			ListViewEvent.Columns.Add("入場ゲート", 100);
			ListViewEvent.Columns.Add("退場ゲート", 100);
			ListViewEvent.Columns.Add("手動", 40);
			ListViewEvent.Columns.Add("修正", 40);
		}

		private void FormStayHistory_Load(object sender, EventArgs e)
		{
			try
			{
				foreach (var history in Histories)
				{
					var data = new StayHistoryInfo()
					{
						Enter = EventLog.LoadLogInfo(history.TmEnter, history.GateEnter),
						Exit = EventLog.LoadLogInfo(history.TmExit, history.GateExit),
					};

					var lvi = new ListViewItem($"{history.TmEnter:yyyy/MM/dd HH:mm:ss}");
					lvi.SubItems.Add($"{history.TmExit:yyyy/MM/dd HH:mm:ss}");
					lvi.SubItems.Add(CommonFunc.GetStayTime(history.TmEnter, history.TmExit));
					lvi.SubItems.Add(history.GateEnter);
					lvi.SubItems.Add(history.GateExit);
					// A null record counts as not manual, so 〇 needs at least one loaded record
					// with Manually true.
					lvi.SubItems.Add(data.Enter?.Manually == true || data.Exit?.Manually == true ? "〇" : "－");
					// 〇 when either loaded record has a non-null NumChanged.
					lvi.SubItems.Add(data.Enter?.NumChanged != null || data.Exit?.NumChanged != null ? "〇" : "－");
					lvi.Tag = data;
					ListViewEvent.Items.Add(lvi);
				}

				LabelCount.Text = $"{ListViewEvent.Items.Count}件";
			}
			catch (Exception ex)
			{
				CommonFunc.ShowErrMsgBox(ex, "");
			}
		}

		private void ListViewEvent_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// MultiSelect is off, so this fails when nothing is selected or the row has no
				// tag; both pictures are then cleared.
				if (ListViewEvent.SelectedItems.Count == 1 && ListViewEvent.SelectedItems[0].Tag != null)
				{
					var data = (StayHistoryInfo)ListViewEvent.SelectedItems[0].Tag;
					PictureSnapshotEnter.Image = data.Enter != null ? EventLog.GetSnapshot(data.Enter.Time, data.Enter.Gate) : null;
					PictureSnapshotExit.Image = data.Exit != null ? EventLog.GetSnapshot(data.Exit.Time, data.Exit.Gate) : null;
				}
				else
				{
					PictureSnapshotEnter.Image = PictureSnapshotExit.Image = null;
				}
			}
			catch (Exception ex)
			{
				CommonFunc.ShowErrMsgBox(ex, "");
			}
		}

		private void PictureSnapshotEnter_Click(object sender, EventArgs e)
		{
			try
			{
				if (PictureSnapshotEnter.Image != null)
				{
					// Shown modally; the zoom form is disposed when it closes.
					using (var form = new FormZoomPicture(PictureSnapshotEnter.Image, false))
					{
						form.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				CommonFunc.ShowErrMsgBox(ex, "");
			}
		}

		private void PictureSnapshotExit_Click(object sender, EventArgs e)
		{
			try
			{
				if (PictureSnapshotExit.Image != null)
				{
					using (var form = new FormZoomPicture(PictureSnapshotExit.Image, false))
					{
						form.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				CommonFunc.ShowErrMsgBox(ex, "");
			}
		}
	}
}
