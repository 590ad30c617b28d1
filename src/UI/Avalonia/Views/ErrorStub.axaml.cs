/*
 * A window that, once shown, runs the App theme and platform color handlers on itself so its
 * styling matches the app; its Exit handler closes it.
 */
using System;
using Avalonia.Controls;
using Avalonia.Interactivity;

namespace UI.Avalonia.Views;

public partial class ErrorStub : Window
{
    public ErrorStub()
    {
        InitializeComponent();
    }

    public override void Show()
    {
        // Trigger initial theming and colors processing
        base.Show();
        App.OnThemeChanged(this, EventArgs.Empty);
        // If PlatformSettings is null, a value set with all three accent colors equal is passed
        // instead.
        App.OnPlatformColorsChanged (this, PlatformSettings?.GetColorValues() ?? new global::Avalonia.Platform.PlatformColorValues
        {
            AccentColor1 = global::Avalonia.Media.Color.Parse("#0094ff"),
            AccentColor2 = global::Avalonia.Media.Color.Parse("#0094ff"),
            AccentColor3 = global::Avalonia.Media.Color.Parse("#0094ff"),
        });
    }

    /// <summary>
    /// Ignores its sender and arguments and closes this window.
    /// </summary>
    private void Exit(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
