namespace DNETC_runchecker;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class frmMain : global::System.Windows.Forms.Form
{

	// Форма переопределяет dispose для очистки списка компонентов.
	[global::System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components is not null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	// Является обязательной для конструктора форм Windows Forms.
	private global::System.ComponentModel.IContainer components;

	// Примечание: следующая процедура является обязательной для конструктора форм Windows Forms.
	// Для ее изменения можно использовать конструктор форм Windows Form.  
	// Не изменяйте ее в редакторе исходного кода.
	[global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		this.Timer1 = new global::System.Windows.Forms.Timer(this.components);
		this.Timer1.Tick += new global::System.EventHandler(this.Timer1_Tick);
		this.lblUsbDrive = new global::System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// Timer1
		// 
		this.Timer1.Enabled = true;
		this.Timer1.Interval = 10000;
		// 
		// lblUsbDrive
		// 
		this.lblUsbDrive.AutoSize = true;
		this.lblUsbDrive.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
		this.lblUsbDrive.Location = new global::System.Drawing.Point(2, 9);
		this.lblUsbDrive.Name = "lblUsbDrive";
		this.lblUsbDrive.Size = new global::System.Drawing.Size(84, 20);
		this.lblUsbDrive.TabIndex = 0;
		this.lblUsbDrive.Text = "Startup...";
		// 
		// frmMain
		// 
		this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new global::System.Drawing.Size(267, 35);
		this.Controls.Add(this.lblUsbDrive);
		this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.Name = "frmMain";
		this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
		this.Text = "DNETC USB Checker";
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	internal virtual global::System.Windows.Forms.Timer Timer1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
	internal virtual global::System.Windows.Forms.Label lblUsbDrive { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
}
