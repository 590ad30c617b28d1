/*
 * Builds the theme's text brushes, one factory method per brush, each given the service provider
 * of the load that asks for it. Every factory makes a new SolidColorBrush, opens a context from
 * CreateContext whose root object is the ResourceDictionary being populated, pushes the brush as
 * the current parent and sets its Color from a resource key. Most brushes copy their colour once
 * through StaticResourceExtension. Three accent brushes instead bind Color through
 * DynamicResourceExtension to a SystemAccentColorLight key, so they follow later changes to that
 * resource. Each context is used by one factory call only, and its steps run in a fixed order:
 * push, set the target property, resolve, clear, apply, pop.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
    private partial class BrushFactory {
        /// <summary>
        /// Resolves "TextFillColorPrimary" once, while the brush is built. Because the colour is
        /// assigned rather than bound, a later change to that resource does not reach a brush
        /// already made.
        /// </summary>
        public static object BuildTextFillColorPrimaryBrush(System.IServiceProvider serviceProvider)
        {
            // A fresh context per call, so no parent stack or target property carries over from
            // another brush's build.
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            // The extension resolves the key through the context, which holds the parent stack and
            // root object. The brush is therefore pushed before ProvideValue and popped only after
            // its colour is set; dropping either call leaves the stack unbalanced for the rest of
            // this build.
            context.PushParent(brush);
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextFillColorPrimary");
            // Tells the extension that the value is meant for SolidColorBrush.Color. It is reset
            // to null straight after ProvideValue so the setting only applies to this one
            // resolution.
            context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            // ProvideValue returns object, so the colour is applied through
            // XamlDynamicSetters.SetColor rather than by assigning the Color property directly.
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            // Returned as object, so callers get no typed brush and must cast it if they need one.
            return brush;
        }

        
        /// <summary>
        /// Every factory starts here. The context carries the namespace info singleton and the
        /// resource file's URI. When parent is null, or it offers no IRootObjectProvider,
        /// RootObject stays unset and the factory still builds its brush with that context.
        /// </summary>
        public static XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> CreateContext(System.IServiceProvider parent = null)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(parent, new object[] { XamlIlNamespaceInfo.Singleton }, "avares://ps3-disc-dumper/Styles/WinUICommonResources.axaml");
            if (parent!=null)
            {
                // The root object provider is the link to the dictionary that is being filled,
                // which is where the extensions look resources up.
                var rootProvider = parent.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider));
                if (rootProvider!=null)
                {
                    // The cast assumes the root object is a ResourceDictionary; any other type
                    // throws InvalidCastException here, before any brush is made.
                    context.RootObject = (global::Avalonia.Controls.ResourceDictionary)((global::Avalonia.Markup.Xaml.IRootObjectProvider)rootProvider).RootObject;
                }
            }
            return context;
        }

        /// <summary>
        /// Same static, one-time pattern as the primary brush, reading "TextFillColorSecondary".
        /// </summary>
        public static object BuildTextFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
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
        /// Same static pattern, reading "TextFillColorTertiary".
        /// </summary>
        public static object BuildTextFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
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
        /// Same static pattern, reading "TextFillColorDisabled".
        /// </summary>
        public static object BuildTextFillColorDisabledBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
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
        /// Same static pattern, reading "TextFillColorInverse".
        /// </summary>
        public static object BuildTextFillColorInverseBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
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

        /// <summary>
        /// Unlike the static brushes, ProvideValue here returns a binding rather than a colour.
        /// brush.Bind applies it, so Color keeps following "SystemAccentColorLight3" when that
        /// resource changes.
        /// </summary>
        public static object BuildAccentTextFillColorPrimaryBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            // Held in a local because the same property is both the extension's target and the
            // property that gets bound.
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorLight3");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Same accent key as BuildAccentTextFillColorPrimaryBrush, as a separate brush instance.
        /// </summary>
        public static object BuildAccentTextFillColorSecondaryBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorLight3");
            context.ProvideTargetProperty = property;
            // The result is a binding object, not a Color, which is why it goes to Bind and not to
            // a setter.
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Follows "SystemAccentColorLight2", one step from the key the primary and secondary
        /// accent brushes use; the binding is built the same way.
        /// </summary>
        public static object BuildAccentTextFillColorTertiaryBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorLight2");
            context.ProvideTargetProperty = property;
            var binding = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            brush.Bind(property, binding);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Unlike the other three accent brushes, the disabled one reads its colour once through
        /// StaticResourceExtension, so it does not follow later changes to the accent resources.
        /// </summary>
        public static object BuildAccentTextFillColorDisabledBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("AccentTextFillColorDisabled");
            context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
        }

        /// <summary>
        /// Static, one-time lookup of "TextOnAccentFillColorSelectedText", using the same steps as
        /// the plain text brushes.
        /// </summary>
        public static object BuildTextOnAccentFillColorSelectedTextBrush(System.IServiceProvider serviceProvider)
        {
            var context = CreateContext(serviceProvider);
            var brush = new global::Avalonia.Media.SolidColorBrush();
            context.PushParent(brush);
            var extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("TextOnAccentFillColorSelectedText");
            context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
            var value = extension.ProvideValue(context);
            context.ProvideTargetProperty = null;
            XamlDynamicSetters.SetColor(brush, value);
            context.PopParent();
            return brush;
        }
        }
    /// <summary>
    /// Exposes the same XmlNamespaces table as XamlIlNamespaceInfo through its own Singleton
    /// instance.
    /// </summary>
    internal class XamlIlBindingPathHelper : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider {
        public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton = new XamlIlBindingPathHelper();
        public global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => global::XamlIlContext.XmlNamespaceInfo.Default;
        }
    /// <summary>
    /// Its Singleton is the object CreateContext puts in each context's provider array, giving the
    /// resource lookups their namespace table.
    /// </summary>
    internal class XamlIlNamespaceInfo : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider {
        public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton = new XamlIlNamespaceInfo();
        public global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => global::XamlIlContext.XmlNamespaceInfo.Default;
        }
    }
}
