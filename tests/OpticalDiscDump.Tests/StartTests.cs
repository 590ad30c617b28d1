/*
 * Checks the window App.CreateStartWindow returns for each privilege flag on the headless
 * platform. For an ordinary process that is MainWindow over the main view model, whose settings
 * toggle swaps the main view for Settings; for a privileged process it is a topmost error window
 * whose link opens through FakeLauncher and whose default button closes it. Theme changes are
 * checked through the tint values on the view model. Dispatcher.UIThread.RunJobs after each toggle
 * lets queued visibility and layout work run before asserting.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless.XUnit;
using Avalonia.Interactivity;
using Avalonia.LogicalTree;
using Avalonia.Styling;
using Avalonia.Threading;
using Avalonia.VisualTree;
using UI.Avalonia;
using UI.Avalonia.ViewModels;
using UI.Avalonia.Views;
using Xunit;

namespace OpticalDiscDump.Tests;

/// <summary>
/// The window App opens, the switch to Settings, theming, and the security-context window.
/// </summary>
public class StartTests
{
    /// <summary>
    /// The flag alone picks which window and view model App builds.
    /// </summary>
    private static Window StartWindow(bool isPrivilegedProcess) =>
        ((App)Application.Current!).CreateStartWindow(isPrivilegedProcess);

    [AvaloniaFact]
    public void MainWindowShowsTheMainViewAndSwitchesToSettings()
    {
        var window = Assert.IsType<MainWindow>(StartWindow(false));
        Assert.IsType<UI.Avalonia.ViewModels.Main>(window.DataContext);
        window.Show();
        var mainView = window.GetVisualDescendants().OfType<UI.Avalonia.Views.Main>().Single();
        var settings = window.GetVisualDescendants().OfType<Settings>().Single();
        var panel = settings.FindControl<StackPanel>("SettingsPanel")!;
        Assert.True(mainView.IsVisible);
        Assert.False(settings.IsVisible);

        var settingsButton = window.FindControl<ToggleButton>("SettingsButton")!;
        // Setting IsChecked directly is enough to switch views; the click path is not needed.
        settingsButton.IsChecked = true;
        Dispatcher.UIThread.RunJobs();
        Assert.False(mainView.IsVisible);
        Assert.True(settings.IsVisible);
        // The window draws no title bar of its own, so OnLoad moves the panel down by 50.
        Assert.Equal(new Thickness(16, 50, 16, 16), panel.Margin);

        settingsButton.IsChecked = false;
        Dispatcher.UIThread.RunJobs();
        Assert.True(mainView.IsVisible);
        // The margin is unchanged after switching back, so the 50 offset does not build up over
        // repeated toggles.
        Assert.Equal(new Thickness(16, 50, 16, 16), panel.Margin);
        window.Close();
    }

    [AvaloniaFact]
    public void ThemeChangesTintTheWindow()
    {
        var window = StartWindow(false);
        var viewModel = (ViewModelBase)window.DataContext!;
        window.Show();
        // Read back with no RunJobs, so the tint must update within the theme change itself.
        window.RequestedThemeVariant = ThemeVariant.Dark;
        Assert.Equal(("#202020", 0.8), (viewModel.TintColor, viewModel.TintOpacity));
        window.RequestedThemeVariant = ThemeVariant.Light;
        Assert.Equal(("#F3F3F3", 0.9), (viewModel.TintColor, viewModel.TintOpacity));
        // The converter turns the tint string held by the view model into the Color the window
        // uses.
        Assert.Equal(Avalonia.Media.Color.Parse("#F3F3F3"),
            new UI.Avalonia.Converters.ColorConverter().Convert(viewModel.TintColor, typeof(Avalonia.Media.Color), null, System.Globalization.CultureInfo.InvariantCulture));
        window.Close();
    }

    [AvaloniaFact]
    public void PrivilegedProcessGetsTheErrorWindowOnTop()
    {
        // A privileged process gets ErrorStub instead of MainWindow.
        var window = Assert.IsType<ErrorStub>(StartWindow(true));
        var viewModel = Assert.IsType<ErrorStubViewModel>(window.DataContext);
        window.Show();
        Assert.True(window.Topmost);
        Assert.Equal(viewModel.WindowTitle, window.Title);
        // Show tints the window for its theme.
        Assert.Equal(window.ActualThemeVariant == ThemeVariant.Light ? "#F3F3F3" : "#202020", viewModel.TintColor);

        using (var launcher = new FakeLauncher())
        {
            // The only button styled with the Link class is the learn-more link.
            var learnMore = window.GetLogicalDescendants().OfType<Button>().Single(button => button.Classes.Contains("Link"));
            learnMore.Command!.Execute(learnMore.CommandParameter);
            Assert.Equal(viewModel.LearnMoreUrl, launcher.OpenedUrl());
        }

        var closed = false;
        window.Closed += (_, _) => closed = true;
        // Raising Click on the default button exercises its click handler; the Closed handler is
        // attached first so the close is observed.
        var exit = window.GetLogicalDescendants().OfType<Button>().Single(button => button.IsDefault);
        exit.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        Assert.True(closed);
    }
}
