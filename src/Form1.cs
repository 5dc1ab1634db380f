/*
 * A countdown timer that performs one chosen power action when it reaches zero. Activate turns the
 * hour, minute and second boxes into a total number of seconds in timer, starts Timer1 at one tick
 * per second and minimizes the form to the tray. Each Timer1 tick counts timer down, advances
 * progress and updates the status label and the warnings. At zero, Timer1 hands over to Timer2,
 * which waits a few more ticks and then logs off, locks, restarts, sleeps, hibernates or shuts
 * down. Deactivate, from the button or the tray menu, stops Timer1 and resets the shared countdown
 * fields.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Good_Night
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The two message values are stored before InitializeComponent runs; TurnOffDisplay is the
		/// only method that reads them.
		/// </summary>
		public Form1()
		{
			this.SizeChanged += new System.EventHandler(Form_SizeChanged);
			Load += new System.EventHandler(Form1_Load);
			sc_monitorpower = 61808;
			wm_syscommand = 274;
			InitializeComponent();
			// Mono's NotifyIcon does not join the container it is given, so it is added here for
			// Dispose to remove the tray icon before the program ends.
			components.Add(NotifyIcon1);
		}

		/// <summary>
		/// These hold running totals, not the separate box values: for 1 h 2 m 3 s, hour is 1,
		/// minute becomes 62 and second becomes 3723.
		/// </summary>
		private int hour;
		private int minute;
		private int second;
		/// <summary>
		/// Fills the boxes with 0–23 and 0–59, then counts the running processes that share this
		/// module's name; more than one means another copy is running, so a message is shown and
		/// Close is called.
		/// </summary>
		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			Int32 i;
			for (i = 0; i <= 23; i++)
				cboHour.Items.Add(i);
			for (i = 0; i <= 59; i++)
				cboMinute.Items.Add(i);
			for (i = 0; i <= 59; i++)
				cboSecond.Items.Add(i);
			lblStatus.Text = "Timer has not been activated yet.";
            string appNameWithExtension = Process.GetCurrentProcess().MainModule.ModuleName;
            string appName = System.IO.Path.GetFileNameWithoutExtension(appNameWithExtension);
			if (Process.GetProcessesByName(appName).Length > 1)
			{
				MessageBox.Show("Good Night is already running.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
			}
			btnDeactivate.Enabled = false;
			// The items are boxed ints, so selecting the int 0 picks the first entry of each box.
			cboHour.SelectedItem = 0;
			cboMinute.SelectedItem = 0;
			cboSecond.SelectedItem = 0;
			// The display option stays off until Log off or Lock is chosen, because only those two
			// Timer2 branches call TurnOffDisplay.
			chkDisplay.Enabled = false;
			NotifyIcon1.ContextMenuStrip = ContextMenuStrip1;
		}
		private void ExitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		private void AboutToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
            Good_Night.My.MyProject.Forms.frmAbout.Show();
		}

		/// <summary>
		/// WindowState must be restored as well, because Form_SizeChanged hides the form whenever
		/// it is minimized.
		/// </summary>
		private void Me_Show()
		{
			Visible = true;
			WindowState = FormWindowState.Normal;
		}
		/// <summary>
		/// A left click toggles the form between hidden and shown. A right click first sets up the
		/// menu: it shows whichever of Show or Hide fits the current visibility, and shows
		/// Deactivate only while timer is nonzero.
		/// </summary>
		private void NotifyIcon1_Click(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
            switch (e.Button)
			{
				case MouseButtons.Left:
				{
                    if (Visible)
                    {
                        Visible = false;
                    }
                    else
                    {
                        Me_Show();
                    }
					break;
				}

				case MouseButtons.Right:
				{
                    if (Visible)
                    {
                        ShowToolStripMenuItem.Visible = false;
                        HideToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        ShowToolStripMenuItem.Visible = true;
                        HideToolStripMenuItem.Visible = false;
                    }
                    // timer is 0 both when no countdown has started and once the Timer2 phase has
                    // begun, so Deactivate is hidden in both cases.
                    if (timer == 0)
                    {
                        DeactivateToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        DeactivateToolStripMenuItem.Visible = true;
                    }
                    NotifyIcon1.ContextMenuStrip.Show();
					break;
				}
			}
		}
		private void ShowToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Me_Show();
		}
		private void HideToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Visible = false;
		}
		private void DeactivateToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// The form is shown first because PerformClick raises Click only on a button that can
			// be selected, which requires it to be visible.
			if (!Visible)
			{
				Me_Show();
			}
			btnDeactivate.PerformClick();
		}
		private void ExitToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Minimizing hides the form to the tray and shows a balloon. timer still equals second
		/// only before Timer1's first tick, so a fresh start of 90 s says "has been activated", and
		/// 89 s later it says "is activated". When timer is 0 and Timer1 is still enabled, no
		/// balloon is shown.
		/// </summary>
		private void Form_SizeChanged(System.Object sender, System.EventArgs e)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				Visible = false;
				if (timer != 0 & timer == second)
				{
					NotifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
					NotifyIcon1.BalloonTipTitle = "Good Night";
					NotifyIcon1.BalloonTipText = "Timer has been activated and Good Night has minimized to system tray.";
					NotifyIcon1.ShowBalloonTip(1000);
				}
				else if (timer != 0)
				{
					NotifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
					NotifyIcon1.BalloonTipTitle = "Good Night";
					NotifyIcon1.BalloonTipText = "Timer is activated and Good Night has minimized to system tray.";
					NotifyIcon1.ShowBalloonTip(1000);
				}
				else if (!Timer1.Enabled)
				{
					NotifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
					NotifyIcon1.BalloonTipTitle = "Good Night";
					NotifyIcon1.BalloonTipText = "Good Night has minimized to system tray.";
					NotifyIcon1.ShowBalloonTip(1000);
				}
			}
		}

		/// <summary>
		/// Only Log off and Lock enable the display option; the other four action handlers disable
		/// it.
		/// </summary>
		private void rdoLogoff_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chkDisplay.Enabled = true;
		}
		private void rdoLock_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chkDisplay.Enabled = true;
		}
		private void rdoRestart_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chkDisplay.Enabled = false;
		}
		private void rdoSleep_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chkDisplay.Enabled = false;
		}
		private void rdoHibernate_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chkDisplay.Enabled = false;
		}
		private void rdoShutdown_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			chkDisplay.Enabled = false;
		}
        /// <summary>
        /// The number of seconds left. It is 0 while idle and during the Timer2 phase.
        /// </summary>
        private int timer;
        /// <summary>
        /// Does nothing while Timer1 runs. A total of zero clears the boxes and the chosen action.
        /// Otherwise an action must be chosen, and the bar's maximum is set to the full count. The
        /// input controls are locked on Timer1's first tick, not here.
        /// </summary>
        private void btnActivate_Click(System.Object sender, System.EventArgs e)
		{
			if (!Timer1.Enabled)
			{
                hour = Convert.ToInt32(cboHour.SelectedItem);
                // The checked arithmetic cannot overflow here: the largest total is 23·3600 +
                // 59·60 + 59 = 86399 seconds.
                minute = checked((hour * 60) + Convert.ToInt32(cboMinute.SelectedItem));
                second = checked((minute * 60) + Convert.ToInt32(cboSecond.SelectedItem));
                if (second == 0)
                {
                    MessageBox.Show("Please set the timer.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboHour.SelectedItem = 0;
                    cboMinute.SelectedItem = 0;
                    cboSecond.SelectedItem = 0;
                    // The radio buttons share one group, so at most one is checked and this chain
                    // clears just that one.
                    if (rdoLogoff.Checked)
                    {
                        rdoLogoff.Checked = false;
                    }
                    else if (rdoLock.Checked)
                    {
                        rdoLock.Checked = false;
                    }
                    else if (rdoRestart.Checked)
                    {
                        rdoRestart.Checked = false;
                    }
                    else if (rdoSleep.Checked)
                    {
                        rdoSleep.Checked = false;
                    }
                    else if (rdoHibernate.Checked)
                    {
                        rdoHibernate.Checked = false;
                    }
                    else if (rdoShutdown.Checked)
                    {
                        rdoShutdown.Checked = false;
                    }
                }
                else
                {
                    if (rdoLogoff.Checked | rdoLock.Checked | rdoRestart.Checked | rdoSleep.Checked | rdoHibernate.Checked | rdoShutdown.Checked)
                    {
                        timer = second;
                        ProgressBar1.Minimum = 0;
                        ProgressBar1.Maximum = timer;
                        Timer1.Interval = 1000;
                        Timer1.Enabled = true;
                        // Minimizing runs Form_SizeChanged, which hides the form to the tray.
                        WindowState = FormWindowState.Minimized;
                        NotifyIcon1.Text = "Good Night – Timer is activated";
                    }
                    else
                    {
                        MessageBox.Show("Please select an action.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
		}
		/// <summary>
		/// Only Timer1 is stopped here. During the Timer2 phase this button is disabled by
		/// Timer2_Tick, and the tray Deactivate item is hidden because timer is 0. The display
		/// option comes back only if Log off or Lock is still checked.
		/// </summary>
		private void btnDeactivate_Click(System.Object sender, System.EventArgs e)
		{
			timer = 0;
			Timer1.Enabled = false;
			hour = 0;
			minute = 0;
			second = 0;
			lblStatus.ForeColor = Color.Black;
			lblStatus.Text = "Timer has been deactivated.";
			NotifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
			NotifyIcon1.BalloonTipTitle = "Good Night";
			NotifyIcon1.BalloonTipText = "Timer has been deactivated.";
			NotifyIcon1.ShowBalloonTip(1000);
			NotifyIcon1.Text = "Good Night";
			btnDeactivate.Enabled = false;
			btnActivate.Enabled = true;
			cboHour.Enabled = true;
			cboMinute.Enabled = true;
			cboSecond.Enabled = true;
			rdoLogoff.Enabled = true;
			rdoLock.Enabled = true;
			rdoRestart.Enabled = true;
			rdoSleep.Enabled = true;
			rdoHibernate.Enabled = true;
			rdoShutdown.Enabled = true;
			if (rdoLogoff.Checked | rdoLock.Checked)
			{
				chkDisplay.Enabled = true;
			}
			progress = 0;
			ProgressBar1.Value = progress;
		}

		/// <summary>
		/// The seconds that have passed. It feeds ProgressBar1.Value, whose Maximum is the starting
		/// count.
		/// </summary>
		private int progress;
        private string alert;
        /// <summary>
        /// Every tick locks the inputs and enables Deactivate. It sets the bar from progress before
        /// counting, so the bar runs one tick behind timer. With a start of 3 the bar reads 0, 1, 2
        /// and then 3 (its Maximum) on the tick that finds timer at 0 and starts Timer2.
        /// </summary>
        private void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
            btnDeactivate.Enabled = true;
            btnActivate.Enabled = false;
            cboHour.Enabled = false;
            cboMinute.Enabled = false;
            cboSecond.Enabled = false;
            rdoLogoff.Enabled = false;
            rdoLock.Enabled = false;
            rdoRestart.Enabled = false;
            rdoSleep.Enabled = false;
            rdoHibernate.Enabled = false;
            rdoShutdown.Enabled = false;
            chkDisplay.Enabled = false;
            ProgressBar1.Value = progress;
            if (timer == 0)
            {
                Timer1.Enabled = false;
                // Timer2 then counts down from 3 before it performs the action.
                action_timer = 3;
                Timer2.Interval = 1000;
                Timer2.Enabled = true;
            }
            else
            {
                timer = checked(timer - 1);
                progress = checked(progress + 1);
            }
            // TimeSpan.ToString gives hh:mm:ss, so 3723 seconds shows as 01:02:03.
            TimeSpan timeSpan = TimeSpan.FromSeconds(timer);
            if (rdoLogoff.Checked)
            {
                alert = "log off";
                alert2 = "Logging off your machine ...";
            }
            else if (rdoLock.Checked)
            {
                alert = "lock";
                alert2 = "Locking your machine ...";
            }
            else if (rdoRestart.Checked)
            {
                alert = "restart";
                alert2 = "Restarting your machine ...";
            }
            else if (rdoSleep.Checked)
            {
                alert = "sleep";
                alert2 = "Your machine is going to sleep ...";
            }
            else if (rdoHibernate.Checked)
            {
                alert = "hibernate";
                alert2 = "Hibernating your machine ...";
            }
            else
            {
                alert = "shut down";
                alert2 = "Shutting down your machine ...";
            }
            // In the last 30 seconds the label turns red and blinks: it shows the time on even
            // counts and is blank on odd ones. A warning balloon is also raised on every one of
            // these ticks.
            if (timer > 30)
            {
                lblStatus.ForeColor = Color.Black;
                lblStatus.Text = timeSpan.ToString();
            }
            else
            {
                lblStatus.ForeColor = Color.Red;
                if (timer % 2 == 0)
                {
                    lblStatus.Text = timeSpan.ToString();
                }
                else
                {
                    lblStatus.Text = "";
                }
                NotifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                NotifyIcon1.BalloonTipTitle = "Good Night";
                NotifyIcon1.BalloonTipText = "Your machine is going to " + alert + " in " + timer + " seconds.";
                NotifyIcon1.ShowBalloonTip(1000);
            }
		}
        private int sc_monitorpower;
        private int wm_syscommand;
		/// <summary>
		/// Sends the stored message values with display_off to the handle that FindWindow returns
		/// for a null class and title. The handle is narrowed to Int32 to match SendMessage's
		/// declared parameters.
		/// </summary>
		public void TurnOffDisplay()
		{
            SendMessage(FindWindow(null, null).ToInt32(), wm_syscommand, sc_monitorpower, display_off);
        }
        private const int display_off = 2;
		/// <summary>
		/// The number of Timer2 ticks to wait before acting. Timer1_Tick sets it to 3.
		/// </summary>
		private int action_timer;
        private string alert2;
		/// <summary>
		/// Each tick repeats alert2 in a balloon and in the status label. With action_timer at 3,
		/// three ticks count it down and the fourth tick acts. Timer2 is disabled before acting, so
		/// the action runs once. Log off, restart and hibernate use the shutdown command, lock
		/// calls LockWorkStation, and sleep calls Application.SetSuspendState with force and wake
		/// events disabled.
		/// </summary>
		private void Timer2_Tick(System.Object sender, System.EventArgs e)
		{
			btnDeactivate.Enabled = false;
			NotifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
			NotifyIcon1.BalloonTipTitle = "Good Night";
			NotifyIcon1.BalloonTipText = alert2;
			NotifyIcon1.ShowBalloonTip(1000);
			lblStatus.Text = alert2;
			if (action_timer == 0)
			{
				Timer2.Enabled = false;
				if (rdoLogoff.Checked)
				{
					Process.Start("shutdown", " -l");
					if (chkDisplay.Checked)
					{
						TurnOffDisplay();
					}
				}
				else if (rdoLock.Checked)
				{
					LockWorkStation();
					if (chkDisplay.Checked)
					{
						TurnOffDisplay();
					}
					// The form closes after Lock, Sleep and Hibernate; for Log off, Restart and
					// Shut down it is left to the system.
					Close();
				}
				else if (rdoRestart.Checked)
				{
					Process.Start("shutdown", " -r -t 00");
				}
				else if (rdoSleep.Checked)
				{
					Application.SetSuspendState(PowerState.Suspend, true, true);
					Close();
				}
				else if (rdoHibernate.Checked)
				{
					Process.Start("shutdown", " -h");
					Close();
				}
				else
				{
					Process.Start("shutdown", "-s -t 00");
				}
			}
			else
			{
				action_timer = checked(action_timer - 1);
			}
		}
		/// <summary>
		/// Native user32.dll entry points used by the Lock action and by TurnOffDisplay.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]private static extern System.Int64 LockWorkStation();
		[DllImport("user32.dll", SetLastError = true)]private static extern System.IntPtr FindWindow(string lpClassName, string lpWindowName);
		[DllImport("user32.dll")]private static extern Int32 SendMessage(Int32 hWnd, // handle to destination window
		Int32 hMsg, // message
		Int32 wParam, Int32 lParam);
		private void NotifyIcon1_ClickAdapter(System.Object sender, System.EventArgs e)
		{
			// The tray icon's MouseClick passes MouseEventArgs, which NotifyIcon1_Click needs for
			// the mouse button.
			NotifyIcon1_Click(sender, (System.Windows.Forms.MouseEventArgs)e);
		}
    }
}
