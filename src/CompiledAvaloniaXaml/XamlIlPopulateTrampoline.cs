namespace CompiledAvaloniaXaml
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class
        // Styles/Fluent2CustomResources.axaml
        XamlIlPopulateTrampoline
    {
        
        /// <summary>
        /// Returns a fresh dictionary each call, so callers never share instances.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary Populate(global::System.IServiceProvider sp)
        {
            var target = new global::Avalonia.Controls.ResourceDictionary();
            Populate(sp, target);
            return target;
        }

        public static unsafe void Populate(global::System.IServiceProvider sp, global::Avalonia.Controls.ResourceDictionary resources)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(sp, new object[] { XamlIlNamespaceInfo.Singleton }, "avares://ps3-disc-dumper/Styles/Fluent2CustomResources.axaml");
            context.RootObject = resources;
            context.IntermediateRoot = resources;
            global::Avalonia.Controls.ResourceDictionary __parentStack0 = resources;
            {
                var __parent = __parentStack0;
                // Every PushParent here has a matching PopParent (at 155). The context keeps a
                // parent stack, and an unbalanced push leaves later deferred builds with the wrong
                // parent chain.
                context.PushParent(__parent);

                if (__parent is global::Avalonia.Controls.ResourceDictionary __parentCollection0)
                {
                    // Reserves room for the 52 top-level entries added below (from
                    // "CaptionCloseButtonBackgroundHover" through "ProgressBarTrackCornerRadius").
                    // If an entry is added or removed, this count should change with it, or the
                    // dictionary regrows during population.
                    __parentCollection0.EnsureCapacity(__parentCollection0.Count + 52);
                }

                global::Avalonia.Controls.ResourceDictionary __parentStack1 = __parent;
                {
                    // Theme dictionaries hold the keys whose value depends on the active variant.
                    // A lookup for one of these keys takes the entry from the dictionary of the
                    // current variant (Light or Dark) instead of the shared entries below.
                    var __parent0 = __parentStack1.ThemeDictionaries;

                    global::Avalonia.Styling.ThemeVariant __key1 = global::Avalonia.Styling.ThemeVariant.Light;
                    global::Avalonia.Controls.ResourceDictionary __value1 = default(global::Avalonia.Controls.ResourceDictionary);
                    {
                        __value1 = new global::Avalonia.Controls.ResourceDictionary();
                        global::Avalonia.Controls.ResourceDictionary __parentStack2 = __value1;
                        {
                            var __parent1 = __parentStack2;
                            // This frame is popped at 65, before the dictionary is added to the
                            // theme dictionaries.
                            context.PushParent(__parent1);

                            if (__parent1 is global::Avalonia.Controls.ResourceDictionary __parentCollection1)
                            {
                                // Eleven keys go into the Light dictionary. The Dark dictionary
                                // uses the same eleven names, so both capacities stay at 11.
                                __parentCollection1.EnsureCapacity(__parentCollection1.Count + 11);
                            }

                            ((global::Avalonia.Controls.IThemeVariantProvider)__parent1).Key = global::Avalonia.Styling.ThemeVariant.Light;
                            // Each deferred entry stores only a factory. The brush is built the
                            // first time the key is resolved, which keeps startup from building
                            // brushes that never get used.
                            __parent1.AddDeferred("DimGreyText", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightDimGreyText, context));
                            __parent1.AddDeferred("ToggleSwitchKnobFillOff", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightToggleSwitchKnobFillOff, context));
                            __parent1.AddDeferred("ToggleSwitchKnobFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightToggleSwitchKnobFillOn, context));
                            __parent1.AddDeferred("ToggleSwitchFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightToggleSwitchFillOn, context));
                            __parent1.AddDeferred("LinkButtonForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightLinkButtonForeground, context));
                            __parent1.AddDeferred("LinkButtonForegroundTertiary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightLinkButtonForegroundTertiary, context));
                            __parent1.AddDeferred("ExpanderHeaderBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightExpanderHeaderBackgroundPointerOver, context));
                            __parent1.AddDeferred("ComboBoxItemBackgroundSelected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightComboBoxItemBackgroundSelected, context));
                            __parent1.AddDeferred("ComboBoxItemBackgroundSelectedPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightComboBoxItemBackgroundSelectedPointerOver, context));
                            __parent1.AddDeferred("TextControlBorderBrushFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightTextControlBorderBrushFocused, context));
                            __parent1.AddDeferred("ProgressBarForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildLightProgressBarForeground, context));
                            context.PopParent();
                        };
                    }

                    // The Light variant is registered only after all its entries are added and its
                    // parent frame is popped, so the dictionary is complete when it is attached.
                    __parent0.Add(__key1, __value1);
                    global::Avalonia.Styling.ThemeVariant __key2 = global::Avalonia.Styling.ThemeVariant.Dark;
                    global::Avalonia.Controls.ResourceDictionary __value2 = default(global::Avalonia.Controls.ResourceDictionary);
                    {
                        __value2 = new global::Avalonia.Controls.ResourceDictionary();
                        global::Avalonia.Controls.ResourceDictionary __parentStack3 = __value2;
                        {
                            var __parent2 = __parentStack3;
                            context.PushParent(__parent2);

                            if (__parent2 is global::Avalonia.Controls.ResourceDictionary __parentCollection2)
                            {
                                __parentCollection2.EnsureCapacity(__parentCollection2.Count + 11);
                            }

                            ((global::Avalonia.Controls.IThemeVariantProvider)__parent2).Key = global::Avalonia.Styling.ThemeVariant.Dark;
                            // These key names must match the Light names one for one. A key
                            // present in only one variant resolves only while that variant is
                            // active.
                            __parent2.AddDeferred("DimGreyText", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkDimGreyText, context));
                            __parent2.AddDeferred("ToggleSwitchKnobFillOff", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkToggleSwitchKnobFillOff, context));
                            __parent2.AddDeferred("ToggleSwitchKnobFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkToggleSwitchKnobFillOn, context));
                            __parent2.AddDeferred("ToggleSwitchFillOn", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkToggleSwitchFillOn, context));
                            __parent2.AddDeferred("LinkButtonForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkLinkButtonForeground, context));
                            __parent2.AddDeferred("LinkButtonForegroundTertiary", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkLinkButtonForegroundTertiary, context));
                            __parent2.AddDeferred("ExpanderHeaderBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkExpanderHeaderBackgroundPointerOver, context));
                            __parent2.AddDeferred("ComboBoxItemBackgroundSelected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkComboBoxItemBackgroundSelected, context));
                            __parent2.AddDeferred("ComboBoxItemBackgroundSelectedPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkComboBoxItemBackgroundSelectedPointerOver, context));
                            __parent2.AddDeferred("TextControlBorderBrushFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkTextControlBorderBrushFocused, context));
                            __parent2.AddDeferred("ProgressBarForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildDarkProgressBarForeground, context));
                            context.PopParent();
                        };
                    }

                    __parent0.Add(__key2, __value2);
                }

                // Entries from here on sit outside the theme dictionaries, so Light and Dark share
                // one value for each.
                __parent.AddDeferred("CaptionCloseButtonBackgroundHover", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildCaptionCloseButtonBackgroundHover, context));
                __parent.AddDeferred("CaptionCloseButtonBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildCaptionCloseButtonBackgroundPressed, context));
                __parent.AddDeferred("ExpanderHeaderBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBackground, context));
                __parent.AddDeferred("ExpanderHeaderBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBorderBrush, context));
                __parent.AddDeferred("ExpanderHeaderForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderForeground, context));
                __parent.AddDeferred("ExpanderHeaderBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBorderBrushPointerOver, context));
                __parent.AddDeferred("ExpanderHeaderForegroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderForegroundPointerOver, context));
                __parent.AddDeferred("ExpanderHeaderBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBackgroundPressed, context));
                __parent.AddDeferred("ExpanderHeaderBorderBrushPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderBorderBrushPressed, context));
                __parent.AddDeferred("ExpanderHeaderForegroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderHeaderForegroundPressed, context));
                __parent.AddDeferred("ExpanderChevronBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBackground, context));
                __parent.AddDeferred("ExpanderChevronBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBorderBrush, context));
                __parent.AddDeferred("ExpanderChevronBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBackgroundPointerOver, context));
                __parent.AddDeferred("ExpanderChevronBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBorderBrushPointerOver, context));
                __parent.AddDeferred("ExpanderChevronBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBackgroundPressed, context));
                __parent.AddDeferred("ExpanderChevronBorderBrushPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildExpanderChevronBorderBrushPressed, context));
                __parent.AddDeferred("ComboBoxBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBackground, context));
                __parent.AddDeferred("ComboBoxBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBorderBrush, context));
                __parent.AddDeferred("ComboBoxBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBackgroundPointerOver, context));
                __parent.AddDeferred("ComboBoxBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBorderBrushPointerOver, context));
                __parent.AddDeferred("ComboBoxBackgroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBackgroundPressed, context));
                __parent.AddDeferred("ComboBoxBorderBrushPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxBorderBrushPressed, context));
                __parent.AddDeferred("ComboBoxForegroundPressed", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxForegroundPressed, context));
                __parent.AddDeferred("ComboBoxDropDownBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxDropDownBackground, context));
                __parent.AddDeferred("ComboBoxDropDownBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxDropDownBorderBrush, context));
                // Pads the drop-down border by 5 on the left and right and by 0 on the top and
                // bottom.
                __parent.Add("ComboBoxDropdownBorderPadding", new global::Avalonia.Thickness(5D,0D,5D,0D));
                __parent.AddDeferred("ComboBoxItemBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxItemBackgroundPointerOver, context));
                __parent.AddDeferred("ComboBoxItemForegroundSelected", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxItemForegroundSelected, context));
                __parent.AddDeferred("ComboBoxItemForegroundSelectedPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildComboBoxItemForegroundSelectedPointerOver, context));
                __parent.AddDeferred("TextControlBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBorderBrush, context));
                __parent.AddDeferred("TextControlBorderBrushPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBorderBrushPointerOver, context));
                __parent.AddDeferred("TextControlBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackground, context));
                __parent.AddDeferred("TextControlBackgroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackgroundPointerOver, context));
                __parent.AddDeferred("TextControlBackgroundFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackgroundFocused, context));
                __parent.AddDeferred("TextControlBackgroundDisabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBackgroundDisabled, context));
                __parent.AddDeferred("TextControlBorderBrushDisabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlBorderBrushDisabled, context));
                __parent.AddDeferred("TextControlForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlForeground, context));
                __parent.AddDeferred("TextControlForegroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlForegroundPointerOver, context));
                __parent.AddDeferred("TextControlForegroundFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlForegroundFocused, context));
                __parent.AddDeferred("TextControlPlaceholderForeground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForeground, context));
                __parent.AddDeferred("TextControlPlaceholderForegroundPointerOver", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForegroundPointerOver, context));
                __parent.AddDeferred("TextControlPlaceholderForegroundFocused", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForegroundFocused, context));
                __parent.AddDeferred("TextControlPlaceholderForegroundDisabled", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildTextControlPlaceholderForegroundDisabled, context));
                // A zero thickness on every side removes the progress bar border.
                __parent.Add("ProgressBarBorderThemeThickness", new global::Avalonia.Thickness(0D,0D,0D,0D));
                __parent.AddDeferred("ProgressBarBackground", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarBackground, context));
                __parent.AddDeferred("ProgressBarBorderBrush", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarBorderBrush, context));
                __parent.AddDeferred("ProgressBarPausedForegroundColor", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarPausedForegroundColor, context));
                __parent.AddDeferred("ProgressBarErrorForegroundColor", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&XamlClosure_2.BuildProgressBarErrorForegroundColor, context));
                // With a minimum height of 3 and a track height of 1, the bar is three times as
                // tall as its track.
                __parent.Add("ProgressBarMinHeight", 3D);
                __parent.Add("ProgressBarTrackHeight", 1D);
                // A radius of 3 on each corner matches the 3-unit minimum height, so the ends of
                // the bar are fully rounded at that height.
                __parent.Add("ProgressBarCornerRadius", new global::Avalonia.CornerRadius(3D,3D,3D,3D));
                // A track radius of 1 matches the 1-unit track height in the same way.
                __parent.Add("ProgressBarTrackCornerRadius", new global::Avalonia.CornerRadius(1D,1D,1D,1D));
                context.PopParent();
            }

            // The naming scope is attached only when the populated object is a styled element.
            // Otherwise the names stay in the context scope alone.
            if ((object)resources is global::Avalonia.StyledElement __styledElement)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(__styledElement, context.AvaloniaNameScope);
            }
            // Completes the name scope. After this, names can no longer be registered in it.
            context.AvaloniaNameScope.Complete();
        }


        /// <summary>
        /// Creates a new dictionary and fills it through Populate. Each call yields an independent
        /// set of resources.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary Build(global::System.IServiceProvider sp)
        {
            var resources = new global::Avalonia.Controls.ResourceDictionary();
            Populate(sp, resources);
            return resources;
        }
        internal partial class XamlIlBindingPathHelper : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton;
            public global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => global::XamlIlContext.XmlNamespaceInfo.Default;

            public XamlIlBindingPathHelper()
            {
            }

            /// <summary>
            /// The static constructor creates the single shared instance before first use, so
            /// Singleton is never null when read.
            /// </summary>
            static XamlIlBindingPathHelper()
            {
                Singleton = new XamlIlBindingPathHelper();
            }
        }

        internal partial class XamlIlNamespaceInfo : global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            public static global::Avalonia.Markup.Xaml.XamlIl.Runtime.IAvaloniaXamlIlXmlNamespaceInfoProvider Singleton;
            public global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IReadOnlyList<global::Avalonia.Markup.Xaml.XamlIl.Runtime.AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces => global::XamlIlContext.XmlNamespaceInfo.Default;

            public XamlIlNamespaceInfo()
            {
            }

            /// <summary>
            /// The static constructor creates the single shared instance before first use. Populate
            /// and CreateContext pass it to every context.
            /// </summary>
            static XamlIlNamespaceInfo()
            {
                Singleton = new XamlIlNamespaceInfo();
            }
        }
        private partial class XamlClosure_2
        {
            /// <summary>
            /// Each call returns a new brush with a fixed colour. Brushes are not shared between
            /// lookups that each run the factory.
            /// </summary>
            public static object BuildLightDimGreyText(global::System.IServiceProvider sp)
            {
                var context = CreateContext(sp);
                return new global::Avalonia.Media.SolidColorBrush() {Color = global::Avalonia.Media.Color.FromUInt32(4284769380U)};
            }

            /// <summary>
            /// Builds a context for deferred factories. A null provider is allowed and leaves
            /// RootObject unset. When the provider supplies a root object, that object must be a
            /// ResourceDictionary, or the cast throws.
            /// </summary>
            public static XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary> CreateContext(global::System.IServiceProvider sp)
            {
                var context = new XamlIlContext.Context<global::Avalonia.Controls.ResourceDictionary>(sp, new object[] { XamlIlNamespaceInfo.Singleton }, "avares://ps3-disc-dumper/Styles/Fluent2CustomResources.axaml");
                // Deferred factories may run without a service provider, so the provider is
                // checked before any lookup.
                if (sp != null)
                {
                    var rootProvider = sp.GetService(typeof(global::Avalonia.Markup.Xaml.IRootObjectProvider)) as global::Avalonia.Markup.Xaml.IRootObjectProvider;
                    if (rootProvider != null)
                    {
                        var rootObject = rootProvider.RootObject;
                        context.RootObject = (global::Avalonia.Controls.ResourceDictionary)rootObject;
                    }
                }
                return context;
            }
            public static object BuildLightToggleSwitchKnobFillOff(global::System.IServiceProvider sp)
            {
                var context = CreateContext(sp);
                return new global::Avalonia.Media.SolidColorBrush() {Color = global::Avalonia.Media.Color.FromUInt32(4284308829U)};
            }
            public static object BuildLightToggleSwitchKnobFillOn(global::System.IServiceProvider sp)
            {
                var context = CreateContext(sp);
                return new global::Avalonia.Media.SolidColorBrush() {Color = global::Avalonia.Media.Color.FromUInt32(uint.MaxValue)};
            }
            /// <summary>
            /// Unlike the fixed-colour brushes, this one binds its colour to
            /// "SystemAccentColorDark1". It follows changes to the accent colour after creation
            /// instead of keeping the value it had when first built.
            /// </summary>
            public static object BuildLightToggleSwitchFillOn(global::System.IServiceProvider sp)
            {
                var context = CreateContext(sp);
                global::Avalonia.Media.SolidColorBrush brush = new global::Avalonia.Media.SolidColorBrush();
                // Pushes the brush so the dynamic resource lookup searches outward from it. The
                // matching pop comes after the binding is attached.
                context.PushParent(brush);

                global::Avalonia.StyledProperty<global::Avalonia.Media.Color> property = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension extension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("SystemAccentColorDark1");
                // The extension reads the target property from the context while it produces the
                // binding, so the property is set just for that call.
                context.ProvideTargetProperty = global::Avalonia.Media.SolidColorBrush.ColorProperty;
                global::Avalonia.Data.IBinding binding = extension.ProvideValue(context);
                // Clearing the target property keeps it from leaking into later values produced
                // with this context.
                context.ProvideTargetProperty = null;
                // The binding is attached before the brush is returned, so the caller gets a brush
                // that already tracks the resource.
                global::Avalonia.AvaloniaObjectExtensions.Bind(brush, property, binding, null);
                context.PopParent();
                return brush;
            }
        }
    }
}
