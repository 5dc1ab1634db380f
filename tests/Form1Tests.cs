/*
 * xUnit tests that drive Form1 in-process without waiting on real time. Timer ticks and tray
 * clicks are fired by invoking the protected OnTick and OnMouseUp through reflection. Activate
 * answers any message box by polling Application.OpenForms from a second timer. Tests run one at a
 * time because they share the process-wide PATH and one log file, whose lines the last theory
 * compares against expected records.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Good_Night;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit creates one instance per test, so each test gets its own Form1 through the field
/// initializer and constructor, and Dispose ends it afterwards.
/// </summary>
public class Form1Tests : IDisposable
{
	/// <summary>
	/// One empty temp file serves the whole run; the action theory empties it before each case.
	/// </summary>
	private static readonly string log = Path.GetTempFileName();
	private readonly Form1 form = new Form1();

	/// <summary>
	/// Environment variables set here belong to this process, and processes it starts later inherit
	/// them.
	/// </summary>
	static Form1Tests()
	{
		// The stand-ins come first on PATH, so no test reaches this machine's own shutdown.
		string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
		// Prepending keeps the rest of PATH reachable; the folder is resolved four levels above
		// the test output directory.
		Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
		// Names the log file that ActionRunsOnTimer2sFourthTick reads back.
		Environment.SetEnvironmentVariable("STUBS_LOG", log);
	}

	/// <summary>
	/// Show creates the window and raises Load, and DoEvents then processes what that queued, so
	/// each test starts from a visible form.
	/// </summary>
	public Form1Tests()
	{
		form.Show();
		Application.DoEvents();
	}

	/// <summary>
	/// Closing ContextMenuStrip1 first keeps the tray menu from staying open into the next test.
	/// </summary>
	public void Dispose()
	{
		form.ContextMenuStrip1.Close();
		form.Dispose();
	}

	/// <summary>
	/// Calls the protected OnTick directly, which raises Tick whether or not the timer is enabled;
	/// with Timer1 at 1000 ms, Tick(form.Timer1, 2) stands for two seconds.
	/// </summary>
	private static void Tick(Timer timer, int times = 1)
	{
		for (int i = 0; i < times; i++)
			typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
	}

	/// <summary>
	/// Raises NotifyIcon1's MouseUp with the given button, one click, at (0, 0).
	/// </summary>
	private void ClickTrayIcon(MouseButtons button)
	{
		typeof(NotifyIcon).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.NotifyIcon1, new object[] { new MouseEventArgs(button, 1, 0, 0, 0) });
	}

	/// <summary>
	/// Pumps messages every 20 ms until the condition holds or 5 seconds pass; on timeout it
	/// returns silently and the caller's assert reports the failure.
	/// </summary>
	private static void WaitFor(Func<bool> condition)
	{
		for (DateTime end = DateTime.Now.AddSeconds(5); !condition() && DateTime.Now < end; Thread.Sleep(20))
			Application.DoEvents();
	}

	/// <summary>
	/// Setting Minimized should end with the form hidden; WaitFor lets queued messages run until it
	/// is.
	/// </summary>
	private void Minimize()
	{
		form.WindowState = FormWindowState.Minimized;
		WaitFor(() => !form.Visible);
	}

	/// <summary>Sets the time and the action, clicks Activate and returns the text of the message box it shows, which is closed, or null.</summary>
	private string Activate(int hour, int minute, int second, RadioButton action)
	{
		// The combo items are ints compared with Equals, so passing an int selects the item with
		// that value.
		form.cboHour.SelectedItem = hour;
		form.cboMinute.SelectedItem = minute;
		form.cboSecond.SelectedItem = second;
		// A null action leaves the radio buttons as they are, so Activate can be clicked with no
		// action chosen.
		if (action != null)
			action.Checked = true;
		string message = null;
		// PerformClick blocks while a message box is open, but its modal loop still dispatches
		// this timer, whose tick closes the box so the click returns; using disposes the timer
		// afterwards so it can't close a later box.
		using (Timer closer = new Timer { Interval = 50 })
		{
			closer.Tick += delegate
			{
				// Finds an open form whose type is named MessageBoxForm and reads its non-public
				// msgbox_text field; message stays null if none opens.
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (box != null)
				{
					message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Close();
				}
			};
			closer.Start();
			form.btnActivate.PerformClick();
		}
		return message;
	}

	/// <summary>
	/// 24 hours and 60 minutes and seconds cover every time from 00:00:00 to 23:59:59; chkDisplay
	/// starts disabled with no action chosen.
	/// </summary>
	[Fact]
	public void StartShowsTheIdleTimer()
	{
		Assert.Equal("Good Night", form.Text);
		Assert.Equal("Timer has not been activated yet.", form.lblStatus.Text);
		Assert.Equal(24, form.cboHour.Items.Count);
		Assert.Equal(60, form.cboMinute.Items.Count);
		Assert.Equal(60, form.cboSecond.Items.Count);
		Assert.Equal(0, form.cboHour.SelectedItem);
		Assert.Equal(0, form.cboMinute.SelectedItem);
		Assert.Equal(0, form.cboSecond.SelectedItem);
		Assert.False(form.btnDeactivate.Enabled);
		Assert.False(form.chkDisplay.Enabled);
		Assert.Same(form.ContextMenuStrip1, form.NotifyIcon1.ContextMenuStrip);
	}

	/// <summary>
	/// Runs once for the window's Exit item and once for the tray menu's; both must dispose the
	/// form and the NotifyIcon, or the icon would linger in the tray.
	/// </summary>
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ExitClosesAndRemovesTheTrayIcon(bool fromTray)
	{
		bool trayIconRemoved = false;
		form.NotifyIcon1.Disposed += delegate { trayIconRemoved = true; };
		(fromTray ? form.ExitToolStripMenuItem1 : form.ExitToolStripMenuItem).PerformClick();
		Assert.True(form.IsDisposed);
		Assert.True(trayIconRemoved);
	}

	/// <summary>
	/// A closed frmAbout is disposed and can't be shown again, so About must build a new one each
	/// time; Single also proves only one is open.
	/// </summary>
	[Fact]
	public void AboutOpensAgainAfterItWasClosed()
	{
		form.AboutToolStripMenuItem.PerformClick();
		frmAbout about = Application.OpenForms.OfType<frmAbout>().Single();
		Assert.True(about.Visible);
		Assert.Equal("Good Night", about.lblName.Text);
		about.btnOK.PerformClick();
		Assert.True(about.IsDisposed);
		form.AboutToolStripMenuItem.PerformClick();
		frmAbout again = Application.OpenForms.OfType<frmAbout>().Single();
		Assert.NotSame(about, again);
		Assert.True(again.Visible);
		again.Close();
	}

	/// <summary>
	/// The order alternates between actions that allow chkDisplay (Logoff, Lock) and ones that
	/// don't, so each change is checked in both directions.
	/// </summary>
	[Fact]
	public void DisplayOptionFollowsTheAction()
	{
		foreach (var (action, enabled) in new[] { (form.rdoLogoff, true), (form.rdoRestart, false), (form.rdoLock, true), (form.rdoSleep, false), (form.rdoLogoff, true), (form.rdoHibernate, false), (form.rdoLock, true), (form.rdoShutdown, false) })
		{
			action.Checked = true;
			Assert.Equal(enabled, form.chkDisplay.Enabled);
		}
	}

	[Fact]
	public void ActivateWithoutTimeOrActionStartsNothing()
	{
		// A zero time is rejected, and the rejection also unchecks rdoLock, leaving no action
		// chosen.
		Assert.Equal("Please set the timer.", Activate(0, 0, 0, form.rdoLock));
		Assert.False(form.rdoLock.Checked);
		Assert.Equal(0, form.cboHour.SelectedItem);
		Assert.False(form.Timer1.Enabled);

		// This relies on the previous call having unchecked rdoLock, so five seconds with no
		// action gives the second message.
		Assert.Equal("Please select an action.", Activate(0, 0, 5, null));
		Assert.False(form.Timer1.Enabled);
		Assert.True(form.Visible);
		// With no countdown running, the tray menu must not offer Deactivate and minimizing shows
		// the idle balloon.
		ClickTrayIcon(MouseButtons.Right);
		Assert.False(form.DeactivateToolStripMenuItem.Available);
		form.ContextMenuStrip1.Close();
		Minimize();
		Assert.Equal("Good Night has minimized to system tray.", form.NotifyIcon1.BalloonTipText);
	}

	[Fact]
	public void ActivateStartsTheCountdownInTheTray()
	{
		// Null means no message box; after a valid Activate the form hides itself, so the test
		// waits instead of minimizing.
		Assert.Null(Activate(0, 1, 0, form.rdoSleep));
		Assert.True(form.Timer1.Enabled);
		Assert.Equal(1000, form.Timer1.Interval);
		Assert.Equal("Good Night – Timer is activated", form.NotifyIcon1.Text);
		WaitFor(() => !form.Visible);
		Assert.False(form.Visible);
		Assert.Equal("Timer has been activated and Good Night has minimized to system tray.", form.NotifyIcon1.BalloonTipText);
	}

	[Theory]
	[InlineData(false, "Good Night has minimized to system tray.")]
	[InlineData(true, "Timer is activated and Good Night has minimized to system tray.")]
	public void MinimizingHidesWithTheBalloonForTheState(bool counting, string balloon)
	{
		// The tick puts the form in its counting state, whose balloon reads "Timer is activated
		// ..." rather than the "Timer has been activated ..." text Activate sets.
		if (counting)
		{
			Activate(0, 1, 0, form.rdoSleep);
			Tick(form.Timer1);
		}
		Minimize();
		Assert.False(form.Visible);
		Assert.Equal(balloon, form.NotifyIcon1.BalloonTipText);
	}

	[Fact]
	public void CountdownLocksTheControlsAndShowsTheTimeLeft()
	{
		// 1 h 2 min 5 s is 3600 + 120 + 5 = 3725 seconds, the bar's Maximum; the first tick shows
		// 01:02:04 with Value 0, and each later tick adds 1.
		Activate(1, 2, 5, form.rdoHibernate);
		Tick(form.Timer1);
		Assert.Equal("01:02:04", form.lblStatus.Text);
		Assert.Equal(Color.Black, form.lblStatus.ForeColor);
		Assert.True(form.btnDeactivate.Enabled);
		Assert.False(form.btnActivate.Enabled || form.cboHour.Enabled || form.cboMinute.Enabled || form.cboSecond.Enabled || form.chkDisplay.Enabled);
		Assert.False(form.rdoLogoff.Enabled || form.rdoLock.Enabled || form.rdoRestart.Enabled || form.rdoSleep.Enabled || form.rdoHibernate.Enabled || form.rdoShutdown.Enabled);
		Assert.Equal(3725, form.ProgressBar1.Maximum);
		Assert.Equal(0, form.ProgressBar1.Value);
		Tick(form.Timer1);
		Assert.Equal(1, form.ProgressBar1.Value);
	}

	[Fact]
	public void CountdownTurnsRedAndBlinksFromThirtySeconds()
	{
		// 32 s gives 31 in black, then 30 in red with a warning balloon; at 29 the label is blank
		// while the balloon keeps counting.
		Activate(0, 0, 32, form.rdoHibernate);
		Tick(form.Timer1);
		Assert.Equal("00:00:31", form.lblStatus.Text);
		Assert.Equal(Color.Black, form.lblStatus.ForeColor);
		Tick(form.Timer1);
		Assert.Equal("00:00:30", form.lblStatus.Text);
		Assert.Equal(Color.Red, form.lblStatus.ForeColor);
		Assert.Equal("Your machine is going to hibernate in 30 seconds.", form.NotifyIcon1.BalloonTipText);
		Tick(form.Timer1);
		Assert.Equal("", form.lblStatus.Text);
		Assert.Equal("Your machine is going to hibernate in 29 seconds.", form.NotifyIcon1.BalloonTipText);
	}

	[Fact]
	public void DeactivateStopsAndResetsTheCountdown()
	{
		// Show brings the hidden window back first; Deactivate must re-enable what Activate locked
		// and reset the bar to 0.
		Activate(0, 1, 0, form.rdoLock);
		Tick(form.Timer1, 2);
		form.ShowToolStripMenuItem.PerformClick();
		form.btnDeactivate.PerformClick();
		Assert.False(form.Timer1.Enabled);
		Assert.Equal("Timer has been deactivated.", form.lblStatus.Text);
		Assert.Equal(Color.Black, form.lblStatus.ForeColor);
		Assert.Equal("Timer has been deactivated.", form.NotifyIcon1.BalloonTipText);
		Assert.Equal("Good Night", form.NotifyIcon1.Text);
		Assert.False(form.btnDeactivate.Enabled);
		Assert.True(form.btnActivate.Enabled && form.cboHour.Enabled && form.cboMinute.Enabled && form.cboSecond.Enabled && form.chkDisplay.Enabled);
		Assert.True(form.rdoLogoff.Enabled && form.rdoLock.Enabled && form.rdoRestart.Enabled && form.rdoSleep.Enabled && form.rdoHibernate.Enabled && form.rdoShutdown.Enabled);
		Assert.Equal(0, form.ProgressBar1.Value);

		// A second round with Restart checks that re-enabling still keeps chkDisplay off for an
		// action that doesn't allow it.
		Activate(0, 1, 0, form.rdoRestart);
		Tick(form.Timer1);
		form.ShowToolStripMenuItem.PerformClick();
		form.btnDeactivate.PerformClick();
		Assert.False(form.chkDisplay.Enabled);
	}

	/// <summary>
	/// Deactivate from the tray menu must also bring the hidden window back, not only stop Timer1.
	/// </summary>
	[Fact]
	public void TrayMenuShowsHidesAndDeactivates()
	{
		form.HideToolStripMenuItem.PerformClick();
		Assert.False(form.Visible);
		form.ShowToolStripMenuItem.PerformClick();
		Assert.True(form.Visible);
		Activate(0, 1, 0, form.rdoRestart);
		Tick(form.Timer1);
		form.HideToolStripMenuItem.PerformClick();
		form.DeactivateToolStripMenuItem.PerformClick();
		Assert.True(form.Visible);
		Assert.False(form.Timer1.Enabled);
		Assert.Equal("Timer has been deactivated.", form.lblStatus.Text);
	}

	/// <summary>
	/// A left click toggles visibility, and the window comes back in the Normal state.
	/// </summary>
	[Fact]
	public void LeftClickOnTheTrayIconHidesAndShowsTheWindow()
	{
		ClickTrayIcon(MouseButtons.Left);
		Assert.False(form.Visible);
		ClickTrayIcon(MouseButtons.Left);
		Assert.True(form.Visible);
		Assert.Equal(FormWindowState.Normal, form.WindowState);
	}

	/// <summary>
	/// Show is offered only when hidden, Hide only when visible, and Deactivate only while a
	/// countdown runs.
	/// </summary>
	[Fact]
	public void RightClickOnTheTrayIconOffersWhatTheStateAllows()
	{
		ClickTrayIcon(MouseButtons.Right);
		Assert.False(form.ShowToolStripMenuItem.Available);
		Assert.True(form.HideToolStripMenuItem.Available);
		Assert.False(form.DeactivateToolStripMenuItem.Available);
		form.HideToolStripMenuItem.PerformClick();
		ClickTrayIcon(MouseButtons.Right);
		Assert.True(form.ShowToolStripMenuItem.Available);
		Assert.False(form.HideToolStripMenuItem.Available);
		form.ShowToolStripMenuItem.PerformClick();
		Activate(0, 1, 0, form.rdoShutdown);
		Tick(form.Timer1);
		ClickTrayIcon(MouseButtons.Right);
		Assert.True(form.DeactivateToolStripMenuItem.Available);
	}

	/// <summary>
	/// Each case gives the action, chkDisplay, whether the form ends disposed, the status text,
	/// then the log lines expected; Sleep expects none.
	/// </summary>
	[Theory]
	[InlineData("rdoLogoff", false, false, "Logging off your machine ...", "shutdown -l")]
	[InlineData("rdoLogoff", true, false, "Logging off your machine ...", "shutdown -l", "FindWindow null null", "SendMessage 1 274 61808 2")]
	[InlineData("rdoLock", false, true, "Locking your machine ...", "LockWorkStation")]
	[InlineData("rdoLock", true, true, "Locking your machine ...", "LockWorkStation", "FindWindow null null", "SendMessage 1 274 61808 2")]
	[InlineData("rdoRestart", false, false, "Restarting your machine ...", "shutdown -r -t 00")]
	[InlineData("rdoSleep", false, true, "Your machine is going to sleep ...")]
	[InlineData("rdoHibernate", false, true, "Hibernating your machine ...", "shutdown -h")]
	[InlineData("rdoShutdown", false, false, "Shutting down your machine ...", "shutdown -s -t 00")]
	public void ActionRunsOnTimer2sFourthTick(string action, bool turnOffDisplay, bool closes, string status, params string[] record)
	{
		// Emptying the shared log makes every line read below belong to this case.
		File.WriteAllText(log, "");
		Activate(0, 0, 1, (RadioButton)form.Controls.Find(action, true)[0]);
		// Checked can be set in code though the countdown disabled chkDisplay; the Logoff and Lock
		// records show it is honoured when the action runs.
		form.chkDisplay.Checked = turnOffDisplay;
		// With 1 s, the first tick shows 00:00:00 and the second stops Timer1 and starts Timer2.
		Tick(form.Timer1, 2);
		Assert.False(form.Timer1.Enabled);
		Assert.True(form.Timer2.Enabled);
		Tick(form.Timer2, 3);
		Assert.Equal(status, form.lblStatus.Text);
		// The status appears by Timer2's third tick, but nothing may be recorded before its
		// fourth.
		Assert.Empty(File.ReadAllText(log));
		Tick(form.Timer2);
		// Lines can arrive after the tick returns, so the log is polled until enough are there.
		WaitFor(() => File.ReadAllLines(log).Length >= record.Length);
		// Sorting both sides ignores the order in which lines arrived.
		Assert.Equal(record.OrderBy(line => line), File.ReadAllLines(log).OrderBy(line => line));
		// Lock, Sleep and Hibernate close the form; Logoff, Restart and Shutdown leave it open.
		Assert.Equal(closes, form.IsDisposed);
	}
}
