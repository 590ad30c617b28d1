/*
 * Builds the theme's fill brushes, each as a new SolidColorBrush whose Color comes from a resource
 * looked up by key through the service provider given to the builder. Every public builder hands a
 * fixed key to one of two private helpers. CreateStaticColorBrush resolves the key once, while
 * CreateDynamicColorBrush binds the brush so it follows later changes to the resource. The accent
 * brushes use the dynamic path, as does the selected-text background. Most other brushes,
 * including the disabled accent brush, use the static path. Nothing is cached, so each call
 * returns a separate brush instance.
 */
using System;
using Avalonia;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml;

public partial class ThemeBrushes {

    private partial class BrushFactory {

        /// <summary>
        /// Most builders follow this pattern: the Brush suffix is dropped from the method name to
        /// form the resource key, and the key is resolved once through the static path.
        /// </summary>
        public static object BuildTextOnAccentFillColorPrimaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "TextOnAccentFillColorPrimary");
        }

        public static object BuildTextOnAccentFillColorSecondaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "TextOnAccentFillColorSecondary");
        }

        public static object BuildTextOnAccentFillColorDisabledBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "TextOnAccentFillColorDisabled");
        }

        public static object BuildControlFillColorDefaultBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlFillColorDefault");
        }

        public static object BuildControlFillColorSecondaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlFillColorSecondary");
        }

        public static object BuildControlFillColorTertiaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlFillColorTertiary");
        }

        public static object BuildControlFillColorDisabledBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlFillColorDisabled");
        }

        public static object BuildControlFillColorTransparentBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlFillColorTransparent");
        }

        public static object BuildControlFillColorInputActiveBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlFillColorInputActive");
        }

        public static object BuildControlStrongFillColorDefaultBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlStrongFillColorDefault");
        }

        public static object BuildControlStrongFillColorDisabledBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlStrongFillColorDisabled");
        }

        public static object BuildControlSolidFillColorDefaultBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlSolidFillColorDefault");
        }

        public static object BuildSubtleFillColorTransparentBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "SubtleFillColorTransparent");
        }

        public static object BuildSubtleFillColorSecondaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "SubtleFillColorSecondary");
        }

        public static object BuildSubtleFillColorTertiaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "SubtleFillColorTertiary");
        }

        public static object BuildSubtleFillColorDisabledBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "SubtleFillColorDisabled");
        }

        public static object BuildControlAltFillColorTransparentBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlAltFillColorTransparent");
        }

        public static object BuildControlAltFillColorSecondaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlAltFillColorSecondary");
        }

        public static object BuildControlAltFillColorTertiaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlAltFillColorTertiary");
        }

        public static object BuildControlAltFillColorQuarternaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlAltFillColorQuarternary");
        }

        public static object BuildControlAltFillColorDisabledBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlAltFillColorDisabled");
        }

        public static object BuildControlOnImageFillColorDefaultBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlOnImageFillColorDefault");
        }

        public static object BuildControlOnImageFillColorSecondaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlOnImageFillColorSecondary");
        }

        public static object BuildControlOnImageFillColorTertiaryBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlOnImageFillColorTertiary");
        }

        public static object BuildControlOnImageFillColorDisabledBrush(IServiceProvider services) {
            return CreateStaticColorBrush(services, "ControlOnImageFillColorDisabled");
        }

        /// <summary>
        /// The accent-fill builders read the system accent color keys through a dynamic binding, so
        /// these brushes update when those resources change without being rebuilt.
        /// </summary>
        public static object BuildAccentFillColorSelectedTextBackgroundBrush(IServiceProvider services) {
            return CreateDynamicColorBrush(services, "SystemAccentColor");
        }

        public static object BuildAccentFillColorDefaultBrush(IServiceProvider services) {
            return CreateDynamicColorBrush(services, "SystemAccentColorLight2");
        }

        /// <summary>
        /// Shares the same key and dynamic binding as the default accent brush and differs only in
        /// the brush opacity set below.
        /// </summary>
        public static object BuildAccentFillColorSecondaryBrush(IServiceProvider services) {
            SolidColorBrush brush = CreateDynamicColorBrush(services, "SystemAccentColorLight2");
            // Opacity scales the brush at render time and leaves the bound Color unchanged, so a
            // fully opaque accent color draws at 90% here.
            brush.Opacity = 0.9;
            return brush;
        }

        public static object BuildAccentFillColorTertiaryBrush(IServiceProvider services) {
            SolidColorBrush brush = CreateDynamicColorBrush(services, "SystemAccentColorLight2");
            // Same idea at 80%, so the default, secondary and tertiary accent fills step down 1.0,
            // 0.9, 0.8 over one shared color.
            brush.Opacity = 0.8;
            return brush;
        }

        public static object BuildAccentFillColorDisabledBrush(IServiceProvider services) {
            // Unlike the other accent builders, this one uses the static path, so it does not
            // follow later changes to its resource.
            return CreateStaticColorBrush(services, "AccentFillColorDisabled");
        }

        /// <summary>
        /// Resolves the key once at build time and copies or binds its result into a fresh brush;
        /// the caller owns the returned brush.
        /// </summary>
        private static SolidColorBrush CreateStaticColorBrush(IServiceProvider services, string resourceKey) {
            SolidColorBrush brush = new SolidColorBrush();
            // ProvideValue returns object, so the result is checked at run time below rather than
            // assumed to be a Color.
            object value = new StaticResourceExtension(resourceKey).ProvideValue(services);
            // A binding result is attached to ColorProperty, so the brush color comes from the
            // binding rather than from a value copied now.
            if (value is IBinding binding) {
                brush.Bind(SolidColorBrush.ColorProperty, binding);
            }
            else if (value is Color color) {
                brush.Color = color;
            }
            // If the resolved value is neither a binding nor a Color, the brush is returned with
            // its default Color untouched.
            return brush;
        }

        private static SolidColorBrush CreateDynamicColorBrush(IServiceProvider services, string resourceKey) {
            SolidColorBrush brush = new SolidColorBrush();
            // Here ProvideValue is typed to return IBinding, so no type check is needed before
            // binding.
            IBinding binding = new DynamicResourceExtension(resourceKey).ProvideValue(services);
            // Binding instead of assigning lets the brush color change whenever the resource under
            // this key changes.
            brush.Bind(SolidColorBrush.ColorProperty, binding);
            return brush;
        }
    }
}
