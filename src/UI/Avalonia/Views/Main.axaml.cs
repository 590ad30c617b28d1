/*
 * Code-behind for a user control that recomputes its progress panel's width whenever the control's
 * width changes.
 */
using System.CodeDom.Compiler;
using Avalonia.Controls;
using Button = Avalonia.Controls.Button;

namespace UI.Avalonia.Views;

public partial class Main : UserControl
{
	public Main()
	{
		InitializeComponent();
	}

	private void OnResized(object sender, SizeChangedEventArgs e)
	{
		// The panel narrows as the control widens: for a new width of 300 and a right margin of
		// 20, the panel width is 180.
		if (e.WidthChanged) ProgressPanel.Width = 500 - ProgressPanel.Margin.Right - e.NewSize.Width;
	}
}
