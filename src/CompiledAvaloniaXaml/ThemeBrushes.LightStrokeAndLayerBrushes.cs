/*
 * Builds the light-theme SolidColorBrush objects, one factory method per resource key, each taking
 * the service provider from the XAML loading context. The four accent brushes bind their Color to
 * a DynamicResourceExtension, so they follow later changes to the accent color resource. The rest
 * delegate to BuildStaticBrush, which resolves a color key once through StaticResourceExtension
 * and either binds or assigns the result. Every method returns a new brush, so callers get
 * separate instances.
 */
using System;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml;

public partial class ThemeBrushes
{
      private partial class BrushFactory
      {
            /// <summary>
            /// Uses the base accent key, while the Default, Secondary and Tertiary accent brushes
            /// below use the Dark1 variant.
            /// </summary>
            public static object BuildLightAccentFillColorSelectedTextBackgroundBrush(IServiceProvider serviceProvider)
            {
                  var brush = new SolidColorBrush();
                  // For a dynamic resource, ProvideValue yields a binding rather than a Color, and
                  // Bind attaches it so the brush recolors when the resource changes. The
                  // IDisposable returned by Bind is discarded, so the binding stays on the brush.
                  brush.Bind(SolidColorBrush.ColorProperty, new DynamicResourceExtension("SystemAccentColor").ProvideValue(serviceProvider));
                  return brush;
            }

            /// <summary>
            /// Full opacity here; Secondary and Tertiary reuse this same color key and differ only
            /// in brush Opacity.
            /// </summary>
            public static object BuildLightAccentFillColorDefaultBrush(IServiceProvider serviceProvider)
            {
                  var brush = new SolidColorBrush();
                  brush.Bind(SolidColorBrush.ColorProperty, new DynamicResourceExtension("SystemAccentColorDark1").ProvideValue(serviceProvider));
                  return brush;
            }

            public static object BuildLightAccentFillColorSecondaryBrush(IServiceProvider serviceProvider)
            {
                  var brush = new SolidColorBrush();
                  brush.Bind(SolidColorBrush.ColorProperty, new DynamicResourceExtension("SystemAccentColorDark1").ProvideValue(serviceProvider));
                  // Brush Opacity scales the drawn result on top of the color's own alpha. For a
                  // fully opaque accent (alpha 255), 255 × 0.9 = 229.5, so it renders at about 230
                  // effective alpha. A rebound color keeps this opacity because Opacity is a
                  // separate property.
                  brush.Opacity = 0.9;
                  return brush;
            }

            public static object BuildLightAccentFillColorTertiaryBrush(IServiceProvider serviceProvider)
            {
                  var brush = new SolidColorBrush();
                  brush.Bind(SolidColorBrush.ColorProperty, new DynamicResourceExtension("SystemAccentColorDark1").ProvideValue(serviceProvider));
                  // Same key as above at 0.8: 255 × 0.8 = 204 effective alpha for an opaque
                  // accent.
                  brush.Opacity = 0.8;
                  return brush;
            }

            /// <summary>
            /// From here on, brushes resolve their key through StaticResourceExtension, so a plain
            /// Color result is copied in once and later changes to that resource are not followed.
            /// </summary>
            public static object BuildLightAccentFillColorDisabledBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "AccentFillColorDisabled");

            /// <summary>
            /// Stroke brushes use the same static lookup as the fill brushes; only the key string
            /// differs.
            /// </summary>
            public static object BuildLightControlStrokeColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrokeColorDefault");

            public static object BuildLightControlStrokeColorSecondaryBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrokeColorSecondary");

            public static object BuildLightControlStrokeColorOnAccentDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrokeColorOnAccentDefault");

            public static object BuildLightControlStrokeColorOnAccentSecondaryBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrokeColorOnAccentSecondary");

            public static object BuildLightControlStrokeColorOnAccentTertiaryBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrokeColorOnAccentTertiary");

            public static object BuildLightControlStrokeColorOnAccentDisabledBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrokeColorOnAccentDisabled");

            public static object BuildLightControlStrokeColorForStrongFillWhenOnImageBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrokeColorForStrongFillWhenOnImage");

            public static object BuildLightCardStrokeColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "CardStrokeColorDefault");

            public static object BuildLightCardStrokeColorDefaultSolidBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "CardStrokeColorDefaultSolid");

            public static object BuildLightControlStrongStrokeColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrongStrokeColorDefault");

            public static object BuildLightControlStrongStrokeColorDisabledBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "ControlStrongStrokeColorDisabled");

            public static object BuildLightSurfaceStrokeColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "SurfaceStrokeColorDefault");

            public static object BuildLightSurfaceStrokeColorFlyoutBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "SurfaceStrokeColorFlyout");

            public static object BuildLightSurfaceStrokeColorInverseBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "SurfaceStrokeColorInverse");

            public static object BuildLightDividerStrokeColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "DividerStrokeColorDefault");

            public static object BuildLightFocusStrokeColorOuterBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "FocusStrokeColorOuter");

            public static object BuildLightFocusStrokeColorInnerBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "FocusStrokeColorInner");

            /// <summary>
            /// Card, smoke and layer fill brushes also go through BuildStaticBrush; the key passed
            /// must exist where the service provider looks it up.
            /// </summary>
            public static object BuildLightCardBackgroundFillColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "CardBackgroundFillColorDefault");

            public static object BuildLightCardBackgroundFillColorSecondaryBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "CardBackgroundFillColorSecondary");

            public static object BuildLightSmokeFillColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "SmokeFillColorDefault");

            public static object BuildLightLayerFillColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "LayerFillColorDefault");

            public static object BuildLightLayerFillColorAltBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "LayerFillColorAlt");

            public static object BuildLightLayerOnAcrylicFillColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "LayerOnAcrylicFillColorDefault");

            public static object BuildLightLayerOnAccentAcrylicFillColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "LayerOnAccentAcrylicFillColorDefault");

            public static object BuildLightLayerOnMicaBaseAltFillColorDefaultBrush(IServiceProvider serviceProvider)
                  => BuildStaticBrush(serviceProvider, "LayerOnMicaBaseAltFillColorDefault");

            /// <summary>
            /// Shared by all static-key factories: creates a fresh brush, resolves the key through
            /// the caller's service provider, and applies whichever form the result takes.
            /// </summary>
            private static SolidColorBrush BuildStaticBrush(IServiceProvider serviceProvider, string colorKey)
            {
                  var brush = new SolidColorBrush();
                  // The static lookup can return either a binding or a concrete Color, so the
                  // result is typed as object and sorted by the branches below.
                  var value = new StaticResourceExtension(colorKey).ProvideValue(serviceProvider);
                  // A binding result is attached with Bind rather than evaluated here, so the
                  // brush takes whatever color the binding produces.
                  if (value is IBinding binding)
                        brush.Bind(SolidColorBrush.ColorProperty, binding);
                  else if (value is Color color)
                        brush.Color = color;
                  // If the value is neither a binding nor a Color, no branch runs and the brush
                  // keeps its default Color without any error being raised.
                  return brush;
            }
      }
}
