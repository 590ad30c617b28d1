using System;
using Microsoft.Win32;

namespace UI.Avalonia.ViewModels;

/// <summary>
/// The window shown instead of the main one when the program runs with administrator rights.
/// </summary>
public class ErrorStubViewModel : ViewModelBase
{
    public string WindowTitle => "Optical Disc Dump";
    public bool StayOnTop => true;
    public string CriticalSymbol => CriticalSymbolText;
    public string LearnMoreUrl => "https://learn.microsoft.com/windows/security/application-security/application-control/user-account-control/";

    /// <summary>
    /// False only on Windows with User Account Control switched off; systems with no elevation
    /// prompt count as having it on.
    /// </summary>
    public bool UacIsEnabled => !OperatingSystem.IsWindows()
        || Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System", "EnableLUA", 1) is not 0;
}
