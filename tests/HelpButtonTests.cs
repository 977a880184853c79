/*
 * Drives the main window as Main does, by storing it in form1, then clicks its 帮助 button and
 * counts the open pictureHelp windows. The tests assert that a second click adds no window while
 * pictureHelpCreated is set, and that closing the help window clears the flag so the next click
 * opens it again.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 表达式图像程序;
using MainWindow = 表达式图像程序.Form;

/// <summary>
/// HelpButtonTests: 该类测试主窗口的帮助按钮与帮助窗口 (主窗口如 Main 一样作为 form1 创建).
/// </summary>
public class HelpButtonTests
{
	static Button ShowMainWindow()
	{
		MainWindow.form1 = new MainWindow();
		MainWindow.form1.Show();
		return MainWindow.form1.Controls.OfType<Button>().Single(b => b.Text == "帮助");
	}

	static pictureHelp[] HelpWindows()
	{
		// Pending messages are pumped first so Show and Close have taken effect before OpenForms
		// is read.
		Application.DoEvents();
		return Application.OpenForms.OfType<pictureHelp>().ToArray();
	}

	[Fact]
	public void 帮助_opens_one_loaded_help_window()
	{
		Button help = ShowMainWindow();
		help.PerformClick();
		pictureHelp window = Assert.Single(HelpWindows());
		// The help text is read from the first child of the window's first control.
		Assert.Contains("sinx", window.Controls[0].Controls[0].Text);
		Assert.True(MainWindow.pictureHelpCreated);
		help.PerformClick();
		Assert.Single(HelpWindows());
		window.Close();
		MainWindow.form1.Close();
	}

	[Fact]
	public void closing_help_clears_the_flag_and_帮助_opens_it_again()
	{
		Button help = ShowMainWindow();
		help.PerformClick();
		Assert.Single(HelpWindows()).Close();
		// The flag must already be cleared by Close, before any further click.
		Assert.False(MainWindow.pictureHelpCreated);
		Assert.Empty(HelpWindows());
		help.PerformClick();
		Assert.Single(HelpWindows()).Close();
		MainWindow.form1.Close();
	}
}
