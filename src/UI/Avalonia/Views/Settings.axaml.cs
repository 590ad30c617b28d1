/*
 * Settings panel view that loads its markup when constructed and, once shown, adds extra top and
 * bottom spacing to its inner panel, with a smaller top shift when the hosting window extends its
 * content into the window decorations.
 */
using System.Diagnostics.CodeAnalysis;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using Avalonia.VisualTree;

namespace UI.Avalonia.Views;

/// <summary>
/// Код UI панели настроек приложения.
/// </summary>
[SuppressMessage("Trimming", "IL2026:Members annotated with \'RequiresUnreferencedCodeAttribute\' require dynamic access otherwise can break functionality when trimming application code")]
[SuppressMessage("Trimming", "IL3050:Calling members annotated with \'RequiresDynamicCodeAttribute\' may break functionality when AOT compiling.")]
public partial class Settings : UserControl
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public Settings()
    {
        // Loads the markup that creates the SettingsPanel element used by OnLoad.
        InitializeComponent();
    }

    /// <summary>
    /// Обработчик события, срабатывающего при отображении панели.
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Параметры события.</param>
    private void OnLoad(object? sender, RoutedEventArgs e)
    {
        var margin = SettingsPanel.Margin;
        // Assumes the control sits inside a Window; otherwise this throws a
        // NullReferenceException.
        var isExtendedIntoWindowDecorations = this.FindAncestorOfType<Window>()!.IsExtendedIntoWindowDecorations;
        var topOffset = isExtendedIntoWindowDecorations ? 16 : 50;
        // Offsets add to the current margin: a top margin of 10 becomes 60 in a normal window, and
        // a bottom margin of 10 becomes 26.
        SettingsPanel.Margin = new Thickness(margin.Left, margin.Top + topOffset, margin.Right, margin.Bottom + 16);
    }
}
