/*
 * A read-only debug window that logs terminal traffic. Each Data block passed to Write becomes one
 * line, prefixed with its direction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Dart.Emulation;

public class telnetDebug : System.Windows.Forms.Form
{
	private System.Windows.Forms.TextBox textDebug;
	private System.ComponentModel.Container components = null;

	public telnetDebug()
	{
		InitializeComponent();
	}

	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(telnetDebug));
		this.textDebug = new System.Windows.Forms.TextBox();
		this.SuspendLayout();
		this.textDebug.BackColor = Color.WhiteSmoke ;
		this.textDebug.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textDebug.Font = new System.Drawing.Font("Lucida Console", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.textDebug.Location = new System.Drawing.Point(0, 0);
		this.textDebug.Multiline = true;
		this.textDebug.Name = "textDebug";
		this.textDebug.ReadOnly = true;
		this.textDebug.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.textDebug.Size = new System.Drawing.Size(637, 246);
		this.textDebug.TabIndex = 0;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(637, 246);
		this.Controls.Add(this.textDebug);
		this.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "telnetDebug";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Telnet Debug";
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	public void Write(Data data)
	{
		string s = (data.Direction == DataDirection.Outbound) ? "--Sent->  " : "<-Recv--  ";	

		// Bytes 32 to 126 print as characters and 27 as <ESC>. Bytes 240 to 255 show their Command
		// enum name in angle brackets, and anything else shows as "/" followed by its decimal
		// value.
		for(int i = data.Offset; i < data.Count; i++)
			if(data[i] > 31 && data[i] < 127)
				s+= data.Encoding.GetString(data.Buffer, i, 1);
			else if (data[i] == 27)
				s+= "<ESC>";
			else if (data[i] >= 240 && data[i] <= 255)
				s+= "<" + ((Command)data[i]) + ">";
			else
				s += "/" + data[i];

		textDebug.AppendText(s + "\r\n");
	}
}
