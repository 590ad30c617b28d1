using System;
using Avalonia.Controls;

namespace UI.Avalonia.Views;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }

    public override void Show()
    {
        // Tint for the theme, and look for a disc once when the window opens.
        base.Show();
        App.OnThemeChanged(this, EventArgs.Empty);
        (DataContext as ViewModels.Main)?.ScanDiscsCommand.Execute(null);
    }
}
