using System;
using System.Reflection;
using System.Windows.Forms;
using Good_Night;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
	private readonly Form1 form = new Form1();

	public Form1Tests()
	{
		form.Show();
		Application.DoEvents();
	}

	public void Dispose()
	{
		form.Dispose();
	}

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
}
