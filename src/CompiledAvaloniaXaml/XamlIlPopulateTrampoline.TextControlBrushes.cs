/*
 * Builds the brushes used to style text-entry and progress-bar controls. Each call returns a fresh
 * SolidColorBrush whose Color is tied to a named resource key rather than a fixed value. Every
 * builder follows the same sequence: get a context from CreateContext and push the new brush as
 * the current parent. It then sets the context's target property to ColorProperty while a
 * DynamicResourceExtension produces a binding, clears that target, binds the brush's Color, pops
 * the parent and returns the brush. The methods share no fields; each works only on its own local
 * context and brush.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class XamlIlPopulateTrampoline
    {
    private partial class XamlClosure_2 {
        /// <summary>
        /// The return type is object, but the value is always a new SolidColorBrush, so two calls
        /// give two distinct brushes that track the same key.
        /// </summary>
        public static object BuildTextControlBackgroundPointerOver(System.IServiceProvider serviceProvider)
        {
            // The later push, target and pop steps all go through this one context, so they must
            // stay paired within the method.
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            // Pushing the brush before ProvideValue lets the extension see it as the object being
            // set up; the matching PopParent waits until the binding is attached.
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            // Only the key string is stored here; nothing is looked up until ProvideValue runs
            // with the target property in place.
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlFillColorSecondary");
            // ProvideValue reads from the context which property it is filling, so this assignment
            // must come before that call, not after.
            context.ProvideTargetProperty = property;
            // For a DynamicResourceExtension the result is a binding that resolves the key through
            // Avalonia's resource lookup and follows later changes to it, not a Color read once.
            var binding = extension.ProvideValue(context);
            // Resetting the target right after the call keeps ColorProperty from being seen by
            // anything that later reads this context.
            context.ProvideTargetProperty = null;
            // Binding rather than assigning keeps Color in step with whatever the key resolves to
            // over the brush's lifetime.
            brush.Bind(property, binding);
            // Restores the parent stack to its state on entry; nothing here catches exceptions, so
            // a throw from ProvideValue or Bind reaches the caller before this pop runs.
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Same steps as BuildTextControlBackgroundPointerOver; only the key differs, here the
        /// active-input fill used for the focused state.
        /// </summary>
        public static object BuildTextControlBackgroundFocused(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlFillColorInputActive");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// The disabled background follows ControlFillColorDisabled and, like every builder, hands
        /// back a new brush per call.
        /// </summary>
        public static object BuildTextControlBackgroundDisabled(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlFillColorDisabled");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// The disabled border uses a stroke key rather than a fill key;
        /// BuildProgressBarBorderBrush binds the same key to its own separate brush.
        /// </summary>
        public static object BuildTextControlBorderBrushDisabled(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlStrokeColorDefault");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// The foreground and its pointer-over and focused variants all pass TextFillColorPrimary,
        /// so the three brushes show the same color while remaining separate objects.
        /// </summary>
        public static object BuildTextControlForeground(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorPrimary");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Same key as BuildTextControlForeground; because this is its own method, the hover state
        /// can take another key without touching the base foreground.
        /// </summary>
        public static object BuildTextControlForegroundPointerOver(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorPrimary");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Third builder bound to TextFillColorPrimary; changing the key here affects only the
        /// focused foreground brush.
        /// </summary>
        public static object BuildTextControlForegroundFocused(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorPrimary");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Placeholder text resolves TextFillColorSecondary, the key the pointer-over placeholder
        /// builder also uses.
        /// </summary>
        public static object BuildTextControlPlaceholderForeground(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorSecondary");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Shares its key with BuildTextControlPlaceholderForeground, so the normal and hover
        /// placeholder brushes resolve to the same color while both keys stay equal.
        /// </summary>
        public static object BuildTextControlPlaceholderForegroundPointerOver(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorSecondary");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Focus is the one placeholder state bound to TextFillColorTertiary, so its brush resolves
        /// differently from the normal and hover placeholder brushes.
        /// </summary>
        public static object BuildTextControlPlaceholderForegroundFocused(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorTertiary");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// The disabled placeholder resolves TextFillColorDisabled, a key none of the other
        /// placeholder builders use.
        /// </summary>
        public static object BuildTextControlPlaceholderForegroundDisabled(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("TextFillColorDisabled");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// The progress-bar background is bound to the strong stroke key
        /// ControlStrongStrokeColorDefault, not to a fill key like the text-control backgrounds.
        /// </summary>
        public static object BuildProgressBarBackground(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlStrongStrokeColorDefault");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }
        
        /// <summary>
        /// Same stroke key as BuildTextControlBorderBrushDisabled. The two brushes are separate objects, so restyling one
        /// leaves the other unchanged.
        /// </summary>
        public static object BuildProgressBarBorderBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ControlStrokeColorDefault");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Returns a SolidColorBrush bound to SystemFillColorCaution, built in the same push, bind
        /// and pop order as every other method here.
        /// </summary>
        public static object BuildProgressBarPausedForegroundColor(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemFillColorCaution");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// The error brush tracks SystemFillColorCritical; like the paused builder, it returns a
        /// brush object whose Color follows the key rather than a Color value.
        /// </summary>
        public static object BuildProgressBarErrorForegroundColor(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemFillColorCritical");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }
    }
    }
}
