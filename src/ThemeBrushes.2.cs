#pragma warning disable 1591
using Avalonia;

namespace CompiledAvaloniaXaml;

public partial class ThemeBrushes
{
    private partial class BrushFactory
    {
      /// <summary>
      /// Accent shades are bound rather than copied, so the brush takes on a new colour whenever
      /// the named accent resource changes at runtime. The Dark1 to Dark3 builders follow the same
      /// pattern and should stay alike.
      /// </summary>
      public static object BuildLightAccentTextFillColorPrimaryBrush(System.IServiceProvider d)
      {
// Each call creates a new brush, so callers never share an instance. Changing Opacity or Color on
// one brush leaves the others untouched.
var p = new Avalonia.Media.SolidColorBrush();
                  // The key is resolved through the resource scope reachable from d, so the same
                  // builder can yield different colours in different scopes.
                  p.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark2").ProvideValue(d));
return p;
      }
      public static object BuildLightAccentTextFillColorSecondaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
                  p.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark3").ProvideValue(d));
return p;
      }
      public static object BuildLightAccentTextFillColorTertiaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
                  p.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark1").ProvideValue(d));
return p;
      }
      /// <summary>
      /// From here on, each builder reads its colour once, when the brush is made. Later changes to
      /// the named resource, such as a theme switch, do not reach a brush that already exists.
      /// </summary>
      public static object BuildLightAccentTextFillColorDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
// The unboxing cast needs the resource to hold an Avalonia Color. A null value or one of another
// type makes the cast throw, so no brush is returned.
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("AccentTextFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildLightTextOnAccentFillColorSelectedTextBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorSelectedText").ProvideValue(d);
return p;
      }
      /// <summary>
      /// The resource key passed below decides the colour, not the method name.
      /// </summary>
      public static object BuildLightTextOnAccentFillColorPrimaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorPrimary").ProvideValue(d);
return p;
      }
      public static object BuildLightTextOnAccentFillColorSecondaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildLightTextOnAccentFillColorDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorDisabled").ProvideValue(d);
return p;
      }
      /// <summary>
      /// The control, subtle, alternate and on-image fills below copy their colour the same way. To
      /// pick up a changed palette, a new brush has to be built through these factories.
      /// </summary>
      public static object BuildLightControlFillColorDefaultBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildLightControlFillColorSecondaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildLightControlFillColorTertiaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildLightControlFillColorDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildLightControlFillColorTransparentBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorTransparent").ProvideValue(d);
return p;
      }
      public static object BuildLightControlFillColorInputActiveBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorInputActive").ProvideValue(d);
return p;
      }
      public static object BuildLightControlStrongFillColorDefaultBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildLightControlStrongFillColorDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildLightControlSolidFillColorDefaultBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlSolidFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildLightSubtleFillColorTransparentBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorTransparent").ProvideValue(d);
return p;
      }
      public static object BuildLightSubtleFillColorSecondaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildLightSubtleFillColorTertiaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildLightSubtleFillColorDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildLightControlAltFillColorTransparentBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorTransparent").ProvideValue(d);
return p;
      }
      public static object BuildLightControlAltFillColorSecondaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildLightControlAltFillColorTertiaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildLightControlAltFillColorQuarternaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
// Lookups match the key string exactly, character for character. Renaming this method does not
// change which resource it reads, and any new key must match the name used where the colour is
// defined.
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorQuarternary").ProvideValue(d);
return p;
      }
      public static object BuildLightControlAltFillColorDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildLightControlOnImageFillColorDefaultBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildLightControlOnImageFillColorSecondaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildLightControlOnImageFillColorTertiaryBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildLightControlOnImageFillColorDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorDisabled").ProvideValue(d);
return p;
      }
    }
}
#pragma warning restore 1591
