/*
 * Turns named colour resources into SolidColorBrush objects, one static method per resource key.
 * Every method follows the same three steps: create an empty brush, resolve the colour by its
 * string key through a StaticResourceExtension using the caller's service provider, then write
 * that value into the brush's Color property. The methods share no fields and never call one
 * another, so they can run in any order. Their only dependency is that the service provider can
 * reach the named colour resource when the method runs.
 */
namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        private partial class BrushFactory
        {
            /// <summary>
            /// Returns the brush typed as object, so a caller that needs a SolidColorBrush or
            /// IBrush must cast it. A new instance is created on every call and none is cached, so
            /// two calls never return the same object.
            /// </summary>
            public static object BuildControlStrokeColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                // The brush starts with its default colour and takes the resource colour only
                // after the SetValue below, so returning before that step would hand back a brush
                // without the resource colour.
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // The key is resolved once, at this moment, through whatever resource scope the
                // service provider exposes. A later change to the ControlStrokeColorDefault
                // resource does not reach a brush already built here. The result is typed object,
                // so the compiler cannot confirm that it is a Color.
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorDefault").ProvideValue(serviceProvider);
                // The untyped SetValue overload is used because the resolved value is an object
                // rather than a Color. This is the only step that ties the looked-up resource to
                // the brush.
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Same create, resolve and assign sequence as the method above, differing only in the
            /// key. A typo in the key string is not caught by the compiler and only shows up when
            /// the lookup runs.
            /// </summary>
            public static object BuildControlStrokeColorSecondaryBrush(global::System.IServiceProvider serviceProvider)
            {
                // The fully qualified global:: names keep these Avalonia and System types from
                // being shadowed by any same-named type inside the CompiledAvaloniaXaml namespace.
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorSecondary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Two calls return separate brush objects, so changing Opacity or Color on one leaves
            /// the other untouched.
            /// </summary>
            public static object BuildControlStrokeColorOnAccentDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // Only the key differs from its neighbours. Renaming the resource means changing
                // this string, because nothing else links the method to the resource.
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Reads ControlStrokeColorOnAccentSecondary independently of the other OnAccent keys.
            /// No colour is derived from another here; each brush gets exactly what its own key
            /// resolves to.
            /// </summary>
            public static object BuildControlStrokeColorOnAccentSecondaryBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentSecondary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// The tertiary variant follows the same pattern. The serviceProvider argument is
            /// passed straight to ProvideValue and is not stored, so the method keeps no reference
            /// to it after returning.
            /// </summary>
            public static object BuildControlStrokeColorOnAccentTertiaryBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentTertiary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Nothing here checks any control's state. The brush simply holds whatever colour
            /// ControlStrokeColorOnAccentDisabled resolves to at the moment of the call.
            /// </summary>
            public static object BuildControlStrokeColorOnAccentDisabledBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentDisabled").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// This key is handled exactly like the shorter ones: a single lookup by exact string,
            /// and no fallback key is tried if that lookup fails.
            /// </summary>
            public static object BuildControlStrokeColorForStrongFillWhenOnImageBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // If this lookup throws, the brush created on the line above is never returned and
                // is simply dropped.
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorForStrongFillWhenOnImage").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Worked trace: if CardStrokeColorDefault resolves to a Color with alpha 0x0F, the
            /// returned brush's Color carries that same alpha. The brush's own Opacity stays at its
            /// default of 1, so any transparency comes only from the colour.
            /// </summary>
            public static object BuildCardStrokeColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("CardStrokeColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Independent of the card stroke brush above: this one reads the separate
            /// CardStrokeColorDefaultSolid key, so the two brushes can hold different colours.
            /// </summary>
            public static object BuildCardStrokeColorDefaultSolidBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("CardStrokeColorDefaultSolid").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Same pattern for ControlStrongStrokeColorDefault. The method is static and touches
            /// no instance data, so it can be called without any ThemeBrushes or BrushFactory
            /// object.
            /// </summary>
            public static object BuildControlStrongStrokeColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongStrokeColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Builds its brush from its own key, ControlStrongStrokeColorDisabled, with no link to
            /// the default strong stroke brush built just above.
            /// </summary>
            public static object BuildControlStrongStrokeColorDisabledBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrongStrokeColorDisabled").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// The first of three surface stroke builders. They differ only in key, so changing one
            /// never affects the others.
            /// </summary>
            public static object BuildSurfaceStrokeColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SurfaceStrokeColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Resolves SurfaceStrokeColorFlyout through the same service provider the caller
            /// passes in. If the flyout colour is defined in a narrower resource scope, that
            /// provider must be able to see that scope.
            /// </summary>
            public static object BuildSurfaceStrokeColorFlyoutBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SurfaceStrokeColorFlyout").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Any inversion comes only from the colour stored under SurfaceStrokeColorInverse; the
            /// brush itself applies no transformation to it.
            /// </summary>
            public static object BuildSurfaceStrokeColorInverseBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SurfaceStrokeColorInverse").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Same three steps for DividerStrokeColorDefault. Setting the property through
            /// SetValue rather than the brush's constructor keeps every method in this file on one
            /// uniform path.
            /// </summary>
            public static object BuildDividerStrokeColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("DividerStrokeColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// The outer and inner focus brushes are built separately. Each needs its own resource
            /// key to resolve, and neither reuses the other's colour.
            /// </summary>
            public static object BuildFocusStrokeColorOuterBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("FocusStrokeColorOuter").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Like the outer one, this returns a fresh brush; drawing two focus rings would use
            /// two distinct brush objects if each is built by its own call.
            /// </summary>
            public static object BuildFocusStrokeColorInnerBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("FocusStrokeColorInner").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// From here on, the keys are fill colours rather than stroke colours, but the
            /// construction steps are the same as above.
            /// </summary>
            public static object BuildCardBackgroundFillColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("CardBackgroundFillColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// The secondary card background is independent of the default one above; each resolves
            /// only its own key.
            /// </summary>
            public static object BuildCardBackgroundFillColorSecondaryBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("CardBackgroundFillColorSecondary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Any translucency in the smoke fill comes from the alpha channel of the
            /// SmokeFillColorDefault resource, since the brush's Opacity is never set here.
            /// </summary>
            public static object BuildSmokeFillColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SmokeFillColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Same pattern for LayerFillColorDefault: one lookup, one SetValue, then the new brush
            /// is returned.
            /// </summary>
            public static object BuildLayerFillColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerFillColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// The Alt variant reads LayerFillColorAlt. Which of the two layer brushes a caller
            /// gets depends only on which method it calls.
            /// </summary>
            public static object BuildLayerFillColorAltBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerFillColorAlt").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Looks up LayerOnAcrylicFillColorDefault. This is only a colour lookup; the brush
            /// applies no acrylic or blur effect itself.
            /// </summary>
            public static object BuildLayerOnAcrylicFillColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnAcrylicFillColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Behaves like the acrylic layer builder above but reads a separate key, so the two
            /// can resolve to different colours.
            /// </summary>
            public static object BuildLayerOnAccentAcrylicFillColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnAccentAcrylicFillColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Begins a group of four LayerOnMicaBaseAlt builders that differ only in their key
            /// suffix: Default, Secondary, Tertiary and Transparent.
            /// </summary>
            public static object BuildLayerOnMicaBaseAltFillColorDefaultBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnMicaBaseAltFillColorDefault").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// The Secondary key is resolved on its own; it is not computed from the Default
            /// colour.
            /// </summary>
            public static object BuildLayerOnMicaBaseAltFillColorSecondaryBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnMicaBaseAltFillColorSecondary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Same steps for the Tertiary key; its result does not depend on whether the other
            /// three builders have run.
            /// </summary>
            public static object BuildLayerOnMicaBaseAltFillColorTertiaryBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnMicaBaseAltFillColorTertiary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Even for the Transparent key the brush is created and filled normally, with no
            /// special case; its alpha comes entirely from the resource.
            /// </summary>
            public static object BuildLayerOnMicaBaseAltFillColorTransparentBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnMicaBaseAltFillColorTransparent").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Begins the three solid background builders: Base, Secondary and Tertiary. Each one
            /// resolves just its own key.
            /// </summary>
            public static object BuildSolidBackgroundFillColorBaseBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorBase").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Resolves SolidBackgroundFillColorSecondary through the caller's service provider,
            /// then returns a newly built brush.
            /// </summary>
            public static object BuildSolidBackgroundFillColorSecondaryBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorSecondary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
            /// <summary>
            /// Last builder in the file, with the same three steps. If this lookup fails, the
            /// caller gets no brush from this method.
            /// </summary>
            public static object BuildSolidBackgroundFillColorTertiaryBrush(global::System.IServiceProvider serviceProvider)
            {
                var brush = new global::Avalonia.Media.SolidColorBrush();
                var color = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorTertiary").ProvideValue(serviceProvider);
                brush.SetValue(global::Avalonia.Media.SolidColorBrush.ColorProperty, color);
                return brush;
            }
        }
    }
}
