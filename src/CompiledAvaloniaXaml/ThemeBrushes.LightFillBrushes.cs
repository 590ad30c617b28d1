/*
 * Builds SolidColorBrush objects for light-theme accent text, text on accent, control, subtle,
 * alternate and on-image fills, with one public static builder per resource key and the
 * IServiceProvider as the only input. The three accent text builders bind Color to a
 * SystemAccentColorDark resource through DynamicResourceExtension, so their brushes keep following
 * that resource. Every other builder asks StaticResourceExtension for its key once and unboxes the
 * result to an Avalonia Color. The builders share no state and can be called in any order, but
 * each needs a provider whose scope defines its key. Warning 1591 is switched off for the whole
 * file and restored after the class.
 */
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
      public static object BuildLightAccentTextFillColorPrimaryBrush(System.IServiceProvider serviceProvider)
      {
// Each call creates a new brush, so callers never share an instance. Changing Opacity or Color on
// one brush leaves the others untouched.
var brush = new Avalonia.Media.SolidColorBrush();
                  // The key is resolved through the resource scope reachable from serviceProvider, so the same
                  // builder can yield different colours in different scopes.
                  brush.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark2").ProvideValue(serviceProvider));
// Returning right after Bind is enough, because the binding keeps Color in step with
// SystemAccentColorDark2. The caller gets a brush that is already live.
return brush;
      }
      /// <summary>
      /// Secondary text reads SystemAccentColorDark3, Primary reads Dark2 and Tertiary reads Dark1,
      /// so the Dark number does not rise with the Primary, Secondary, Tertiary order of the names.
      /// </summary>
      public static object BuildLightAccentTextFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
                  // No cast is applied to what ProvideValue returns here. Unlike the static
                  // builders below, this line does not need the resource to hold a Color at the
                  // moment the brush is built.
                  brush.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark3").ProvideValue(serviceProvider));
return brush;
      }
      public static object BuildLightAccentTextFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
                  // Dark1 is also the key the accent fill builders bind to, so this text brush and
                  // those fills follow the same accent shade.
                  brush.Bind(Avalonia.Media.SolidColorBrush.ColorProperty, new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark1").ProvideValue(serviceProvider));
return brush;
      }
      /// <summary>
      /// From here on, each builder reads its colour once, when the brush is made. Later changes to
      /// the named resource, such as a theme switch, do not reach a brush that already exists.
      /// </summary>
      public static object BuildLightAccentTextFillColorDisabledBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// The unboxing cast needs the resource to hold an Avalonia Color. A null value or one of another
// type makes the cast throw, so no brush is returned.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("AccentTextFillColorDisabled").ProvideValue(serviceProvider);
// Opacity is never set in these static builders. It stays at the brush default of 1, and any
// transparency comes only from the alpha of the looked-up Color.
return brush;
      }
      public static object BuildLightTextOnAccentFillColorSelectedTextBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// BuildStaticBrush binds an IBinding result and otherwise keeps the default colour without error.
// This direct unboxing accepts only a boxed Color, so a binding returned by the lookup also makes
// the cast throw.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorSelectedText").ProvideValue(serviceProvider);
return brush;
      }
      /// <summary>
      /// The resource key passed below decides the colour, not the method name.
      /// </summary>
      public static object BuildLightTextOnAccentFillColorPrimaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// Nothing here picks a light palette. If the scope reached through serviceProvider maps this key
// to some other colour, such as a dark-theme value, that colour is what the brush gets.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorPrimary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightTextOnAccentFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// The extension object is created per call and dropped after ProvideValue, so each build repeats
// the lookup instead of reusing an earlier result.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorSecondary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightTextOnAccentFillColorDisabledBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// Whether the disabled look differs from the primary and secondary ones depends only on the
// colours stored under these three keys. This builder applies no change of its own.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorDisabled").ProvideValue(serviceProvider);
return brush;
      }
      /// <summary>
      /// The control, subtle, alternate and on-image fills below copy their colour the same way. To
      /// pick up a changed palette, a new brush has to be built through these factories.
      /// </summary>
      public static object BuildLightControlFillColorDefaultBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// If the cast throws, the new brush is left unreferenced, and the caller gets the exception rather
// than a partly built brush.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorDefault").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorSecondary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorTertiary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlFillColorDisabledBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorDisabled").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlFillColorTransparentBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// The Transparent variant still goes through the lookup and cast. Its transparency comes entirely
// from the alpha stored under ControlFillColorTransparent, not from anything set on the brush.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorTransparent").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlFillColorInputActiveBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlFillColorInputActive").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlStrongFillColorDefaultBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// Strong, solid and plain control fills read separate keys. Making one follow another means
// changing the resource definitions, not these builders.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongFillColorDefault").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlStrongFillColorDisabledBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// The strong disabled fill reads ControlStrongFillColorDisabled, not ControlFillColorDisabled.
// Swapping the two literals would swap which disabled colour each builder returns.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongFillColorDisabled").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlSolidFillColorDefaultBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlSolidFillColorDefault").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightSubtleFillColorTransparentBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorTransparent").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightSubtleFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorSecondary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightSubtleFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorTertiary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightSubtleFillColorDisabledBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// Each Disabled builder in this class looks up its own key. Disabled fills for subtle, control,
// alternate and on-image surfaces can therefore differ even though their code is the same.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SubtleFillColorDisabled").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlAltFillColorTransparentBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// ControlAltFillColorTransparent is a different key from ControlFillColorTransparent and
// SubtleFillColorTransparent. These three brushes match only if their resources hold the same
// colour.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorTransparent").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlAltFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorSecondary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlAltFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorTertiary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlAltFillColorQuarternaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// Lookups match the key string exactly, character for character. Renaming this method does not
// change which resource it reads, and any new key must match the name used where the colour is
// defined.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorQuarternary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlAltFillColorDisabledBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlAltFillColorDisabled").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlOnImageFillColorDefaultBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
// The brush gets no link to the image or surface it is drawn over. The on-image look comes only
// from the colour value stored under the key.
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorDefault").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlOnImageFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorSecondary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlOnImageFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorTertiary").ProvideValue(serviceProvider);
return brush;
      }
      public static object BuildLightControlOnImageFillColorDisabledBrush(System.IServiceProvider serviceProvider)
      {
var brush = new Avalonia.Media.SolidColorBrush();
brush.Color = (Avalonia.Media.Color)new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlOnImageFillColorDisabled").ProvideValue(serviceProvider);
// This is the last builder in the class. Only a Color value is copied in and no binding is set, so
// the returned brush holds nothing that refers back to serviceProvider.
return brush;
      }
    }
}
#pragma warning restore 1591
