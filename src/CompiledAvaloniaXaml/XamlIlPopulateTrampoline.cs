/*
 * Builds an Avalonia ResourceDictionary of brushes, thicknesses, sizes and corner radii, with
 * separate Light and Dark theme dictionaries that share the same keys. Populate creates one XAML
 * context for the whole fill and pushes the target dictionary as the current parent. It stores 46
 * of its 52 top-level entries and every themed entry through AddDeferred, so those values are
 * produced later by static builder methods in XamlClosure_2 rather than during Populate. Each
 * builder makes its own context through CreateContext, which recovers the root dictionary from the
 * service provider given at build time. The two nested provider classes each keep one shared
 * instance that supplies the default XML namespace table to contexts.
 */
namespace CompiledAvaloniaXaml
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class
        // Styles/Fluent2CustomResources.axaml
        XamlIlPopulateTrampoline
    {
        
        /// <summary>
        /// Convenience entry point: it allocates an empty dictionary, fills it through the
        /// two-argument overload and returns it, so the caller gets a dictionary that no other code
        /// has yet.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary Populate(global::System.IServiceProvider sp)
        {
            var target = new global::Avalonia.Controls.ResourceDictionary();
            Populate(sp, target);
            return target;
        }

        /// <summary>
        /// Fills an existing dictionary rather than creating one, so a caller can supply an
        /// instance it already holds. Entries are added with Add and AddDeferred, so a key that is
        /// already present in the supplied dictionary may make these calls fail part way through
        /// the fill.
        /// </summary>
        public static unsafe void Populate(global::System.IServiceProvider sp, global::Avalonia.Controls.ResourceDictionary resources)
        {
            // The context carries the service provider, the namespace-info provider and the
            // resource URI, and it is shared by every step below. The deferred factories also
            // capture it, so it stays alive for as long as unbuilt entries remain.
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(sp, new object[] { XamlIlNamespaceInfo.Singleton }, "avares://ps3-disc-dumper/Styles/Fluent2CustomResources.axaml");
            // Both root fields point at the supplied dictionary, so anything that asks this
            // context for the root object during the fill receives the dictionary being filled.
            context.RootObject = resources;
            context.IntermediateRoot = resources;
            {
                // Every PushParent here has a matching PopParent (below). The context keeps a
                // parent stack, and an unbalanced push leaves later deferred builds with the wrong
                // parent chain.
                context.PushParent(resources);

                if (resources is global::Avalonia.Controls.ResourceDictionary resourceCollection)
                {
                    resourceCollection.EnsureCapacity(resourceCollection.Count + 52);
                }

                {
                    // Theme dictionaries live in their own collection keyed by ThemeVariant,
                    // separate from the plain keys of the root dictionary. Lookups therefore
                    // select the Light or Dark set by the active variant, while top-level keys
                    // apply to both.
                    var themeDictionaries = resources.ThemeDictionaries;

                    global::Avalonia.Styling.ThemeVariant lightVariant = global::Avalonia.Styling.ThemeVariant.Light;
                    global::Avalonia.Controls.ResourceDictionary lightTheme = default(global::Avalonia.Controls.ResourceDictionary);
                    {
                        // A fresh child dictionary is made for the Light variant. It is filled
                        // completely before it is attached, so the theme collection never holds a
                        // half-filled dictionary.
                        lightTheme = new global::Avalonia.Controls.ResourceDictionary();
                        {
                            // This frame is popped below, before the dictionary is added to the
                            // theme dictionaries.
                            context.PushParent(lightTheme);

                            if (lightTheme is global::Avalonia.Controls.ResourceDictionary lightCollection)
                            {
                                lightCollection.EnsureCapacity(lightCollection.Count + 11);
                            }

                            ((global::Avalonia.Controls.IThemeVariantProvider)lightTheme).Key = global::Avalonia.Styling.ThemeVariant.Light;
                            // Each factory pairs a static builder, passed as an unmanaged function
                            // pointer, with the shared context. The pointer cast ties the builder
                            // to the exact signature object(IServiceProvider), and the captured
                            // context gives the builder the parent chain that is current at this
                            // point.
                            lightTheme.AddDeferred("DimGreyText", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightDimGreyText, context));
                            lightTheme.AddDeferred("ToggleSwitchKnobFillOff", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightToggleSwitchKnobFillOff, context));
                            lightTheme.AddDeferred("ToggleSwitchKnobFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightToggleSwitchKnobFillOn, context));
                            lightTheme.AddDeferred("ToggleSwitchFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightToggleSwitchFillOn, context));
                            lightTheme.AddDeferred("LinkButtonForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightLinkButtonForeground, context));
                            lightTheme.AddDeferred("LinkButtonForegroundTertiary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightLinkButtonForegroundTertiary, context));
                            lightTheme.AddDeferred("ExpanderHeaderBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightExpanderHeaderBackgroundPointerOver, context));
                            lightTheme.AddDeferred("ComboBoxItemBackgroundSelected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightComboBoxItemBackgroundSelected, context));
                            lightTheme.AddDeferred("ComboBoxItemBackgroundSelectedPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightComboBoxItemBackgroundSelectedPointerOver, context));
                            lightTheme.AddDeferred("TextControlBorderBrushFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightTextControlBorderBrushFocused, context));
                            lightTheme.AddDeferred("ProgressBarForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightProgressBarForeground, context));
                            context.PopParent();
                        };
                    }

                    // The dictionary is attached only after its PopParent, so the parent stack is
                    // back to just the root dictionary before the Dark block pushes its own frame.
                    themeDictionaries.Add(lightVariant, lightTheme);
                    // The Dark block mirrors the Light block key for key, with the same 11 keys in
                    // the same order. Only the builder methods differ, so a key added to one theme
                    // needs a matching entry in the other or lookups under that variant fall
                    // through to other dictionaries.
                    global::Avalonia.Styling.ThemeVariant darkVariant = global::Avalonia.Styling.ThemeVariant.Dark;
                    global::Avalonia.Controls.ResourceDictionary darkTheme = default(global::Avalonia.Controls.ResourceDictionary);
                    {
                        darkTheme = new global::Avalonia.Controls.ResourceDictionary();
                        {
                            context.PushParent(darkTheme);

                            if (darkTheme is global::Avalonia.Controls.ResourceDictionary darkCollection)
                            {
                                darkCollection.EnsureCapacity(darkCollection.Count + 11);
                            }

                            ((global::Avalonia.Controls.IThemeVariantProvider)darkTheme).Key = global::Avalonia.Styling.ThemeVariant.Dark;
                            darkTheme.AddDeferred("DimGreyText", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkDimGreyText, context));
                            darkTheme.AddDeferred("ToggleSwitchKnobFillOff", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkToggleSwitchKnobFillOff, context));
                            darkTheme.AddDeferred("ToggleSwitchKnobFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkToggleSwitchKnobFillOn, context));
                            darkTheme.AddDeferred("ToggleSwitchFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkToggleSwitchFillOn, context));
                            darkTheme.AddDeferred("LinkButtonForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkLinkButtonForeground, context));
                            darkTheme.AddDeferred("LinkButtonForegroundTertiary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkLinkButtonForegroundTertiary, context));
                            darkTheme.AddDeferred("ExpanderHeaderBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkExpanderHeaderBackgroundPointerOver, context));
                            darkTheme.AddDeferred("ComboBoxItemBackgroundSelected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkComboBoxItemBackgroundSelected, context));
                            darkTheme.AddDeferred("ComboBoxItemBackgroundSelectedPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkComboBoxItemBackgroundSelectedPointerOver, context));
                            darkTheme.AddDeferred("TextControlBorderBrushFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkTextControlBorderBrushFocused, context));
                            darkTheme.AddDeferred("ProgressBarForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkProgressBarForeground, context));
                            context.PopParent();
                        };
                    }

                    // Both variants are now registered. From here on, the adds target the root
                    // dictionary directly, with the root still the only frame on the parent stack.
                    themeDictionaries.Add(darkVariant, darkTheme);
                }

                // The remaining deferred entries apply regardless of theme. They are built on
                // demand by the matching XamlClosure_2 method and use the same captured context as
                // the themed entries.
                resources.AddDeferred("CaptionCloseButtonBackgroundHover", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildCaptionCloseButtonBackgroundHover, context));
                resources.AddDeferred("CaptionCloseButtonBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildCaptionCloseButtonBackgroundPressed, context));
                resources.AddDeferred("ExpanderHeaderBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBackground, context));
                resources.AddDeferred("ExpanderHeaderBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBorderBrush, context));
                resources.AddDeferred("ExpanderHeaderForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderForeground, context));
                resources.AddDeferred("ExpanderHeaderBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBorderBrushPointerOver, context));
                resources.AddDeferred("ExpanderHeaderForegroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderForegroundPointerOver, context));
                resources.AddDeferred("ExpanderHeaderBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBackgroundPressed, context));
                resources.AddDeferred("ExpanderHeaderBorderBrushPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBorderBrushPressed, context));
                resources.AddDeferred("ExpanderHeaderForegroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderForegroundPressed, context));
                resources.AddDeferred("ExpanderChevronBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBackground, context));
                resources.AddDeferred("ExpanderChevronBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBorderBrush, context));
                resources.AddDeferred("ExpanderChevronBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBackgroundPointerOver, context));
                resources.AddDeferred("ExpanderChevronBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBorderBrushPointerOver, context));
                resources.AddDeferred("ExpanderChevronBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBackgroundPressed, context));
                resources.AddDeferred("ExpanderChevronBorderBrushPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBorderBrushPressed, context));
                resources.AddDeferred("ComboBoxBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBackground, context));
                resources.AddDeferred("ComboBoxBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBorderBrush, context));
                resources.AddDeferred("ComboBoxBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBackgroundPointerOver, context));
                resources.AddDeferred("ComboBoxBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBorderBrushPointerOver, context));
                resources.AddDeferred("ComboBoxBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBackgroundPressed, context));
                resources.AddDeferred("ComboBoxBorderBrushPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBorderBrushPressed, context));
                resources.AddDeferred("ComboBoxForegroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxForegroundPressed, context));
                resources.AddDeferred("ComboBoxDropDownBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxDropDownBackground, context));
                resources.AddDeferred("ComboBoxDropDownBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxDropDownBorderBrush, context));
                // Plain struct values are stored immediately rather than deferred. Thickness takes
                // left, top, right and bottom in that order, so this gives 5 on the left and right
                // and 0 on the top and bottom.
                resources.Add("ComboBoxDropdownBorderPadding", new global::Avalonia.Thickness(5D,0D,5D,0D));
                resources.AddDeferred("ComboBoxItemBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxItemBackgroundPointerOver, context));
                resources.AddDeferred("ComboBoxItemForegroundSelected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxItemForegroundSelected, context));
                resources.AddDeferred("ComboBoxItemForegroundSelectedPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxItemForegroundSelectedPointerOver, context));
                resources.AddDeferred("TextControlBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBorderBrush, context));
                resources.AddDeferred("TextControlBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBorderBrushPointerOver, context));
                resources.AddDeferred("TextControlBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackground, context));
                resources.AddDeferred("TextControlBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackgroundPointerOver, context));
                resources.AddDeferred("TextControlBackgroundFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackgroundFocused, context));
                resources.AddDeferred("TextControlBackgroundDisabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackgroundDisabled, context));
                resources.AddDeferred("TextControlBorderBrushDisabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBorderBrushDisabled, context));
                resources.AddDeferred("TextControlForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlForeground, context));
                resources.AddDeferred("TextControlForegroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlForegroundPointerOver, context));
                resources.AddDeferred("TextControlForegroundFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlForegroundFocused, context));
                resources.AddDeferred("TextControlPlaceholderForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForeground, context));
                resources.AddDeferred("TextControlPlaceholderForegroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForegroundPointerOver, context));
                resources.AddDeferred("TextControlPlaceholderForegroundFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForegroundFocused, context));
                resources.AddDeferred("TextControlPlaceholderForegroundDisabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForegroundDisabled, context));
                // All four sides are 0.
                resources.Add("ProgressBarBorderThemeThickness", new global::Avalonia.Thickness(0D,0D,0D,0D));
                resources.AddDeferred("ProgressBarBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarBackground, context));
                resources.AddDeferred("ProgressBarBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarBorderBrush, context));
                resources.AddDeferred("ProgressBarPausedForegroundColor", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarPausedForegroundColor, context));
                resources.AddDeferred("ProgressBarErrorForegroundColor", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarErrorForegroundColor, context));
                // Stored as double values, 3 here and 1 on the next line, not as Thickness or
                // integers. A consumer that reads them as another type will not match.
                resources.Add("ProgressBarMinHeight", 3D);
                resources.Add("ProgressBarTrackHeight", 1D);
                // The single-argument-per-corner form sets top-left, top-right, bottom-right and
                // bottom-left, all to 3 here and all to 1 on the next line.
                resources.Add("ProgressBarCornerRadius", new global::Avalonia.CornerRadius(3D,3D,3D,3D));
                resources.Add("ProgressBarTrackCornerRadius", new global::Avalonia.CornerRadius(1D,1D,1D,1D));
                // This pop balances the PushParent(resources) at the start of the block and leaves
                // the context's parent stack empty after the fill.
                context.PopParent();
            }

            // A name scope is attached only when the filled object is also a StyledElement.
            // Otherwise the scope is still completed below but is not set on anything.
            if ((object)resources is global::Avalonia.StyledElement styledElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            // Completing the scope marks that this document will register no further names. It
            // runs on both paths of the check above.
            context.AvaloniaNameScope.Complete();
        }


        /// <summary>
        /// Same steps as the single-argument Populate: a new dictionary is allocated, filled and
        /// returned.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary Build(global::System.IServiceProvider sp)
        {
            var resources = new global::Avalonia.Controls.ResourceDictionary();
            Populate(sp, resources);
            return resources;
        }
        internal partial class XamlIlBindingPathHelper : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            /// <summary>
            /// A public static field, assigned once by the static constructor. It is still writable
            /// afterwards, so code that replaces it changes what later readers get.
            /// </summary>
            public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton;
            /// <summary>
            /// The table is read from XamlIlContext.XmlNamespaceInfo.Default on every access rather
            /// than cached in the instance.
            /// </summary>
            public global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => global::XamlIlContext.XmlNamespaceInfo.Default;

            public XamlIlBindingPathHelper()
            {
            }

            static XamlIlBindingPathHelper()
            {
                // The static constructor runs before the first use of the type, so Singleton is
                // set before any reader can see it.
                Singleton = new XamlIlBindingPathHelper();
            }
        }

        internal partial class XamlIlNamespaceInfo : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            /// <summary>
            /// The instance that Populate and CreateContext pass into each new context as the
            /// namespace-info provider.
            /// </summary>
            public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton;
            public global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => global::XamlIlContext.XmlNamespaceInfo.Default;

            public XamlIlNamespaceInfo()
            {
            }

            /// <summary>
            /// This runs before the first access to Singleton, which is why Populate and
            /// CreateContext can read it without a null check.
            /// </summary>
            static XamlIlNamespaceInfo()
            {
                Singleton = new XamlIlNamespaceInfo();
            }
        }
        private partial class XamlClosure_2
        {
            /// <summary>
            /// A builder for a deferred entry. When the entry is first needed, it returns a new
            /// SolidColorBrush with a fixed packed ARGB color. Each call creates a separate brush
            /// instance.
            /// </summary>
            public static object BuildLightDimGreyText(global::System.IServiceProvider sp)
            {
                // The context is built but not read by this method. The builders that bind
                // resources, such as BuildLightToggleSwitchFillOn, do use theirs.
                var context = CreateContext(sp);
                return new global::Avalonia.Media.SolidColorBrush() {Color = global::Avalonia.Media.Color.FromUInt32(4284769380U)};
            }

            /// <summary>
            /// Builds a context for a single deferred value, using the same namespace provider and
            /// resource URI as Populate. Unlike Populate, it does not receive the dictionary
            /// directly and has to recover it from the service provider.
            /// </summary>
            public static XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> CreateContext(global::System.IServiceProvider sp)
            {
                var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(sp, new object[] { XamlIlNamespaceInfo.Singleton }, "avares://ps3-disc-dumper/Styles/Fluent2CustomResources.axaml");
                // If sp is null, or it offers no IRootObjectProvider, RootObject stays unset and
                // the context is returned without a root.
                if (sp != null)
                {
                    var rootProvider = sp.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) as global::Avalonia.Markup.Xaml.IRootObjectProvider;
                    if (rootProvider != null)
                    {
                        var rootObject = rootProvider.RootObject;
                        // The hard cast throws InvalidCastException if the provider's root object
                        // is not a ResourceDictionary. A root that is null passes through as null.
                        context.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootObject;
                    }
                }
                return context;
            }
            /// <summary>
            /// Same pattern as BuildLightDimGreyText: a context is created and a new brush with a
            /// fixed packed ARGB color is returned.
            /// </summary>
            public static object BuildLightToggleSwitchKnobFillOff(global::System.IServiceProvider sp)
            {
                var context = CreateContext(sp);
                return new global::Avalonia.Media.SolidColorBrush() {Color = global::Avalonia.Media.Color.FromUInt32(4284308829U)};
            }
            public static object BuildLightToggleSwitchKnobFillOn(global::System.IServiceProvider sp)
            {
                var context = CreateContext(sp);
                // With uint.MaxValue, every byte of the packed value, alpha included, is at its
                // maximum.
                return new global::Avalonia.Media.SolidColorBrush() {Color = global::Avalonia.Media.Color.FromUInt32(uint.MaxValue)};
            }
            /// <summary>
            /// Unlike the fixed-color builders, this one returns a brush whose Color follows the
            /// SystemAccentColorDark1 resource through a dynamic binding, so the color can change
            /// after the brush is built.
            /// </summary>
            public static object BuildLightToggleSwitchFillOn(global::System.IServiceProvider sp)
            {
                var context = CreateContext(sp);
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                // The brush is pushed as the current parent so that the extension's ProvideValue
                // call sees it on the context's parent stack. It is popped right after the binding
                // is applied.
                context.PushParent(brush);

                global::Avalonia.StyledProperty<global::Avalonia.Media.Color> property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                // The extension resolves its key when the binding is applied rather than now. A
                // missing SystemAccentColorDark1 resource is therefore not detected at this point.
                global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark1");
                // Setting the target property before ProvideValue lets the extension know it is
                // feeding a Color property. Clearing it straight afterwards keeps the value from
                // carrying over to a later ProvideValue call on the same context.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                global::Avalonia.Data.IBinding binding = extension.ProvideValue(context);
                context.ProvideTargetProperty = null;
                // Binds ColorProperty on the brush to the binding from the extension. The final
                // null argument is passed as the anchor, so only the binding obtained through the
                // context shapes how the resource is found.
                global::Avalonia.AvaloniaObjectExtensions.Bind(brush, property, binding, null);
                // This pop balances the push of the brush, so the context's parent stack is
                // restored to what it was on entry before the brush is returned.
                context.PopParent();
                return brush;
            }
        }
    }
}
