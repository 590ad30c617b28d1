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
      public static object BuildAccentDark2Brush(System.IServiceProvider d)
      {
// Each call creates a new brush, so callers never share an instance. Changing Opacity or Color on
// one brush leaves the others untouched.
var p = new Avalonia.Media.SolidColorBrush();
                  // The key is resolved through the resource scope reachable from d, so the same
                  // builder can yield different colours in different scopes.
                  p.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark2").ProvideValue(d));
return p;
      }
      public static object BuildAccentDark3Brush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
                  p.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark3").ProvideValue(d));
return p;
      }
      public static object BuildAccentDark1Brush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
                  p.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark1").ProvideValue(d));
return p;
      }
      /// <summary>
      /// From here on, each builder reads its colour once, when the brush is made. Later changes to
      /// the named resource, such as a theme switch, do not reach a brush that already exists.
      /// </summary>
      public static object BuildAccentTextDisabledBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
// The unboxing cast needs the resource to hold an Avalonia Color. A null value or one of another
// type makes the cast throw, so no brush is returned.
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("AccentTextFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildTextOnAccentSelectedBrush(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorSelectedText").ProvideValue(d);
return p;
      }
      /// <summary>
      /// The resource key passed below decides the colour, not the method name or its 2 suffix.
      /// </summary>
      public static object BuildTextOnAccentPrimaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorPrimary").ProvideValue(d);
return p;
      }
      public static object BuildTextOnAccentSecondaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildTextOnAccentDisabledBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorDisabled").ProvideValue(d);
return p;
      }
      /// <summary>
      /// The control, subtle, alternate and on-image fills below copy their colour the same way. To
      /// pick up a changed palette, a new brush has to be built through these factories.
      /// </summary>
      public static object BuildControlFillDefaultBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildControlFillSecondaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildControlFillTertiaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildControlFillDisabledBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildControlFillTransparentBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorTransparent").ProvideValue(d);
return p;
      }
      public static object BuildControlFillInputActiveBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorInputActive").ProvideValue(d);
return p;
      }
      public static object BuildControlStrongFillDefaultBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildControlStrongFillDisabledBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildControlSolidFillDefaultBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlSolidFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildSubtleFillTransparentBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorTransparent").ProvideValue(d);
return p;
      }
      public static object BuildSubtleFillSecondaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildSubtleFillTertiaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildSubtleFillDisabledBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildControlAltFillTransparentBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorTransparent").ProvideValue(d);
return p;
      }
      public static object BuildControlAltFillSecondaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildControlAltFillTertiaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildControlAltFillQuaternaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
// Lookups match the key string exactly, character for character. Renaming this method does not
// change which resource it reads, and any new key must match the name used where the colour is
// defined.
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorQuarternary").ProvideValue(d);
return p;
      }
      public static object BuildControlAltFillDisabledBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorDisabled").ProvideValue(d);
return p;
      }
      public static object BuildControlOnImageFillDefaultBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorDefault").ProvideValue(d);
return p;
      }
      public static object BuildControlOnImageFillSecondaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorSecondary").ProvideValue(d);
return p;
      }
      public static object BuildControlOnImageFillTertiaryBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorTertiary").ProvideValue(d);
return p;
      }
      public static object BuildControlOnImageFillDisabledBrush2(System.IServiceProvider d)
      {
var p = new Avalonia.Media.SolidColorBrush();
p.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorDisabled").ProvideValue(d);
return p;
      }
    }
}
#pragma warning restore 1591
