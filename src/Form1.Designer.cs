using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Good_Night
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.cboSecond = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.cboMinute = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.cboHour = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.chkDisplay = new System.Windows.Forms.CheckBox();
			this.rdoSleep = new System.Windows.Forms.RadioButton();
			this.rdoLock = new System.Windows.Forms.RadioButton();
			this.btnDeactivate = new System.Windows.Forms.Button();
			this.btnActivate = new System.Windows.Forms.Button();
			this.rdoShutdown = new System.Windows.Forms.RadioButton();
			this.rdoHibernate = new System.Windows.Forms.RadioButton();
			this.rdoRestart = new System.Windows.Forms.RadioButton();
			this.rdoLogoff = new System.Windows.Forms.RadioButton();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeactivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.ContextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenuItem,
				this.HelpToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.MenuStrip1.Size = new System.Drawing.Size(287, 24);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ExitToolStripMenuItem
			});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem.Text = "File";
			//
			//ExitToolStripMenuItem
			//
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
			this.ExitToolStripMenuItem.Text = "Exit";
			this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			//
			//HelpToolStripMenuItem
			//
			this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.AboutToolStripMenuItem
			});
			this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.HelpToolStripMenuItem.Text = "Help";
			//
			//AboutToolStripMenuItem
			//
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.AboutToolStripMenuItem.Text = "About";
			this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.cboSecond);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.cboMinute);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.cboHour);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Location = new System.Drawing.Point(12, 27);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(263, 43);
			this.GroupBox1.TabIndex = 1;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Timer";
			//
			//cboSecond
			//
			this.cboSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSecond.FormattingEnabled = true;
			this.cboSecond.Location = new System.Drawing.Point(221, 16);
			this.cboSecond.Name = "cboSecond";
			this.cboSecond.Size = new System.Drawing.Size(36, 21);
			this.cboSecond.TabIndex = 5;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(171, 19);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(44, 13);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Second";
			//
			//cboMinute
			//
			this.cboMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMinute.FormattingEnabled = true;
			this.cboMinute.Location = new System.Drawing.Point(129, 16);
			this.cboMinute.Name = "cboMinute";
			this.cboMinute.Size = new System.Drawing.Size(36, 21);
			this.cboMinute.TabIndex = 3;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(84, 19);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(39, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Minute";
			//
			//cboHour
			//
			this.cboHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHour.FormattingEnabled = true;
			this.cboHour.Location = new System.Drawing.Point(42, 16);
			this.cboHour.Name = "cboHour";
			this.cboHour.Size = new System.Drawing.Size(36, 21);
			this.cboHour.TabIndex = 1;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(6, 19);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(30, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Hour";
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.chkDisplay);
			this.GroupBox2.Controls.Add(this.rdoSleep);
			this.GroupBox2.Controls.Add(this.rdoLock);
			this.GroupBox2.Controls.Add(this.btnDeactivate);
			this.GroupBox2.Controls.Add(this.btnActivate);
			this.GroupBox2.Controls.Add(this.rdoShutdown);
			this.GroupBox2.Controls.Add(this.rdoHibernate);
			this.GroupBox2.Controls.Add(this.rdoRestart);
			this.GroupBox2.Controls.Add(this.rdoLogoff);
			this.GroupBox2.Location = new System.Drawing.Point(12, 76);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(263, 117);
			this.GroupBox2.TabIndex = 2;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Action";
			//
			//chkDisplay
			//
			this.chkDisplay.AutoSize = true;
			this.chkDisplay.Location = new System.Drawing.Point(9, 65);
			this.chkDisplay.Name = "chkDisplay";
			this.chkDisplay.Size = new System.Drawing.Size(119, 17);
			this.chkDisplay.TabIndex = 8;
			this.chkDisplay.Text = "Turn off the display.";
			this.chkDisplay.UseVisualStyleBackColor = true;
			//
			//rdoSleep
			//
			this.rdoSleep.AutoSize = true;
			this.rdoSleep.Location = new System.Drawing.Point(9, 42);
			this.rdoSleep.Name = "rdoSleep";
			this.rdoSleep.Size = new System.Drawing.Size(52, 17);
			this.rdoSleep.TabIndex = 7;
			this.rdoSleep.TabStop = true;
			this.rdoSleep.Text = "Sleep";
			this.rdoSleep.UseVisualStyleBackColor = true;
			this.rdoSleep.CheckedChanged += new System.EventHandler(this.rdoSleep_CheckedChanged);
			//
			//rdoLock
			//
			this.rdoLock.AutoSize = true;
			this.rdoLock.Location = new System.Drawing.Point(98, 19);
			this.rdoLock.Name = "rdoLock";
			this.rdoLock.Size = new System.Drawing.Size(49, 17);
			this.rdoLock.TabIndex = 6;
			this.rdoLock.TabStop = true;
			this.rdoLock.Text = "Lock";
			this.rdoLock.UseVisualStyleBackColor = true;
			this.rdoLock.CheckedChanged += new System.EventHandler(this.rdoLock_CheckedChanged);
			//
			//btnDeactivate
			//
			this.btnDeactivate.Location = new System.Drawing.Point(182, 88);
			this.btnDeactivate.Name = "btnDeactivate";
			this.btnDeactivate.Size = new System.Drawing.Size(75, 23);
			this.btnDeactivate.TabIndex = 5;
			this.btnDeactivate.Text = "Deactivate";
			this.btnDeactivate.UseVisualStyleBackColor = true;
			this.btnDeactivate.Click += new System.EventHandler(this.btnDeactivate_Click);
			//
			//btnActivate
			//
			this.btnActivate.Location = new System.Drawing.Point(9, 88);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(75, 23);
			this.btnActivate.TabIndex = 4;
			this.btnActivate.Text = "Activate";
			this.btnActivate.UseVisualStyleBackColor = true;
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			//
			//rdoShutdown
			//
			this.rdoShutdown.AutoSize = true;
			this.rdoShutdown.Location = new System.Drawing.Point(182, 42);
			this.rdoShutdown.Name = "rdoShutdown";
			this.rdoShutdown.Size = new System.Drawing.Size(76, 17);
			this.rdoShutdown.TabIndex = 3;
			this.rdoShutdown.TabStop = true;
			this.rdoShutdown.Text = "Shut down";
			this.rdoShutdown.UseVisualStyleBackColor = true;
			this.rdoShutdown.CheckedChanged += new System.EventHandler(this.rdoShutdown_CheckedChanged);
			//
			//rdoHibernate
			//
			this.rdoHibernate.AutoSize = true;
			this.rdoHibernate.Location = new System.Drawing.Point(98, 42);
			this.rdoHibernate.Name = "rdoHibernate";
			this.rdoHibernate.Size = new System.Drawing.Size(71, 17);
			this.rdoHibernate.TabIndex = 2;
			this.rdoHibernate.TabStop = true;
			this.rdoHibernate.Text = "Hibernate";
			this.rdoHibernate.UseVisualStyleBackColor = true;
			this.rdoHibernate.CheckedChanged += new System.EventHandler(this.rdoHibernate_CheckedChanged);
			//
			//rdoRestart
			//
			this.rdoRestart.AutoSize = true;
			this.rdoRestart.Location = new System.Drawing.Point(182, 19);
			this.rdoRestart.Name = "rdoRestart";
			this.rdoRestart.Size = new System.Drawing.Size(59, 17);
			this.rdoRestart.TabIndex = 1;
			this.rdoRestart.TabStop = true;
			this.rdoRestart.Text = "Restart";
			this.rdoRestart.UseVisualStyleBackColor = true;
			this.rdoRestart.CheckedChanged += new System.EventHandler(this.rdoRestart_CheckedChanged);
			//
			//rdoLogoff
			//
			this.rdoLogoff.AutoSize = true;
			this.rdoLogoff.Location = new System.Drawing.Point(9, 19);
			this.rdoLogoff.Name = "rdoLogoff";
			this.rdoLogoff.Size = new System.Drawing.Size(58, 17);
			this.rdoLogoff.TabIndex = 0;
			this.rdoLogoff.TabStop = true;
			this.rdoLogoff.Text = "Log off";
			this.rdoLogoff.UseVisualStyleBackColor = true;
			this.rdoLogoff.CheckedChanged += new System.EventHandler(this.rdoLogoff_CheckedChanged);
			//
			//GroupBox3
			//
			this.GroupBox3.Controls.Add(this.lblStatus);
			this.GroupBox3.Controls.Add(this.ProgressBar1);
			this.GroupBox3.Location = new System.Drawing.Point(12, 199);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(263, 52);
			this.GroupBox3.TabIndex = 3;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Status and Progress";
			//
			//lblStatus
			//
			this.lblStatus.Location = new System.Drawing.Point(6, 16);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(251, 13);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.Text = "Status";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//ProgressBar1
			//
			this.ProgressBar1.Location = new System.Drawing.Point(9, 32);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(248, 14);
			this.ProgressBar1.TabIndex = 0;
			//
			//Timer1
			//
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			//
			//Timer2
			//
			this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
			//
			//NotifyIcon1
			//
			this.NotifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("NotifyIcon1.Icon");
			this.NotifyIcon1.Text = "Good Night";
			this.NotifyIcon1.Visible = true;
			this.NotifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1_ClickAdapter);
			//
			//ContextMenuStrip1
			//
			this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ShowToolStripMenuItem,
				this.HideToolStripMenuItem,
				this.DeactivateToolStripMenuItem,
				this.ExitToolStripMenuItem1
			});
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.ContextMenuStrip1.Size = new System.Drawing.Size(130, 92);
			//
			//ShowToolStripMenuItem
			//
			this.ShowToolStripMenuItem.Name = "ShowToolStripMenuItem";
			this.ShowToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.ShowToolStripMenuItem.Text = "Show";
			this.ShowToolStripMenuItem.Click += new System.EventHandler(this.ShowToolStripMenuItem_Click);
			//
			//HideToolStripMenuItem
			//
			this.HideToolStripMenuItem.Name = "HideToolStripMenuItem";
			this.HideToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.HideToolStripMenuItem.Text = "Hide";
			this.HideToolStripMenuItem.Click += new System.EventHandler(this.HideToolStripMenuItem_Click);
			//
			//DeactivateToolStripMenuItem
			//
			this.DeactivateToolStripMenuItem.Name = "DeactivateToolStripMenuItem";
			this.DeactivateToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.DeactivateToolStripMenuItem.Text = "Deactivate";
			this.DeactivateToolStripMenuItem.Click += new System.EventHandler(this.DeactivateToolStripMenuItem_Click);
			//
			//ExitToolStripMenuItem1
			//
			this.ExitToolStripMenuItem1.Name = "ExitToolStripMenuItem1";
			this.ExitToolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
			this.ExitToolStripMenuItem1.Text = "Exit";
			this.ExitToolStripMenuItem1.Click += new System.EventHandler(this.ExitToolStripMenuItem1_Click);
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(287, 263);
			this.Controls.Add(this.MenuStrip1);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.GroupBox3);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.MenuStrip1;
			this.Name = "Form1";
			this.Text = "Good Night";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.ContextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal MenuStrip MenuStrip1;
		internal ToolStripMenuItem FileToolStripMenuItem;
		internal ToolStripMenuItem ExitToolStripMenuItem;
		internal GroupBox GroupBox1;
		internal ComboBox cboHour;
		internal Label Label1;
		internal ComboBox cboSecond;
		internal Label Label3;
		internal ComboBox cboMinute;
		internal Label Label2;
		internal GroupBox GroupBox2;
		internal RadioButton rdoShutdown;
		internal RadioButton rdoHibernate;
		internal RadioButton rdoRestart;
		internal RadioButton rdoLogoff;
		internal Button btnDeactivate;
		internal Button btnActivate;
		internal GroupBox GroupBox3;
		internal Timer Timer1;
		internal ProgressBar ProgressBar1;
		internal Label lblStatus;
		internal ToolStripMenuItem HelpToolStripMenuItem;
		internal ToolStripMenuItem AboutToolStripMenuItem;
		internal RadioButton rdoLock;
		internal RadioButton rdoSleep;
		internal Timer Timer2;
		internal NotifyIcon NotifyIcon1;
		internal ContextMenuStrip ContextMenuStrip1;
		internal ToolStripMenuItem ShowToolStripMenuItem;
		internal ToolStripMenuItem HideToolStripMenuItem;
		internal ToolStripMenuItem DeactivateToolStripMenuItem;
		internal ToolStripMenuItem ExitToolStripMenuItem1;
		internal CheckBox chkDisplay;
	}
}
