using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Platform;
using Avalonia.Styling;
using CompiledAvaloniaXaml;
using UI.Avalonia.ViewModels;
using UI.Avalonia.Views;

namespace UI.Avalonia;

public partial class App : Application
{
    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
        // The WinUI common colours and brushes, then the Fluent2 control brushes that use them.
        var commonResources = new ResourceDictionary();
        ThemeBrushes.Populate(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null), commonResources);
        Resources.MergedDictionaries.Add(commonResources);
        Resources.MergedDictionaries.Add(XamlIlPopulateTrampoline.Build(XamlIlRuntimeHelpers.CreateRootServiceProviderV3(null)));
    }

    public override void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            desktop.MainWindow = CreateStartWindow(Environment.IsPrivilegedProcess);
        if (PlatformSettings is { } platformSettings)
            platformSettings.ColorValuesChanged += OnPlatformColorsChanged;
        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// The main window, or the security-context error window for a process with administrator
    /// rights.
    /// </summary>
    public Window CreateStartWindow(bool isPrivilegedProcess)
    {
        Window window = isPrivilegedProcess
            ? new ErrorStub { DataContext = new ErrorStubViewModel() }
            : new MainWindow { DataContext = new ViewModels.Main() };
        window.ActualThemeVariantChanged += OnThemeChanged;
        return window;
    }

    /// <summary>
    /// Tints the window for its actual theme variant.
    /// </summary>
    public static void OnThemeChanged(object? sender, EventArgs e)
    {
        if (sender is not TopLevel { DataContext: ViewModelBase viewModel } topLevel)
            return;
        var isLight = topLevel.ActualThemeVariant == ThemeVariant.Light;
        viewModel.TintColor = isLight ? "#F3F3F3" : "#202020";
        viewModel.TintOpacity = isLight ? 0.9 : 0.8;
    }

    /// <summary>
    /// Makes the platform's accent colour the application's SystemAccentColor.
    /// </summary>
    public static void OnPlatformColorsChanged(object? sender, PlatformColorValues colors)
    {
        if (Current is { } application)
            application.Resources["SystemAccentColor"] = colors.AccentColor1;
    }
}
