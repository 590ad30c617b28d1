/*
 * Builds brush resources on demand. Each static method takes an IServiceProvider, gets a context
 * from CreateContext and returns a new brush object. Most brushes take their color from a
 * DynamicResourceExtension keyed by a color resource name. The brush is pushed as the context's
 * parent and the target property is set. The extension then yields an IBinding, the target
 * property is cleared, the binding is attached to Color and the parent is popped. A few builders
 * set a fixed packed color and do no lookup. The two focused-border builders assemble a
 * LinearGradientBrush from two GradientStops, nesting a push and pop for each stop inside the
 * brush's own push and pop. Every call constructs a new brush instance.
 */
#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 169
#nullable enable
#pragma warning disable CS0169
namespace CompiledAvaloniaXaml {
    using System;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Data;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using Avalonia.Media;

    public partial class XamlIlPopulateTrampoline {
        private partial class XamlClosure_2 {
            /// <summary>
            /// Light-variant link foreground: the returned brush has no Color of its own at
            /// construction, only a binding to the "SystemAccentColorDark2" resource, so its color
            /// follows that resource instead of being fixed here.
            /// </summary>
            public static object BuildLightLinkButtonForeground(IServiceProvider serviceProvider) {
                // The context carries the parent stack and the target property that ProvideValue
                // reads, so the builder sets both around the extension call rather than passing
                // them as arguments.
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                // Pushing the brush before ProvideValue makes it the current parent the extension
                // sees; the matching PopParent before returning rebalances the stack, so each push
                // must keep exactly one pop on every path.
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorDark2");
                // ProvideValue reads this to learn which property it is producing a value for, so
                // it has to be assigned before the call, not after.
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                // The extension yields a binding rather than a Color; the actual color is supplied
                // once the binding is attached to the property below.
                IBinding colorBinding = colorResource.ProvideValue(context);
                // Reset immediately so a later ProvideValue on this context cannot pick up a
                // property that belongs to a different target.
                context.ProvideTargetProperty = null;
                // Bind attaches the IBinding to ColorProperty; assigning brush.Color directly
                // could only take a plain Color and would drop the resource link.
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Same push, provide, bind and pop sequence as the light link foreground; only the
            /// resource key differs, here "SystemAccentColorDark1".
            /// </summary>
            public static object BuildLightLinkButtonForegroundTertiary(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorDark1");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Light pointer-over expander header background, bound to
            /// "ControlStrokeColorForStrongFillWhenOnImage" with the same single-brush sequence.
            /// </summary>
            public static object BuildLightExpanderHeaderBackgroundPointerOver(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("ControlStrokeColorForStrongFillWhenOnImage");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This binds the same key as BuildLightLinkButtonForegroundTertiary but returns a separate brush
            /// instance, so the two can be changed independently.
            /// </summary>
            public static object BuildLightComboBoxItemBackgroundSelected(IServiceProvider serviceProvider) {
                // The light tertiary link foreground and the light progress bar foreground use
                // this same key as well, yet each call still builds its own brush and its own
                // binding.
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorDark1");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Selected and pointer-over item background; the only light builder in this set bound
            /// to the unsuffixed "SystemAccentColor" key.
            /// </summary>
            public static object BuildLightComboBoxItemBackgroundSelectedPointerOver(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColor");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Light focused text-control border: a gradient confined to a thin band along one edge
            /// rather than a fill across the whole control. The accent color comes from the first
            /// stop and the stroke color from the second.
            /// </summary>
            public static object BuildLightTextControlBorderBrushFocused(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                LinearGradientBrush brush = new LinearGradientBrush();
                context.PushParent(brush);
                // A relative origin of (0, 0.5) puts the pivot at the left edge, half way down the
                // painted bounds, so the vertical flip below mirrors top and bottom within the
                // same area.
                brush.TransformOrigin = new RelativePoint(0d, 0.5d, RelativeUnit.Relative);
                // Start and end points are absolute, so the gradient axis runs exactly 2 units
                // down from the top whatever the control's height.
                brush.StartPoint = new RelativePoint(0d, 0d, RelativeUnit.Absolute);
                brush.EndPoint = new RelativePoint(0d, 2d, RelativeUnit.Absolute);
                // Flip trace: for bounds 40 units tall the pivot sits at y = 20 and a point at y
                // maps to 40 − y. The 0–2 band therefore lands at 38–40, along the bottom edge.
                brush.Transform = new ScaleTransform { ScaleY = -1d };

                GradientStop firstStop = new GradientStop();
                // The stop becomes the parent only for its own color lookup; the brush stays
                // beneath it on the stack.
                context.PushParent(firstStop);
                // Both stops use offset 1, the 2-unit mark, so there is no range in which their
                // two colors blend into each other.
                firstStop.Offset = 1d;
                DynamicResourceExtension firstColorResource = new DynamicResourceExtension("SystemAccentColorDark1");
                // The target is GradientStop.ColorProperty here, not the brush's property, because
                // the value is meant for the stop now on top of the parent stack.
                context.ProvideTargetProperty = GradientStop.ColorProperty;
                IBinding firstColorBinding = firstColorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(firstStop, GradientStop.ColorProperty, firstColorBinding);
                context.PopParent();
                // The stop is added only after its own PopParent, so the brush is the top parent
                // again when the second stop is pushed.
                brush.GradientStops.Add(firstStop);

                // The second stop repeats the same steps with "ControlStrokeColorDefault"; with
                // equal offsets the two stops differ only in key and in their position in
                // GradientStops.
                GradientStop secondStop = new GradientStop();
                context.PushParent(secondStop);
                secondStop.Offset = 1d;
                DynamicResourceExtension secondColorResource = new DynamicResourceExtension("ControlStrokeColorDefault");
                // Set again because it was cleared after the first stop's lookup; omitting it
                // would leave ProvideValue with a null target property.
                context.ProvideTargetProperty = GradientStop.ColorProperty;
                IBinding secondColorBinding = secondColorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(secondStop, GradientStop.ColorProperty, secondColorBinding);
                context.PopParent();
                brush.GradientStops.Add(secondStop);

                // Balances the brush push; both stop pushes were already popped, so the stack ends
                // as it began.
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Light progress bar foreground; same key and same single-brush sequence as the light
            /// selected item background.
            /// </summary>
            public static object BuildLightProgressBarForeground(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorDark1");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Fixed-color brush: Color.FromUInt32 reads the number as packed ARGB. No binding is
            /// created, so changes to any resource leave this color untouched.
            /// </summary>
            public static object BuildDarkDimGreyText(IServiceProvider serviceProvider) {
                CreateContext(serviceProvider);
                return new SolidColorBrush { Color = Color.FromUInt32(4289309609u) };
            }

            /// <summary>
            /// Same fixed-color approach: the value goes straight to Color.FromUInt32 and the brush
            /// is returned without pushing a parent.
            /// </summary>
            public static object BuildDarkToggleSwitchKnobFillOff(IServiceProvider serviceProvider) {
                CreateContext(serviceProvider);
                return new SolidColorBrush { Color = Color.FromUInt32(4291743438u) };
            }

            /// <summary>
            /// Fixed on-state knob fill. As with the other constant brushes, changing the color
            /// means editing the number here, not a resource.
            /// </summary>
            public static object BuildDarkToggleSwitchKnobFillOn(IServiceProvider serviceProvider) {
                CreateContext(serviceProvider);
                return new SolidColorBrush { Color = Color.FromUInt32(4278190080u) };
            }

            /// <summary>
            /// Dark-variant builders mirror the light ones with "SystemAccentColorLight*" keys;
            /// this toggle fill binds "SystemAccentColorLight2", a key several dark builders below
            /// also use.
            /// </summary>
            public static object BuildDarkToggleSwitchFillOn(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorLight2");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Dark link foreground bound to "SystemAccentColorLight3", the only builder here using
            /// that key.
            /// </summary>
            public static object BuildDarkLinkButtonForeground(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorLight3");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Dark tertiary link foreground; shares "SystemAccentColorLight2" with the dark toggle
            /// fill, selected item and progress bar builders, but still returns its own brush.
            /// </summary>
            public static object BuildDarkLinkButtonForegroundTertiary(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorLight2");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Dark pointer-over header background bound to "ControlFillColorSecondary", a
            /// different key from the light variant's stroke-based one.
            /// </summary>
            public static object BuildDarkExpanderHeaderBackgroundPointerOver(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("ControlFillColorSecondary");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Dark selected item background, again keyed to "SystemAccentColorLight2".
            /// </summary>
            public static object BuildDarkComboBoxItemBackgroundSelected(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorLight2");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Pointer-over on a selected item uses "SystemAccentColorLight1" here, whereas the
            /// dark unhovered selected state uses "SystemAccentColorLight2".
            /// </summary>
            public static object BuildDarkComboBoxItemBackgroundSelectedPointerOver(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorLight1");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Same geometry and stop layout as the light focused border; only the first stop's key
            /// differs. A change to the start point, end point, origin or offsets in one builder
            /// has to be repeated in the other for the two variants to keep the same band.
            /// </summary>
            public static object BuildDarkTextControlBorderBrushFocused(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                LinearGradientBrush brush = new LinearGradientBrush();
                context.PushParent(brush);
                brush.TransformOrigin = new RelativePoint(0d, 0.5d, RelativeUnit.Relative);
                brush.StartPoint = new RelativePoint(0d, 0d, RelativeUnit.Absolute);
                brush.EndPoint = new RelativePoint(0d, 2d, RelativeUnit.Absolute);
                brush.Transform = new ScaleTransform { ScaleY = -1d };

                GradientStop firstStop = new GradientStop();
                context.PushParent(firstStop);
                firstStop.Offset = 1d;
                // The accent stop here uses "SystemAccentColorLight2" where the light builder uses
                // "SystemAccentColorDark1".
                DynamicResourceExtension firstColorResource = new DynamicResourceExtension("SystemAccentColorLight2");
                context.ProvideTargetProperty = GradientStop.ColorProperty;
                IBinding firstColorBinding = firstColorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(firstStop, GradientStop.ColorProperty, firstColorBinding);
                context.PopParent();
                brush.GradientStops.Add(firstStop);

                GradientStop secondStop = new GradientStop();
                context.PushParent(secondStop);
                secondStop.Offset = 1d;
                // The second stop keeps "ControlStrokeColorDefault", the same key as in the light
                // builder.
                DynamicResourceExtension secondColorResource = new DynamicResourceExtension("ControlStrokeColorDefault");
                context.ProvideTargetProperty = GradientStop.ColorProperty;
                IBinding secondColorBinding = secondColorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(secondStop, GradientStop.ColorProperty, secondColorBinding);
                context.PopParent();
                brush.GradientStops.Add(secondStop);

                // Final pop for the brush; the stack is balanced before the brush is returned.
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Dark progress bar foreground bound to "SystemAccentColorLight2" through the usual
            /// single-brush sequence.
            /// </summary>
            public static object BuildDarkProgressBarForeground(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("SystemAccentColorLight2");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Fixed-color caption close hover background; no parent is pushed because there is no
            /// lookup to give context to.
            /// </summary>
            public static object BuildCaptionCloseButtonBackgroundHover(IServiceProvider serviceProvider) {
                CreateContext(serviceProvider);
                return new SolidColorBrush { Color = Color.FromUInt32(4291046172u) };
            }

            /// <summary>
            /// Pressed-state counterpart, also a fixed packed ARGB value passed to
            /// Color.FromUInt32.
            /// </summary>
            public static object BuildCaptionCloseButtonBackgroundPressed(IServiceProvider serviceProvider) {
                CreateContext(serviceProvider);
                return new SolidColorBrush { Color = Color.FromUInt32(4289931036u) };
            }

            /// <summary>
            /// Expander brushes without a light or dark prefix; each binds one key, so the color
            /// shown depends on what that key resolves to at lookup time.
            /// </summary>
            public static object BuildExpanderHeaderBackground(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("CardBackgroundFillColorDefault");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Header border bound to "CardStrokeColorDefault" through the same push, provide, bind
            /// and pop steps.
            /// </summary>
            public static object BuildExpanderHeaderBorderBrush(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("CardStrokeColorDefault");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Header foreground follows "TextFillColorPrimary".
            /// </summary>
            public static object BuildExpanderHeaderForeground(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("TextFillColorPrimary");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Pointer-over header border; it binds "ControlStrokeColorDefault", the key also used
            /// by the second stop of both focused-border gradients.
            /// </summary>
            public static object BuildExpanderHeaderBorderBrushPointerOver(IServiceProvider serviceProvider) {
                XamlIlContext.Context<ResourceDictionary> context = CreateContext(serviceProvider);
                SolidColorBrush brush = new SolidColorBrush();
                context.PushParent(brush);
                DynamicResourceExtension colorResource = new DynamicResourceExtension("ControlStrokeColorDefault");
                context.ProvideTargetProperty = SolidColorBrush.ColorProperty;
                IBinding colorBinding = colorResource.ProvideValue(context);
                context.ProvideTargetProperty = null;
                AvaloniaObjectExtensions.Bind(brush, SolidColorBrush.ColorProperty, colorBinding);
                context.PopParent();
                return brush;
            }
        }
    }
}
