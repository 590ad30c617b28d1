/*
 * Builds the brush values for expander, combo box and text-control resources, with one static
 * factory per resource that takes the load-time service provider. Most factories call
 * BuildResourceBoundBrush, which makes a new SolidColorBrush whose Color follows a named resource
 * dynamically. The chevron factories return a fully transparent brush. The text-control border
 * factories build a two-stop LinearGradientBrush whose stop colors are also resource-bound. All
 * binding goes through BindToResource, which pushes the target onto the context's parent stack,
 * sets the target property, binds, then undoes both steps in reverse order.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
	public partial class XamlIlPopulateTrampoline
	{
		private partial class XamlClosure_2
		{
			/// <summary>
			/// Each call returns a new brush, so no two resources share an instance, even when they
			/// bind the same key such as ControlStrokeColorDefault.
			/// </summary>
			public static object BuildExpanderHeaderForegroundPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "TextFillColorPrimary");
			}
			public static object BuildExpanderHeaderBackgroundPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "CardBackgroundFillColorSecondary");
			}
			public static object BuildExpanderHeaderBorderBrushPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlStrokeColorDefault");
			}
			public static object BuildExpanderHeaderForegroundPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "TextFillColorSecondary");
			}
			/// <summary>
			/// The six chevron factories take the provider only to match the factory signature,
			/// since their brush needs no resource lookup.
			/// </summary>
			public static object BuildExpanderChevronBackground(global::System.IServiceProvider serviceProvider)
			{
				return BuildTransparentWhiteBrush();
			}
			public static object BuildExpanderChevronBorderBrush(global::System.IServiceProvider serviceProvider)
			{
				return BuildTransparentWhiteBrush();
			}
			public static object BuildExpanderChevronBackgroundPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildTransparentWhiteBrush();
			}
			public static object BuildExpanderChevronBorderBrushPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildTransparentWhiteBrush();
			}
			public static object BuildExpanderChevronBackgroundPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildTransparentWhiteBrush();
			}
			public static object BuildExpanderChevronBorderBrushPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildTransparentWhiteBrush();
			}
			public static object BuildComboBoxBackground(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlFillColorDefault");
			}
			public static object BuildComboBoxBorderBrush(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlStrokeColorDefault");
			}
			public static object BuildComboBoxBackgroundPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlFillColorSecondary");
			}
			public static object BuildComboBoxBorderBrushPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlStrokeColorSecondary");
			}
			public static object BuildComboBoxBackgroundPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlFillColorTertiary");
			}
			public static object BuildComboBoxBorderBrushPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlStrokeColorDefault");
			}
			public static object BuildComboBoxForegroundPressed(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "TextFillColorTertiary");
			}
			public static object BuildComboBoxDropDownBackground(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "SolidBackgroundFillColorQuarternary");
			}
			public static object BuildComboBoxDropDownBorderBrush(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlStrokeColorDefault");
			}
			public static object BuildComboBoxItemBackgroundPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlAltFillColorTertiary");
			}
			public static object BuildComboBoxItemForegroundSelected(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "TextOnAccentFillColorPrimary");
			}
			public static object BuildComboBoxItemForegroundSelectedPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "TextOnAccentFillColorPrimary");
			}
			public static object BuildTextControlBorderBrush(global::System.IServiceProvider serviceProvider)
			{
				return BuildStrokeGradient(serviceProvider);
			}
			public static object BuildTextControlBorderBrushPointerOver(global::System.IServiceProvider serviceProvider)
			{
				return BuildStrokeGradient(serviceProvider);
			}
			public static object BuildTextControlBackground(global::System.IServiceProvider serviceProvider)
			{
				return BuildResourceBoundBrush(serviceProvider, "ControlFillColorDefault");
			}

			/// <summary>
			/// 0x00FFFFFF is ARGB with alpha 0, so the brush draws nothing while still being a
			/// non-null brush value.
			/// </summary>
			private static SolidColorBrush BuildTransparentWhiteBrush()
			{
				return new SolidColorBrush { Color = Color.FromUInt32(0x00FFFFFFu) };
			}

			/// <summary>
			/// The brush has no Color of its own until the binding supplies one, and it follows
			/// later changes to the resource under resourceKey.
			/// </summary>
			private static SolidColorBrush BuildResourceBoundBrush(global::System.IServiceProvider serviceProvider, string resourceKey)
			{
				var context = CreateContext(serviceProvider);
				var brush = new SolidColorBrush();
				BindToResource(context, brush, SolidColorBrush.ColorProperty, resourceKey);
				return brush;
			}

			private static LinearGradientBrush BuildStrokeGradient(global::System.IServiceProvider serviceProvider)
			{
				var context = CreateContext(serviceProvider);
				var brush = new LinearGradientBrush();
				// The brush stays pushed while both stops are bound, so each stop's lookup sees
				// the brush above it in the parent stack. The PopParent at the end must match this
				// push.
				context.PushParent(brush);
				// Start (0,0) and end (0,2) are absolute, so the gradient spans only 2 pixels and
				// offset 0.5 falls 1 pixel in. Scaling Y by -1 around the vertical midpoint moves
				// that band from the top edge to the bottom edge.
				brush.TransformOrigin = new RelativePoint(0, 0.5, RelativeUnit.Relative);
				brush.StartPoint = new RelativePoint(0, 0, RelativeUnit.Absolute);
				brush.EndPoint = new RelativePoint(0, 2, RelativeUnit.Absolute);
				brush.Transform = new ScaleTransform { ScaleY = -1 };

				// Up to offset 0.5 the first stop's color is solid, then it blends toward the
				// second stop by offset 1. As a result, the outermost bottom pixel shows
				// ControlStrongStrokeColorDefault.
				var firstStop = new GradientStop { Offset = 0.5 };
				BindToResource(context, firstStop, GradientStop.ColorProperty, "ControlStrongStrokeColorDefault");
				brush.GradientStops.Add(firstStop);

				var secondStop = new GradientStop { Offset = 1 };
				BindToResource(context, secondStop, GradientStop.ColorProperty, "ControlStrokeColorDefault");
				brush.GradientStops.Add(secondStop);

				context.PopParent();
				return brush;
			}

			private static void BindToResource(XamlIlContext.Context<ResourceDictionary> context, AvaloniaObject target, AvaloniaProperty property, string resourceKey)
			{
				context.PushParent(target);
				var extension = new DynamicResourceExtension(resourceKey);
				// The extension reads the target property from the context during ProvideValue, so
				// it must be set before the call. Clearing it afterwards stops a later
				// ProvideValue on the same context from seeing a stale property.
				context.ProvideTargetProperty = property;
				var binding = extension.ProvideValue(context);
				context.ProvideTargetProperty = null;
				// Binding rather than assigning keeps the color tracking the resource instead of
				// copying it once.
				target.Bind(property, binding);
				// Restores the parent stack as the caller left it. In BuildStrokeGradient this
				// leaves the gradient brush on top for the next stop.
				context.PopParent();
			}
		}
	}
}
