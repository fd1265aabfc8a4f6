/*
 * A warning panel shows how long product maintenance has left. The constructor asks Maintenance
 * for the days left and the localized text, then picks red colors when none are left and amber
 * ones otherwise. It lays out a mark, the message, a renew button and a close button in one row.
 * OnHandleCreated and OnPaint scale sizes for DPI and swallow any exception. If scaling fails, the
 * 96-DPI values stay. Closing records the dismissal and then removes and disposes the bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalleLix
{
	public class MaintenanceInfoBar : Panel
	{
		private const int BASE_HEIGHT = 46;

		private const int BASE_STRIPE = 4;

		/// <summary>
		/// These two are kept only so the close handler can pass the same key and expiry to
		/// MarkDismissed.
		/// </summary>
		private readonly string _productKey;

		private readonly DateTime _expiry;

		/// <summary>
		/// This is chosen once in the constructor and shared by the mark, the renew button and the
		/// stripe painted in OnPaint.
		/// </summary>
		private readonly Color _accent;

		private readonly Color _border;

		private static readonly Color CWarnBg = Color.FromArgb(255, 244, 206);

		private static readonly Color CWarnBorder = Color.FromArgb(246, 224, 150);

		private static readonly Color CWarnAccent = Color.FromArgb(202, 128, 0);

		private static readonly Color CErrBg = Color.FromArgb(253, 231, 233);

		private static readonly Color CErrBorder = Color.FromArgb(240, 199, 203);

		private static readonly Color CErrAccent = Color.FromArgb(196, 43, 28);

		private static readonly Color CTitle = Color.FromArgb(32, 31, 30);

		private static readonly Color CBody = Color.FromArgb(66, 66, 66);

		public MaintenanceInfoBar(string productKey, DateTime expiry)
		{
            _productKey = productKey;
            _expiry = expiry;
            int daysLeft = Maintenance.DaysLeft(productKey, expiry);
            // Zero counts as expired: 0 days left gives the red colors, while 1 day left gives
            // amber.
            bool expired = daysLeft <= 0;
            Maintenance.MaintText t = Maintenance.BuildText(Maintenance.CurrentLang(), daysLeft, expiry);
            if (expired)
            {
                BackColor = CErrBg;
                _accent = CErrAccent;
                _border = CErrBorder;
            }
            else
            {
                BackColor = CWarnBg;
                _accent = CWarnAccent;
                _border = CWarnBorder;
            }
            // The 14-pixel left padding keeps the contents clear of the accent stripe painted at
            // the left edge.
            Padding = new Padding(14, 4, 6, 6);
            // This is a 96-DPI height; OnHandleCreated replaces it with a scaled value once a
            // handle exists.
            Height = BASE_HEIGHT;
			TableLayoutPanel tlp = new TableLayoutPanel
			{
				Dock = DockStyle.Fill,
				ColumnCount = 4,
				RowCount = 1,
				BackColor = Color.Transparent,
				Margin = new Padding(0)
			};
			// Only the message column takes the remaining width, so a long message is cut short by
			// AutoEllipsis rather than pushing the buttons out of view.
			tlp.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tlp.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			tlp.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			Label lblMark = new Label
			{
				AutoSize = true,
				Text = "\u26a0".ToString(),
				Font = new Font(Font.FontFamily, 13f, FontStyle.Bold),
				ForeColor = _accent,
				Margin = new Padding(0, 0, 8, 0),
				Anchor = AnchorStyles.None
			};
			Label lblText = new Label
			{
				Dock = DockStyle.Fill,
				AutoEllipsis = true,
				TextAlign = ContentAlignment.MiddleLeft,
				Text = t.Title + " \u2014 " + t.Body,
				ForeColor = CTitle,
				Margin = new Padding(0)
			};
			// The label may show only part of the text, so the tooltip carries the full title and
			// body.
			ToolTip tip1 = new ToolTip();
			tip1.SetToolTip(lblText, t.Title + ": " + t.Body);
			Button lblRenew = new Button
			{
				Text = t.RenewLabel,
				AutoSize = true,
				FlatStyle = FlatStyle.Flat,
				BackColor = _accent,
				ForeColor = Color.White,
				Padding = new Padding(10, 2, 10, 2),
				Margin = new Padding(4, 2, 4, 2),
				Cursor = Cursors.Hand,
				UseVisualStyleBackColor = false,
				Anchor = AnchorStyles.None
			};
			lblRenew.FlatAppearance.BorderSize = 0;
			lblRenew.Click += delegate(object s, EventArgs e)
			{
				Maintenance.OpenRenew();
			};

            Button lblClose = new Button
            {
                Text = "\u00d7",
                Width = 26,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.FromArgb(97, 97, 97),
                Margin = new Padding(0, 2, 0, 2),
                Cursor = Cursors.Hand,
                Anchor = AnchorStyles.None
            };
            lblClose.FlatAppearance.BorderSize = 0;
            ToolTip tip2 = new ToolTip();
            tip2.SetToolTip(lblClose, t.DismissTip);
            // The dismissal is recorded before RemoveSelf disposes the bar, while the captured key
            // and expiry are still at hand.
            lblClose.Click += delegate(object s, EventArgs e)
                {
                    Maintenance.MarkDismissed(_productKey, _expiry);
                    RemoveSelf();
                };
            tlp.Controls.Add(lblMark, 0, 0);
			tlp.Controls.Add(lblText, 1, 0);
			tlp.Controls.Add(lblRenew, 2, 0);
			tlp.Controls.Add(lblClose, 3, 0);
			Controls.Add(tlp);
		}

		// Mono lacks Control.LogicalToDeviceUnits: the call sits in its own method, so the try
		// around each caller catches its absence and the 96-DPI sizes stay.
		private new int LogicalToDeviceUnits(int value) => base.LogicalToDeviceUnits(value);

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			try
			{
				// At 144 DPI this gives 69 pixels instead of 46.
				Height = LogicalToDeviceUnits(46);
			}
			catch (Exception ex)
			{
                // The error is recorded and at once cleared, so a failure is swallowed and the
                // current Height is kept.
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			try
			{
				// The stripe is 4 pixels at 96 DPI and 6 at 144 DPI.
				int stripeW = LogicalToDeviceUnits(4);
				using (SolidBrush br = new SolidBrush(_accent))
				{
					e.Graphics.FillRectangle(br, 0, 0, stripeW, Height);
				}
				using (Pen p = new Pen(_border))
				{
					checked
					{
						// Drawing at Height - 1 keeps the border line inside the client area; the
						// checked context turns an overflow into an exception that the catch below
						// swallows.
						e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
					}
				}
			}
			catch (Exception ex)
			{
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		private void RemoveSelf()
		{
			try
			{
				Control p = base.Parent;
				// A bar that was never added to a parent is only disposed.
				if (p != null)
				{
					p.Controls.Remove(this);
				}
				// Disposing the panel also disposes the table and its child controls.
				Dispose();
			}
			catch (Exception ex)
			{
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}
	}
}
