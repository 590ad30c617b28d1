using Avalonia;
using Avalonia.Data;
using Avalonia.Media;

/// <summary>
/// Applies what a StaticResource lookup returned to a Color property: a binding is bound, any
/// other value (a Color) is set. It sits in the global namespace because the XAML compiler adds a
/// CompiledAvaloniaXaml.XamlDynamicSetters of its own to this assembly; the compiled resource
/// builders in that namespace reach this one by its short name.
/// </summary>
public static class XamlDynamicSetters
{
    public static void SetColor(SolidColorBrush target, object? value) => Apply(target, SolidColorBrush.ColorProperty, value);

    public static void SetColor(GradientStop target, object? value) => Apply(target, GradientStop.ColorProperty, value);

    private static void Apply(AvaloniaObject target, AvaloniaProperty property, object? value)
    {
        if (value is IBinding binding)
            target.Bind(property, binding);
        else
            target.SetValue(property, value);
    }
}
