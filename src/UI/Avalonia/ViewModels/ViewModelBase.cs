using System;
using System.Diagnostics;
using Avalonia.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace UI.Avalonia.ViewModels;

/// <summary>
/// What every window's view model carries: the theming values that App sets, the symbols, and
/// opening a link with the system's launcher.
/// </summary>
public partial class ViewModelBase : ObservableObject
{
    public const string CriticalSymbolText = "\u2716";
    public const string WarningSymbolText = "\u26A0";
    public const string SuccessSymbolText = "\u2714";

    [ObservableProperty] private string tintColor = "#202020";
    [ObservableProperty] private double tintOpacity = 0.8;

    public bool EnableTransparency => MicaEnabled || AcrylicEnabled;
    public bool MicaEnabled => OperatingSystem.IsWindowsVersionAtLeast(10, 0, 22000);
    public bool AcrylicEnabled => OperatingSystem.IsWindows() || OperatingSystem.IsMacOS();
    public FontFamily SymbolFontFamily => FontFamily.Default;

    [RelayCommand]
    private void OpenUrl(string url) => Process.Start(new ProcessStartInfo(url) { UseShellExecute = true })?.Dispose();
}
