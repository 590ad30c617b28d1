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
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorQuarternary");
                var __xaml_context_2 = __xaml_context;
                // The target property is set just around ProvideValue so the extension resolves
                // the named resource as a Color for SolidColorBrush.Color, not as a brush or an
                // untyped object.
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                // Cleared straight after use so a later extension on the same context never sees
                // this stale target.
                __xaml_context.ProvideTargetProperty = null;
                // A StaticResource value is looked up once, here, while the brush is built. A
                // theme change made after that does not reach this brush unless it is built again.
                XamlDynamicSetters.SetColor(parent_3, value);
                // Pops the brush pushed above. Dropping this would leave it on the stack as a
                // false parent for later lookups.
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSolidBackgroundFillColorBaseAltBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SolidBackgroundFillColorBaseAlt");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            /// <summary>
            /// This is the only brush here that follows its colour live. The others copy their
            /// colour once when they are built.
            /// </summary>
            public static object BuildSystemFillColorAttentionBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var targetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // DynamicResource returns a binding instead of a colour, so the accent colour
                // updates whenever the resource changes, including on a theme switch.
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorLight2");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var binding = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                // Bound rather than set. A plain assignment would fix the colour at its current
                // value and lose the live updates.
                parent_3.Bind((AvaloniaProperty)targetProperty, binding);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorSuccessBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSuccess");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorCautionBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCaution");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorCriticalBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCritical");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorNeutralBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorNeutral");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorSolidNeutralBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidNeutral");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorAttentionBackgroundBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorAttentionBackground");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorSuccessBackgroundBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSuccessBackground");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorCautionBackgroundBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCautionBackground");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorCriticalBackgroundBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorCriticalBackground");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorNeutralBackgroundBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorNeutralBackground");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorSolidAttentionBackgroundBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidAttentionBackground");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildSystemFillColorSolidNeutralBackgroundBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("SystemFillColorSolidNeutralBackground");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            /// <summary>
            /// The eight SystemColor builders below all use the same fixed colour and read no theme resource,
            /// so they look the same in light and dark themes. Changing the number in one of them
            /// changes only that brush.
            /// </summary>
            public static object BuildSystemColorWindowTextColorBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            public static object BuildSystemColorWindowColorBrush(global::System.IServiceProvider param)
            {
                // The context is created but not used, because no resource lookup happens for a
                // fixed colour.
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            public static object BuildSystemColorButtonFaceColorBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            public static object BuildSystemColorButtonTextColorBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            public static object BuildSystemColorHighlightColorBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            public static object BuildSystemColorHighlightTextColorBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            public static object BuildSystemColorHotlightColorBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            public static object BuildSystemColorGrayTextColorBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush()
                {
                    Color = Avalonia.Media.Color.FromUInt32(4294902015U)
                };
                return __xaml_root;
            }

            /// <summary>
            /// Border shading. The gradient runs top to bottom over only the first 3
            /// device-independent pixels, whatever the control's height.
            /// </summary>
            public static object BuildControlElevationBorderBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.LinearGradientBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                // Absolute units keep the band 3 px tall on tall and short controls alike.
                // Relative units would stretch it over the whole height.
                parent.StartPoint = new global::Avalonia.RelativePoint(0, 0, global::Avalonia.RelativeUnit.Absolute);
                // Below y = 3 the brush keeps padding with the last stop's colour, so everything
                // past the band is ControlStrokeColorDefault.
                parent.EndPoint = new global::Avalonia.RelativePoint(0, 3, global::Avalonia.RelativeUnit.Absolute);
                var parent_13 = parent;
                var parent_16 = ((global::Avalonia.Media.GradientBrush)parent).GradientStops;
                var __xaml_type_1 = new global::Avalonia.Media.GradientStop();
                var parent_18 = __xaml_type_1;
                __xaml_context.PushParent(parent_18);
                // 0.33 of the 3 px span is about 1 px. The top pixel is the secondary stroke
                // colour, which then blends into the default by y = 3.
                parent_18.Offset = 0.33;
                var parent_25 = parent_18;
                var __xaml_type_2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorSecondary");
                var __xaml_context_3 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.GradientStop.ColorProperty;
                var value = __xaml_type_2.ProvideValue(__xaml_context_3);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_25, value);
                // The stop's parent is popped before the stop is added to the list, so the lookup
                // above ran with the stop as the current parent.
                __xaml_context.PopParent();
                ((Avalonia.Collections.AvaloniaList<Avalonia.Media.GradientStop>)parent_16).Add(__xaml_type_1);
                var parent_19 = ((global::Avalonia.Media.GradientBrush)parent_13).GradientStops;
                var __xaml_type_3 = new global::Avalonia.Media.GradientStop();
                var parent_21 = __xaml_type_3;
                __xaml_context.PushParent(parent_21);
                // Offset 1 is the bottom of the 3 px band.
                parent_21.Offset = 1;
                var parent_26 = parent_21;
                var __xaml_type_4 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorDefault");
                var __xaml_context_4 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.GradientStop.ColorProperty;
                var value_2 = __xaml_type_4.ProvideValue(__xaml_context_4);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_26, value_2);
                __xaml_context.PopParent();
                ((Avalonia.Collections.AvaloniaList<Avalonia.Media.GradientStop>)parent_19).Add(__xaml_type_3);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            /// <summary>
            /// Unlike BuildControlElevationBorderBrush, this gradient uses relative units, so it
            /// stretches over the full height of whatever it paints.
            /// </summary>
            public static object BuildCircleElevationBorderBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.LinearGradientBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                // Relative 0,0 to 0,1 is the top edge to the bottom edge of the painted bounds,
                // for example 0 to 32 px on a 32 px tall control.
                parent.StartPoint = new global::Avalonia.RelativePoint(0, 0, global::Avalonia.RelativeUnit.Relative);
                parent.EndPoint = new global::Avalonia.RelativePoint(0, 1, global::Avalonia.RelativeUnit.Relative);
                var parent_13 = parent;
                var parent_16 = ((global::Avalonia.Media.GradientBrush)parent).GradientStops;
                var __xaml_type_1 = new global::Avalonia.Media.GradientStop();
                var parent_18 = __xaml_type_1;
                __xaml_context.PushParent(parent_18);
                parent_18.Offset = 0.5;
                var parent_25 = parent_18;
                var __xaml_type_2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorDefault");
                var __xaml_context_3 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.GradientStop.ColorProperty;
                var value = __xaml_type_2.ProvideValue(__xaml_context_3);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_25, value);
                __xaml_context.PopParent();
                ((Avalonia.Collections.AvaloniaList<Avalonia.Media.GradientStop>)parent_16).Add(__xaml_type_1);
                var parent_19 = ((global::Avalonia.Media.GradientBrush)parent_13).GradientStops;
                var __xaml_type_3 = new global::Avalonia.Media.GradientStop();
                var parent_21 = __xaml_type_3;
                __xaml_context.PushParent(parent_21);
                parent_21.Offset = 0.7;
                var parent_26 = parent_21;
                var __xaml_type_4 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorSecondary");
                var __xaml_context_4 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.GradientStop.ColorProperty;
                var value_2 = __xaml_type_4.ProvideValue(__xaml_context_4);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_26, value_2);
                __xaml_context.PopParent();
                ((Avalonia.Collections.AvaloniaList<Avalonia.Media.GradientStop>)parent_19).Add(__xaml_type_3);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            /// <summary>
            /// Same 3 px band as BuildControlElevationBorderBrush, but mirrored so the shading sits
            /// at the bottom edge, and using the on-accent stroke colours.
            /// </summary>
            public static object BuildAccentControlElevationBorderBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.LinearGradientBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                // The flip is about the vertical middle of the bounds. Without this origin, ScaleY
                // = -1 would mirror about y = 0 and move the band outside the control.
                parent.TransformOrigin = new global::Avalonia.RelativePoint(0, 0.5, global::Avalonia.RelativeUnit.Relative);
                parent.StartPoint = new global::Avalonia.RelativePoint(0, 0, global::Avalonia.RelativeUnit.Absolute);
                parent.EndPoint = new global::Avalonia.RelativePoint(0, 3, global::Avalonia.RelativeUnit.Absolute);
                // Flips the gradient vertically. On a 32 px tall control, the band that would
                // cover y = 0..3 covers y = 29..32, so the secondary colour lands on the bottom
                // pixel.
                parent.Transform = new global::Avalonia.Media.ScaleTransform() { ScaleY = -1 };
                var parent_20 = parent;
                var parent_21 = ((global::Avalonia.Media.GradientBrush)parent_20).GradientStops;
                var __xaml_type_1 = new global::Avalonia.Media.GradientStop();
                var parent_23 = __xaml_type_1;
                __xaml_context.PushParent(parent_23);
                // About 1 px of the 3 px band (0.33 × 3) before the flip, which becomes the last
                // pixel after it.
                parent_23.Offset = 0.33;
                var parent_30 = parent_23;
                var __xaml_type_2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentSecondary");
                var __xaml_context_3 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.GradientStop.ColorProperty;
                var value = __xaml_type_2.ProvideValue(__xaml_context_3);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_30, value);
                __xaml_context.PopParent();
                ((Avalonia.Collections.AvaloniaList<Avalonia.Media.GradientStop>)parent_21).Add(__xaml_type_1);
                var parent_24 = ((global::Avalonia.Media.GradientBrush)parent_20).GradientStops;
                var __xaml_type_3 = new global::Avalonia.Media.GradientStop();
                var parent_26 = __xaml_type_3;
                __xaml_context.PushParent(parent_26);
                // After the flip, offset 1 marks the top of the bottom band, at y = 29 on a 32 px
                // control.
                parent_26.Offset = 1;
                var parent_31 = parent_26;
                var __xaml_type_4 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("ControlStrokeColorOnAccentDefault");
                var __xaml_context_4 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.GradientStop.ColorProperty;
                var value_2 = __xaml_type_4.ProvideValue(__xaml_context_4);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_31, value_2);
                __xaml_context.PopParent();
                ((Avalonia.Collections.AvaloniaList<Avalonia.Media.GradientStop>)parent_24).Add(__xaml_type_3);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            /// <summary>
            /// The five light TextFillColor builders below wrap text colours from the theme. Like the other static
            /// lookups, each copies its colour once, when the brush is built.
            /// </summary>
            public static object BuildLightTextFillColorPrimaryBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorPrimary");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildLightTextFillColorSecondaryBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorSecondary");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildLightTextFillColorTertiaryBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorTertiary");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildLightTextFillColorDisabledBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorDisabled");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }

            public static object BuildLightTextFillColorInverseBrush(global::System.IServiceProvider param)
            {
                var __xaml_context = CreateContext(param);
                var __xaml_root = new global::Avalonia.Media.SolidColorBrush();
                var parent = __xaml_root;
                __xaml_context.PushParent(parent);
                var parent_3 = parent;
                var __xaml_type_1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorInverse");
                var __xaml_context_2 = __xaml_context;
                __xaml_context.ProvideTargetProperty = (Avalonia.StyledProperty<Avalonia.Media.Color>)global::Avalonia.Media.SolidColorBrush.ColorProperty;
                var value = __xaml_type_1.ProvideValue(__xaml_context_2);
                __xaml_context.ProvideTargetProperty = null;
                XamlDynamicSetters.SetColor(parent_3, value);
                __xaml_context.PopParent();
                return __xaml_root;
            }
        }
    }
}
