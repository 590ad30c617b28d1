/*
 * Builds a theme's background-fill, status-fill, fixed system-colour, elevation-border and
 * text-fill brushes, with one static factory method per brush that takes an IServiceProvider and
 * returns a new brush typed as object. Most builders create a SolidColorBrush and push it as
 * parent on a context from CreateContext. They then set ProvideTargetProperty to the colour
 * property, resolve a named resource through a StaticResourceExtension, clear the target, apply
 * the result with XamlDynamicSetters.SetColor and pop the parent.
 * BuildSystemFillColorAttentionBrush binds to a DynamicResourceExtension instead, so its colour
 * follows later changes to that resource. The three elevation builders assemble two-stop
 * LinearGradientBrushes, pushing each stop above the brush while its colour is looked up, and the
 * SystemColor builders assign a literal colour with no lookup at all.
 */
using System;
using global::Avalonia;
using global::Avalonia.Controls;
using global::Avalonia.Data;
using global::Avalonia.Input;
using global::Avalonia.Markup.Xaml;
using global::Avalonia.Markup.Xaml.MarkupExtensions;
using global::Avalonia.Media;
using global::Avalonia.Metadata;
namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        private partial class BrushFactory
        {
            /// <summary>
            /// Every builder here returns a new brush on each call, so callers never share one
            /// instance. Each one pushes the brush as parent before a resource lookup and pops it
            /// before returning, which keeps the context's parent stack balanced across calls.
            /// </summary>
            public static object BuildSolidBackgroundFillColorQuarternaryBrush(global::System.IServiceProvider param)
            {
                // All parent-stack and target-property state used by the lookup below is held on
                // this context, and nothing is stored in static fields between calls.
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                // The brush is pushed before the extension is evaluated so that the
                // StaticResourceExtension resolves with the brush as the object being filled in.
                // The matching PopParent waits until the colour has been applied.
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorQuarternary");
                // The extension is told it is producing a value for a Color property. The target
                // is set only for the duration of the single ProvideValue call that follows.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // For a StaticResourceExtension this returns the resolved resource itself, typed
                // as object. If the lookup throws, the exception leaves this builder and no brush
                // is returned.
                var value = extension.ProvideValue(context);
                // The target is cleared straight after the lookup so that it does not carry over
                // to a later lookup made through the same context.
                context.ProvideTargetProperty = null;
                // Because the value arrives as object, it is applied through
                // XamlDynamicSetters.SetColor rather than by assigning the Color property
                // directly.
                XamlDynamicSetters.SetColor(brush, value);
                // One push and one pop per build, so the stack is back at the depth it had after
                // CreateContext when the brush is returned.
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Follows the same static sequence for the alternate base background colour. Any edit
            /// to one of these bodies must keep the order push, set target, ProvideValue, clear
            /// target, SetColor, pop.
            /// </summary>
            public static object BuildSolidBackgroundFillColorBaseAltBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorBaseAlt");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // Reads the alternate base colour exactly once. A brush already handed out keeps
                // that colour even if the resource dictionary is later swapped.
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the only builder in the file whose colour is bound rather than copied. The
            /// brush follows the accent resource whenever it changes, for example on a theme or
            /// accent switch, while its siblings keep the colour read at build time.
            /// </summary>
            public static object BuildSystemFillColorAttentionBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                // Kept in a local for the Bind call below. It is the same property that is handed
                // to the context as the target.
                var targetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorLight2");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // For a DynamicResourceExtension, ProvideValue returns a binding object rather
                // than a Color. That is why the result goes to Bind and not to SetColor.
                var binding = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                // Bind attaches the binding to Color while the brush is still the current parent.
                // After the builder returns, the binding keeps updating Color with no further call
                // needed.
                brush.Bind(targetProperty, binding);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is a status fill and uses the static path, so unlike the attention brush above
            /// its colour is fixed once it has been built.
            /// </summary>
            public static object BuildSystemFillColorSuccessBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                // The key string must match the theme dictionary entry exactly, since it is the
                // only thing that distinguishes this builder from its siblings.
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSuccess");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Built the same way as the success brush. Only the resource key differs, and the
            /// result is a separate brush instance on every call.
            /// </summary>
            public static object BuildSystemFillColorCautionBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCaution");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the critical status fill. Because each call returns its own brush, a
            /// consumer that changes this brush's Color affects no other control that received one.
            /// </summary>
            public static object BuildSystemFillColorCriticalBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCritical");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                // SetColor runs only after ProvideValue has returned, so the brush is never handed
                // back with its colour unassigned by this method.
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the neutral status fill, built with the same static lookup and push/pop
            /// pairing as the other status builders.
            /// </summary>
            public static object BuildSystemFillColorNeutralBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorNeutral");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// The Solid variants read different resource keys from their non-solid counterparts.
            /// The two brushes can therefore differ in colour even though their code paths are
            /// identical.
            /// </summary>
            public static object BuildSystemFillColorSolidNeutralBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidNeutral");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// The Background variants below pair with the status fills above, each reading its own
            /// key, so the fill and background colours of a state are looked up independently.
            /// </summary>
            public static object BuildSystemFillColorAttentionBackgroundBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorAttentionBackground");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // Like every static lookup here, the colour is taken from whatever dictionary
                // resolves the key at this moment.
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the success background, built with the same sequence. The brush is the only
            /// object pushed, so exactly one pop is needed.
            /// </summary>
            public static object BuildSystemFillColorSuccessBackgroundBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSuccessBackground");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the caution background. A missing key surfaces from ProvideValue during this
            /// call, not later when the brush is drawn.
            /// </summary>
            public static object BuildSystemFillColorCautionBackgroundBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCautionBackground");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the critical background, with the same static pattern and a fresh brush
            /// returned on each call.
            /// </summary>
            public static object BuildSystemFillColorCriticalBackgroundBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCriticalBackground");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the neutral background. Its target property is cleared before SetColor so
            /// that the setter runs with no target left on the context.
            /// </summary>
            public static object BuildSystemFillColorNeutralBackgroundBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorNeutralBackground");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// These are solid background variants that read keys separate from the plain attention
            /// and neutral backgrounds above.
            /// </summary>
            public static object BuildSystemFillColorSolidAttentionBackgroundBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidAttentionBackground");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the last of the static background builders. After it, the pattern changes to
            /// literal colours and then to gradients.
            /// </summary>
            public static object BuildSystemFillColorSolidNeutralBackgroundBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidNeutralBackground");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// The eight SystemColor builders below all use the same fixed colour and read no theme resource,
            /// so they look the same in light and dark themes. Changing the number in one of them
            /// changes only that brush.
            /// </summary>
            public static object BuildSystemColorWindowTextColorBrush(global::System.IServiceProvider param)
            {
                // No parent is pushed and no resource is resolved here, so the parent stack is
                // left untouched and no pop is needed before returning.
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    // Color.FromUInt32 reads the literal as a packed ARGB value with alpha in the
                    // top byte, so the colour is fixed when the brush is built.
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            /// <summary>
            /// Like the other SystemColor builders, this returns a new brush whose colour is set in
            /// the object initializer before the brush is returned.
            /// </summary>
            public static object BuildSystemColorWindowColorBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            /// <summary>
            /// Does not depend on any resource key, so it succeeds even when the theme dictionary
            /// lacks every entry used by the builders above.
            /// </summary>
            public static object BuildSystemColorButtonFaceColorBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            /// <summary>
            /// Nothing is bound, so later theme or accent changes never alter this brush's colour.
            /// </summary>
            public static object BuildSystemColorButtonTextColorBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            /// <summary>
            /// The construction is the same as the other SystemColor builders, and no stack or
            /// target-property handling is involved.
            /// </summary>
            public static object BuildSystemColorHighlightColorBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            public static object BuildSystemColorHighlightTextColorBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            /// <summary>
            /// Returns immediately after construction, and no context state is touched along the
            /// way.
            /// </summary>
            public static object BuildSystemColorHotlightColorBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            /// <summary>
            /// This is the last literal-colour builder. It returns a separate instance, so changing
            /// its Color affects only that caller's brush.
            /// </summary>
            public static object BuildSystemColorGrayTextColorBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return brush;
            }

            /// <summary>
            /// Builds a vertical gradient measured in absolute units from the top of the painted
            /// area, so its length is 3 device-independent pixels whatever the element's height.
            /// </summary>
            public static object BuildControlElevationBorderBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.LinearGradientBrush();
                context.PushParent(brush);
                // Both points have X set to 0, so the gradient runs straight down, from y = 0 to y
                // = 3.
                brush.StartPoint = new global::Avalonia.RelativePoint(0, 0, global::Avalonia.RelativeUnit.Absolute);
                brush.EndPoint = new global::Avalonia.RelativePoint(0, 3, global::Avalonia.RelativeUnit.Absolute);
                // The stop collection is fetched once. Each stop is added only after its colour
                // has been set, so the brush never holds a stop that has no colour.
                var stops = brush.GradientStops;
                var firstStop = new global::Avalonia.Media.GradientStop();
                // The stop is pushed above the brush so that its lookup sees the stop as the
                // immediate parent. It is popped before being added, leaving the brush on the
                // stack underneath.
                context.PushParent(firstStop);
                // An offset of 0.33 along the 3 px span lands at about 1 px. On a 32 px tall
                // control the secondary colour fills roughly the top pixel, then blends into the
                // default colour by 3 px.
                firstStop.Offset = 0.33;
                var firstExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorSecondary");
                // The target now points at GradientStop.ColorProperty rather than the brush's
                // colour property, because the colour belongs to the stop.
                context.ProvideTargetProperty = global::Avalonia.Media.GradientStop.ColorProperty;
                var firstValue = firstExtension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(firstStop, firstValue);
                context.PopParent();
                stops.Add(firstStop);
                var secondStop = new global::Avalonia.Media.GradientStop();
                context.PushParent(secondStop);
                // Offset 1 is the 3 px end point. Beyond it the last stop's colour carries on, so
                // in the 32 px example the remaining 29 px show the default stroke colour.
                secondStop.Offset = 1;
                var secondExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorDefault");
                context.ProvideTargetProperty = global::Avalonia.Media.GradientStop.ColorProperty;
                var secondValue = secondExtension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(secondStop, secondValue);
                context.PopParent();
                stops.Add(secondStop);
                // This final pop removes the brush itself and balances the push made right after
                // it was created. The two stop pushes were popped one at a time.
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Unlike BuildControlElevationBorderBrush, this gradient uses relative units, so it
            /// stretches over the full height of whatever it paints.
            /// </summary>
            public static object BuildCircleElevationBorderBrush(global::System.IServiceProvider param)
            {
                // The gradient spans the element's whole height. On a 40 px tall circle the
                // default colour holds solid down to 20 px (offset 0.5), blends to the secondary
                // colour by 28 px (offset 0.7), and stays secondary below that.
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.LinearGradientBrush();
                context.PushParent(brush);
                // Relative units make 0 the top edge and 1 the bottom edge of the painted bounds,
                // so the stop positions scale with the element's size.
                brush.StartPoint = new global::Avalonia.RelativePoint(0, 0, global::Avalonia.RelativeUnit.Relative);
                brush.EndPoint = new global::Avalonia.RelativePoint(0, 1, global::Avalonia.RelativeUnit.Relative);
                var stops = brush.GradientStops;
                var firstStop = new global::Avalonia.Media.GradientStop();
                // The stop order is reversed compared with the control border: the default colour
                // comes first here and the secondary colour second.
                context.PushParent(firstStop);
                firstStop.Offset = 0.5;
                var firstExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorDefault");
                context.ProvideTargetProperty = global::Avalonia.Media.GradientStop.ColorProperty;
                var firstValue = firstExtension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(firstStop, firstValue);
                context.PopParent();
                stops.Add(firstStop);
                var secondStop = new global::Avalonia.Media.GradientStop();
                context.PushParent(secondStop);
                // Offset 0.7 leaves a 20 percent band between the two stops in which the colours
                // blend.
                secondStop.Offset = 0.7;
                var secondExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorSecondary");
                context.ProvideTargetProperty = global::Avalonia.Media.GradientStop.ColorProperty;
                var secondValue = secondExtension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(secondStop, secondValue);
                context.PopParent();
                stops.Add(secondStop);
                // Pops the brush, which was pushed after both stops had already been popped, so
                // the stack ends balanced.
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// Same 3 px band as BuildControlElevationBorderBrush, but mirrored so the shading sits
            /// at the bottom edge, and using the on-accent stroke colours.
            /// </summary>
            public static object BuildAccentControlElevationBorderBrush(global::System.IServiceProvider param)
            {
                // Uses the same 3 px absolute gradient as the control border, then flips it
                // vertically so the band ends up along the bottom edge of the painted area.
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.LinearGradientBrush();
                context.PushParent(brush);
                // TransformOrigin at relative (0, 0.5) places the pivot at the vertical middle, so
                // the flip below swaps top and bottom about the centre line.
                brush.TransformOrigin = new global::Avalonia.RelativePoint(0, 0.5, global::Avalonia.RelativeUnit.Relative);
                brush.StartPoint = new global::Avalonia.RelativePoint(0, 0, global::Avalonia.RelativeUnit.Absolute);
                brush.EndPoint = new global::Avalonia.RelativePoint(0, 3, global::Avalonia.RelativeUnit.Absolute);
                // A ScaleY of -1 around the middle maps y to height minus y. On a 32 px tall
                // button, y = 0 moves to 32 and y = 3 moves to 29, so the shading occupies the
                // bottom 3 px.
                brush.Transform = new global::Avalonia.Media.ScaleTransform() { ScaleY = -1 };
                var stops = brush.GradientStops;
                var firstStop = new global::Avalonia.Media.GradientStop();
                context.PushParent(firstStop);
                // After the flip, the 0.33 stop sits about 1 px above the bottom edge, and the
                // secondary on-accent colour fills that lowest pixel.
                firstStop.Offset = 0.33;
                var firstExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentSecondary");
                context.ProvideTargetProperty = global::Avalonia.Media.GradientStop.ColorProperty;
                var firstValue = firstExtension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(firstStop, firstValue);
                context.PopParent();
                stops.Add(firstStop);
                var secondStop = new global::Avalonia.Media.GradientStop();
                context.PushParent(secondStop);
                // The end stop maps to 3 px above the bottom edge. Above it, the default on-accent
                // colour continues up the rest of the element.
                secondStop.Offset = 1;
                var secondExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentDefault");
                context.ProvideTargetProperty = global::Avalonia.Media.GradientStop.ColorProperty;
                var secondValue = secondExtension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(secondStop, secondValue);
                context.PopParent();
                stops.Add(secondStop);
                // Pops the brush last, after its transform, its points and both stops have all
                // been set.
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// The five light TextFillColor builders below wrap text colours from the theme. Like the other static
            /// lookups, each copies its colour once, when the brush is built.
            /// </summary>
            public static object BuildLightTextFillColorPrimaryBrush(global::System.IServiceProvider param)
            {
                // Takes its colour from the primary text resource through the same static sequence
                // as the background builders.
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorPrimary");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                // The colour is copied here once, so text painted with this brush keeps it even if
                // the resource is replaced later.
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the secondary text colour, built identically and returned as a separate
            /// brush on each call.
            /// </summary>
            public static object BuildLightTextFillColorSecondaryBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorSecondary");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the tertiary text colour. The order of push, lookup and pop matches every
            /// other solid builder in this file.
            /// </summary>
            public static object BuildLightTextFillColorTertiaryBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorTertiary");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the disabled text colour. A failing lookup throws out of this builder
            /// instead of returning a colourless brush.
            /// </summary>
            public static object BuildLightTextFillColorDisabledBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorDisabled");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }

            /// <summary>
            /// This is the inverse text colour and the last builder. After its pop, the context's
            /// parent stack is back at the depth it had when the context was created.
            /// </summary>
            public static object BuildLightTextFillColorInverseBrush(global::System.IServiceProvider param)
            {
                var context = CreateContext(param);
                var brush = new global::Avalonia.Media.SolidColorBrush();
                context.PushParent(brush);
                var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorInverse");
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(brush, value);
                context.PopParent();
                return brush;
            }
        }
    }
}
