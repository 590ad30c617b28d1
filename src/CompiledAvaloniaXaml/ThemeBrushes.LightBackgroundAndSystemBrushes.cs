/*
 * Builds light-theme brushes for a ResourceDictionary: each public static method takes the service
 * provider of the current lookup, makes a new brush and returns it as object. Most builders follow
 * one sequence. They push a SolidColorBrush on the context's parent stack, resolve one named color
 * through StaticResourceExtension with ColorProperty as the target, then pop the brush and return
 * it. The parent stack and ProvideTargetProperty are shared state, so each push is matched by a
 * pop in reverse order and each target is reset to null after use. The attention fill brush binds
 * its color through DynamicResourceExtension instead, three builders assemble two-stop
 * LinearGradientBrushes stop by stop, and the SystemColor builders skip lookup and return one
 * fixed color.
 */
using System.Runtime.CompilerServices;
using System;
using Avalonia.Controls;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media.Immutable;
using Avalonia.Media;
using Avalonia.Data;
using Avalonia.Styling;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Animation;
using CompiledAvaloniaXaml;
using Avalonia;

namespace CompiledAvaloniaXaml {
    public partial class ThemeBrushes {
        private partial class BrushFactory
        {
            /// <summary>
            /// Shows the static-lookup sequence that the other solid-brush builders repeat with a
            /// different key. The key must be resolvable when this method runs, because the lookup
            /// happens inside the call rather than when the dictionary is loaded.
            /// </summary>
            public static object BuildLightLayerOnMicaBaseAltFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
            {
            // CreateContext turns the caller's provider into the context object. That context, not
            // the raw provider, is what the extension receives below, so it supplies the parent
            // stack and target property for the lookup.
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // A fresh brush is made on every call, so two consumers of this resource never share
            // one instance through this method.
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            // Pushing the brush makes it the innermost parent while the key is resolved.
            // StaticResourceExtension walks the parent stack when it searches for resources.
            context.PushParent(brush);
            // The key is fixed here. Renaming the color resource without changing this string
            // breaks the lookup.
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnMicaBaseAltFillColorSecondary");
            // Setting the target property tells the extension, through the context, which property
            // the result is for. The extension can use the property's type when it converts the
            // found resource.
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            // ProvideValue returns the resource as it stands at this moment. A later replacement
            // of that resource does not reach this brush.
            object value = extension.ProvideValue(context);
            // Resetting to null keeps a stale target from being seen by any later ProvideValue
            // that uses the same context.
            context.ProvideTargetProperty = null;
            // The value arrives typed as object, so it goes through XamlDynamicSetters.SetColor
            // rather than a direct assignment to Color.
            XamlDynamicSetters.SetColor(brush, value);
            // This pop undoes the push above. If it is skipped, the brush stays on the stack as a
            // parent for whatever resolves next.
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Same static sequence as the builder above, reading
            /// LayerOnMicaBaseAltFillColorTertiary once per call.
            /// </summary>
            public static object BuildLightLayerOnMicaBaseAltFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnMicaBaseAltFillColorTertiary");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Same static sequence, keyed on LayerOnMicaBaseAltFillColorTransparent. The alpha of
            /// the brush comes entirely from that resource.
            /// </summary>
            public static object BuildLightLayerOnMicaBaseAltFillColorTransparentBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("LayerOnMicaBaseAltFillColorTransparent");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Starts the SolidBackgroundFillColor group, which also uses the push, resolve, reset,
            /// set, pop order. This one resolves the Base color.
            /// </summary>
            public static object BuildLightSolidBackgroundFillColorBaseBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorBase");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Secondary background builder. Only the key differs from the Base builder, so its
            /// ordering rules are the same.
            /// </summary>
            public static object BuildLightSolidBackgroundFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorSecondary");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Tertiary background builder, using the same static lookup.
            /// </summary>
            public static object BuildLightSolidBackgroundFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorTertiary");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Resolves the key spelled SolidBackgroundFillColorQuarternary. The string must match
            /// the resource key exactly, spelling included.
            /// </summary>
            public static object BuildLightSolidBackgroundFillColorQuarternaryBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorQuarternary");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// BaseAlt background builder. Like every static builder here, it captures the color
            /// once and does not follow later changes.
            /// </summary>
            public static object BuildLightSolidBackgroundFillColorBaseAltBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorBaseAlt");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// This is the one solid builder in this group that uses a dynamic lookup. Its color
            /// stays linked to SystemAccentColor after the brush is returned.
            /// </summary>
            public static object BuildLightSystemFillColorAttentionBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            // A DynamicResourceExtension records the key instead of resolving it immediately, so
            // SystemAccentColor does not need to exist yet at this point.
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColor");
            // The target property is still set for the dynamic case, so the extension knows which
            // property the binding it produces will feed.
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            // Here ProvideValue yields an IBinding rather than a color, so nothing is written to
            // the brush by this line.
            IBinding binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            // Binding ColorProperty to the resource means the brush's Color is updated whenever
            // the SystemAccentColor resource it resolves to changes. A plain SetColor call would
            // have taken a single snapshot instead.
            Avalonia.AvaloniaObjectExtensions.Bind(brush, Avalonia.Media.SolidColorBrush.ColorProperty, binding, (object)null);
            // The pop comes after Bind, but the binding itself was already produced while the
            // brush was the innermost parent.
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Success fill, resolved statically from SystemFillColorSuccess. Unlike the attention
            /// brush above, it does not follow later resource changes.
            /// </summary>
            public static object BuildLightSystemFillColorSuccessBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSuccess");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Caution fill, using the same static lookup as the success builder.
            /// </summary>
            public static object BuildLightSystemFillColorCautionBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCaution");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Critical fill, resolved once per call from SystemFillColorCritical.
            /// </summary>
            public static object BuildLightSystemFillColorCriticalBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCritical");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Neutral fill, using the static lookup. The solid neutral variant follows with its
            /// own key.
            /// </summary>
            public static object BuildLightSystemFillColorNeutralBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorNeutral");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Solid neutral fill, resolved from SystemFillColorSolidNeutral instead of
            /// SystemFillColorNeutral.
            /// </summary>
            public static object BuildLightSystemFillColorSolidNeutralBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidNeutral");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Starts the background variants of the system fills. Each one resolves its own
            /// Background key statically, including the attention background, unlike the dynamic
            /// attention fill.
            /// </summary>
            public static object BuildLightSystemFillColorAttentionBackgroundBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorAttentionBackground");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Success background builder, with the same push, resolve and pop order.
            /// </summary>
            public static object BuildLightSystemFillColorSuccessBackgroundBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSuccessBackground");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Caution background builder, resolved once per call.
            /// </summary>
            public static object BuildLightSystemFillColorCautionBackgroundBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCautionBackground");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Critical background builder, resolved once per call.
            /// </summary>
            public static object BuildLightSystemFillColorCriticalBackgroundBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCriticalBackground");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Neutral background builder, resolved once per call.
            /// </summary>
            public static object BuildLightSystemFillColorNeutralBackgroundBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorNeutralBackground");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Solid attention background builder, resolved statically from its own key.
            /// </summary>
            public static object BuildLightSystemFillColorSolidAttentionBackgroundBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidAttentionBackground");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Solid neutral background builder, the last of the static solid brushes before the
            /// gradient builders.
            /// </summary>
            public static object BuildLightSystemFillColorSolidNeutralBackgroundBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.SolidColorBrush brush = new Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidNeutralBackground");
            context.ProvideTargetProperty = Avalonia.Media.SolidColorBrush.ColorProperty;
            object value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Builds a gradient that is only 3 units tall and is flipped, so the color change sits
            /// at the bottom edge. For a 32-unit-high control, the flip about y=16 maps y=0 to 32
            /// and y=3 to 29. The bottom unit then shows ControlStrokeColorSecondary, units 31 to
            /// 29 blend into ControlStrokeColorDefault, and the rest of the area is padded with the
            /// default stroke color.
            /// </summary>
            public static object BuildLightControlElevationBorderBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.LinearGradientBrush brush = new Avalonia.Media.LinearGradientBrush();
            context.PushParent(brush);
            // The origin sits at half the height in relative units, so the flip below mirrors
            // about the vertical center rather than about the top edge.
            brush.TransformOrigin = new Avalonia.RelativePoint(0.0, 0.5, Avalonia.RelativeUnit.Relative);
            // The start point is in absolute units, so the gradient begins at the top whatever
            // size the painted area has.
            brush.StartPoint = new Avalonia.RelativePoint(0.0, 0.0, Avalonia.RelativeUnit.Absolute);
            // The end point sits 3 absolute units down, so the whole color change fits in a 3-unit
            // band and does not stretch with the control's height.
            brush.EndPoint = new Avalonia.RelativePoint(0.0, 3.0, Avalonia.RelativeUnit.Absolute);
            // ScaleY of -1 mirrors the gradient vertically around TransformOrigin, which moves the
            // 3-unit band from the top edge to the bottom edge.
            brush.Transform = new Avalonia.Media.ScaleTransform()
            {
            ScaleY = -1.0
            };
            // Adding stops to this collection puts them straight into the brush. The order of
            // adding matches the rising offsets 0.33 and 1.0.
            Avalonia.Media.GradientStops stops = brush.GradientStops;
            Avalonia.Media.GradientStop firstStop = new Avalonia.Media.GradientStop();
            // The stop becomes the innermost parent while its own color is resolved, stacked above
            // the brush that is still pushed.
            context.PushParent(firstStop);
            // An offset of 0.33 on a 3-unit span is about 1 unit, so the first unit is solid
            // secondary stroke color.
            firstStop.Offset = 0.33;
            var firstExtension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorSecondary");
            // The target is GradientStop.ColorProperty here, not the SolidColorBrush property used
            // by the solid builders.
            context.ProvideTargetProperty = Avalonia.Media.GradientStop.ColorProperty;
            object firstValue = firstExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(firstStop, firstValue);
            // The stop is popped before it is added, so the brush is again the innermost parent
            // when the second stop is built.
            context.PopParent();
            stops.Add(firstStop);
            Avalonia.Media.GradientStop secondStop = new Avalonia.Media.GradientStop();
            context.PushParent(secondStop);
            // An offset of 1.0 puts the default stroke color at the far end of the 3-unit band.
            secondStop.Offset = 1.0;
            var secondExtension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorDefault");
            context.ProvideTargetProperty = Avalonia.Media.GradientStop.ColorProperty;
            object secondValue = secondExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(secondStop, secondValue);
            context.PopParent();
            stops.Add(secondStop);
            // This final pop removes the brush itself. The two stop pops above ran first, keeping
            // the stack last-in, first-out.
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Builds a gradient over the full height in relative units, with no transform. For a
            /// 20-unit-high circle, units 0 to 10 are ControlStrokeColorDefault, 10 to 14 blend,
            /// and 14 to 20 are ControlStrokeColorSecondary.
            /// </summary>
            public static object BuildLightCircleElevationBorderBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.LinearGradientBrush brush = new Avalonia.Media.LinearGradientBrush();
            context.PushParent(brush);
            // Relative coordinates scale the gradient with the element, unlike the absolute 3-unit
            // band of the elevation border.
            brush.StartPoint = new Avalonia.RelativePoint(0.0, 0.0, Avalonia.RelativeUnit.Relative);
            brush.EndPoint = new Avalonia.RelativePoint(0.0, 1.0, Avalonia.RelativeUnit.Relative);
            Avalonia.Media.GradientStops stops = brush.GradientStops;
            Avalonia.Media.GradientStop firstStop = new Avalonia.Media.GradientStop();
            context.PushParent(firstStop);
            // At offset 0.5 the default stroke color holds for the upper half, because the area
            // before the first stop takes that stop's color.
            firstStop.Offset = 0.5;
            var firstExtension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorDefault");
            context.ProvideTargetProperty = Avalonia.Media.GradientStop.ColorProperty;
            object firstValue = firstExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(firstStop, firstValue);
            context.PopParent();
            stops.Add(firstStop);
            Avalonia.Media.GradientStop secondStop = new Avalonia.Media.GradientStop();
            context.PushParent(secondStop);
            // Offset 0.7 ends the blend. Below 70 percent of the height the secondary stroke color
            // is padded to the bottom.
            secondStop.Offset = 0.7;
            var secondExtension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorSecondary");
            context.ProvideTargetProperty = Avalonia.Media.GradientStop.ColorProperty;
            object secondValue = secondExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(secondStop, secondValue);
            context.PopParent();
            stops.Add(secondStop);
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// Uses the same flipped 3-unit geometry as BuildLightControlElevationBorderBrush, but
            /// resolves the OnAccent stroke colors, with the secondary color on the bottom unit.
            /// </summary>
            public static object BuildLightAccentControlElevationBorderBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            Avalonia.Media.LinearGradientBrush brush = new Avalonia.Media.LinearGradientBrush();
            context.PushParent(brush);
            // As in the control elevation border, the origin at half the height makes the flip
            // below mirror about the center.
            brush.TransformOrigin = new Avalonia.RelativePoint(0.0, 0.5, Avalonia.RelativeUnit.Relative);
            brush.StartPoint = new Avalonia.RelativePoint(0.0, 0.0, Avalonia.RelativeUnit.Absolute);
            brush.EndPoint = new Avalonia.RelativePoint(0.0, 3.0, Avalonia.RelativeUnit.Absolute);
            brush.Transform = new Avalonia.Media.ScaleTransform()
            {
            ScaleY = -1.0
            };
            Avalonia.Media.GradientStops stops = brush.GradientStops;
            Avalonia.Media.GradientStop firstStop = new Avalonia.Media.GradientStop();
            context.PushParent(firstStop);
            // The 0.33 offset again marks about one unit of the 3-unit band, filled with
            // ControlStrokeColorOnAccentSecondary.
            firstStop.Offset = 0.33;
            var firstExtension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentSecondary");
            context.ProvideTargetProperty = Avalonia.Media.GradientStop.ColorProperty;
            object firstValue = firstExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(firstStop, firstValue);
            context.PopParent();
            stops.Add(firstStop);
            Avalonia.Media.GradientStop secondStop = new Avalonia.Media.GradientStop();
            context.PushParent(secondStop);
            // The OnAccent default color takes the far end of the band and, through padding, the
            // area beyond it.
            secondStop.Offset = 1.0;
            var secondExtension = new Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentDefault");
            context.ProvideTargetProperty = Avalonia.Media.GradientStop.ColorProperty;
            object secondValue = secondExtension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(secondStop, secondValue);
            context.PopParent();
            stops.Add(secondStop);
            // The brush is popped last, after both of its stops.
            context.PopParent();
            return brush;
            }
            /// <summary>
            /// The SystemColor builders set a literal color and resolve no keys, so they give the
            /// same result whatever resources are loaded.
            /// </summary>
            public static object BuildLightSystemColorWindowTextColorBrush(System.IServiceProvider serviceProvider)
            {
            // The context is created as in the other builders, but the brush below is built
            // without pushing a parent or setting a target property.
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // Color.FromUInt32 reads the number as one packed ARGB value, with alpha in the
            // highest byte and blue in the lowest.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
            /// <summary>
            /// Uses the same fixed value as BuildLightSystemColorWindowTextColorBrush. Each call returns its own
            /// instance, so changing one brush's Color leaves the others untouched.
            /// </summary>
            public static object BuildLightSystemColorWindowColorBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // The color is set in the object initializer, so this brush needs no
            // XamlDynamicSetters call and no binding.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
            /// <summary>
            /// Uses the same fixed value as the other SystemColor brushes, as a new instance on every call.
            /// </summary>
            public static object BuildLightSystemColorButtonFaceColorBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // Because no lookup happens, this brush never changes with a resource, unlike the
            // attention fill brush.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
            /// <summary>
            /// Uses the same fixed value as the other SystemColor brushes, as a new instance on every call.
            /// </summary>
            public static object BuildLightSystemColorButtonTextColorBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // Each builder repeats the literal. Changing the color for one of these brushes means
            // editing only that builder's number.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
            /// <summary>
            /// Uses the same fixed value as the other SystemColor brushes, as a new instance on every call.
            /// </summary>
            public static object BuildLightSystemColorHighlightColorBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // This builder makes no parent stack calls, so there is no push that needs a matching
            // pop.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
            /// <summary>
            /// Uses the same fixed value as the other SystemColor brushes, as a new instance on every call.
            /// </summary>
            public static object BuildLightSystemColorHighlightTextColorBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // Returned directly as a new SolidColorBrush, with no extension or binding involved.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
            /// <summary>
            /// Uses the same fixed value as the other SystemColor brushes, as a new instance on every call.
            /// </summary>
            public static object BuildLightSystemColorHotlightColorBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // The literal passes through Color.FromUInt32 just as in the other SystemColor
            // builders, so all of them produce equal colors.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
            /// <summary>
            /// Uses the same fixed value as the other SystemColor brushes, as a new instance on every call.
            /// </summary>
            public static object BuildLightSystemColorGrayTextColorBrush(System.IServiceProvider serviceProvider)
            {
            XamlIlContext.Context<Avalonia.Controls.ResourceDictionary> context = CreateContext(serviceProvider);
            // Like every SystemColor builder here, the brush is complete when the initializer
            // finishes and is returned at once.
            return new Avalonia.Media.SolidColorBrush()
            {
            Color = Avalonia.Media.Color.FromUInt32(4294902015U)
            };
            }
        }
    }
}
