using System;
using System.Windows.Forms;
/*******************主窗口*********************/
namespace 表达式图像程序
{
/// <summary>
/// Form: 该类是主窗口类，继承框架的Form类.
/// </summary>
public class Form : System.Windows.Forms.Form 
	{
		private System.Windows.Forms.Button buttonHelp;
		/// <summary>
		/// form1: 正在运行的主窗口,帮助窗口关闭时激活它.
		/// </summary>
		public static Form form1;
		/// <summary>
		/// pictureHelpCreated: 帮助窗口已创建标志,帮助窗口关闭时清除.
		/// </summary>
		public static bool pictureHelpCreated=false;

/// <summary>
/// Form(): 该构造函数用于初始化窗口中的对象和变量.
/// </summary>
public Form()
		{
			//Required for Windows Form Designer support
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonHelp = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(8, 8);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(75, 23);
			this.buttonHelp.TabIndex = 0;
			this.buttonHelp.Text = "帮助";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// Form
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(360, 342);
			this.Controls.Add(this.buttonHelp);
			this.Name = "Form";
			this.Text = "表达式图像程序";
			this.ResumeLayout(false);

		}
		#endregion
/// <summary>
/// Main(): 该函数是应用程序的主入口点,创建主窗口 form1 并运行它.
/// </summary>
[STAThread]
static void Main() 
		{
			// form1 is assigned before Run so the help window can reactivate the main window when
			// it closes.
			form1 = new Form();
			Application.Run(form1);
		}
/// <summary>
/// buttonHelp_Click(object sender, EventArgs e): 该函数响应帮助按钮 Click 事件，帮助窗口未创建时，创建并显示帮助窗口并设置帮助窗口已创建标志.
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// The static flag allows one help window at a time; clicks while it is open do nothing
			// until closing it clears the flag.
			if (!pictureHelpCreated)
			{
				new pictureHelp().Show();
				pictureHelpCreated = true;
			}
		}
	}
}
