/*
 * Fills a caller's ResourceDictionary with theme colors, theme brushes and a few plain string
 * values. Populate does the work. It sets up a XAML runtime context rooted at the target. It then
 * builds two child dictionaries, one tagged ThemeVariant.Default and one tagged
 * ThemeVariant.Light, and files each under the target's ThemeDictionaries. Each child first gets
 * Color values from one of the two static tables through AddColors. It then gets brushes through
 * AddDeferredBrush, which binds each key to a static BrushFactory method that runs only when the
 * key is looked up. The context's parent stack is the shared state: the target stays on it
 * throughout, and each child is pushed before its entries are registered and popped before it is
 * filed.
 */
using System;
using Avalonia.Controls;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Color entries for the dictionary tagged ThemeVariant.Default. AddColors adds them in
        /// order as Color.FromUInt32 values, so each number is packed as 0xAARRGGBB with alpha in
        /// the top byte. For example, uint.MaxValue has every bit set and gives alpha, red, green
        /// and blue all 255, an opaque white. The table has 79 entries. Together with the 97
        /// brushes registered for the same dictionary, that makes the 176 slots reserved in
        /// Populate. Each key must be unique within the table, because every entry goes through
        /// Add.
        /// </summary>
        private static readonly (string Key, uint Argb)[] DefaultThemeColors =
        {
            ("TextFillColorPrimary", uint.MaxValue),
            ("TextFillColorSecondary", 3321888767u),
            ("TextFillColorTertiary", 2281701375u),
            ("TextFillColorDisabled", 1577058303u),
            ("TextFillColorInverse", 3825205248u),
            ("AccentTextFillColorDisabled", 1577058303u),
            ("TextOnAccentFillColorSelectedText", uint.MaxValue),
            ("TextOnAccentFillColorPrimary", 4278190080u),
            ("TextOnAccentFillColorSecondary", 2147483648u),
            ("TextOnAccentFillColorDisabled", 2281701375u),
            ("ControlFillColorDefault", 268435455u),
            ("ControlFillColorSecondary", 369098751u),
            ("ControlFillColorTertiary", 150994943u),
            ("ControlFillColorDisabled", 201326591u),
            ("ControlFillColorTransparent", 16777215u),
            ("ControlFillColorInputActive", 3005095454u),
            ("ControlStrongFillColorDefault", 2348810239u),
            ("ControlStrongFillColorDisabled", 1073741823u),
            ("ControlSolidFillColorDefault", 4282729797u),
            ("SubtleFillColorTransparent", 16777215u),
            ("SubtleFillColorSecondary", 268435455u),
            ("SubtleFillColorTertiary", 184549375u),
            ("SubtleFillColorDisabled", 16777215u),
            ("ControlAltFillColorTransparent", 16777215u),
            ("ControlAltFillColorSecondary", 419430400u),
            ("ControlAltFillColorTertiary", 201326591u),
            ("ControlAltFillColorQuarternary", 318767103u),
            ("ControlAltFillColorDisabled", 16777215u),
            ("ControlOnImageFillColorDefault", 3004963868u),
            ("ControlOnImageFillColorSecondary", 4279900698u),
            ("ControlOnImageFillColorTertiary", 4279440147u),
            ("ControlOnImageFillColorDisabled", 4280163870u),
            ("AccentFillColorDisabled", 687865855u),
            ("ControlStrokeColorDefault", 318767103u),
            ("ControlStrokeColorSecondary", 419430399u),
            ("ControlStrokeColorOnAccentDefault", 352321535u),
            ("ControlStrokeColorOnAccentSecondary", 587202560u),
            ("ControlStrokeColorOnAccentTertiary", 922746880u),
            ("ControlStrokeColorOnAccentDisabled", 855638016u),
            ("ControlStrokeColorForStrongFillWhenOnImage", 1795162112u),
            ("CardStrokeColorDefault", 419430400u),
            ("CardStrokeColorDefaultSolid", 4280032284u),
            ("ControlStrongStrokeColorDefault", 2348810239u),
            ("ControlStrongStrokeColorDisabled", 687865855u),
            ("SurfaceStrokeColorDefault", 1718973813u),
            ("SurfaceStrokeColorFlyout", 855638016u),
            ("SurfaceStrokeColorInverse", 251658240u),
            ("DividerStrokeColorDefault", 369098751u),
            ("FocusStrokeColorOuter", uint.MaxValue),
            ("FocusStrokeColorInner", 3003121664u),
            ("CardBackgroundFillColorDefault", 234881023u),
            ("CardBackgroundFillColorSecondary", 150994943u),
            ("SmokeFillColorDefault", 1291845632u),
            ("LayerFillColorDefault", 1278884410u),
            ("LayerFillColorAlt", 234881023u),
            ("LayerOnAcrylicFillColorDefault", 167772159u),
            ("LayerOnAccentAcrylicFillColorDefault", 167772159u),
            ("LayerOnMicaBaseAltFillColorDefault", 1933195834u),
            ("LayerOnMicaBaseAltFillColorSecondary", 268435455u),
            ("LayerOnMicaBaseAltFillColorTertiary", 4281084972u),
            ("LayerOnMicaBaseAltFillColorTransparent", 16777215u),
            ("SolidBackgroundFillColorBase", 4280295456u),
            ("SolidBackgroundFillColorSecondary", 4280032284u),
            ("SolidBackgroundFillColorTertiary", 4280821800u),
            ("SolidBackgroundFillColorQuarternary", 4281084972u),
            ("SolidBackgroundFillColorTransparent", 2105376u),
            ("SolidBackgroundFillColorBaseAlt", 4278848010u),
            ("SystemFillColorSuccess", 4285320031u),
            ("SystemFillColorCaution", 4294762752u),
            ("SystemFillColorCritical", 4294941092u),
            ("SystemFillColorNeutral", 2348810239u),
            ("SystemFillColorSolidNeutral", 4288519581u),
            ("SystemFillColorAttentionBackground", 150994943u),
            ("SystemFillColorSuccessBackground", 4281941275u),
            ("SystemFillColorCautionBackground", 4282594585u),
            ("SystemFillColorCriticalBackground", 4282656550u),
            ("SystemFillColorNeutralBackground", 150994943u),
            ("SystemFillColorSolidAttentionBackground", 4281216558u),
            ("SystemFillColorSolidNeutralBackground", 4281216558u),
        };

        /// <summary>
        /// Color entries for the dictionary tagged ThemeVariant.Light, read the same way as
        /// DefaultThemeColors. It also has 79 entries under the same key names in the same order,
        /// so only the values differ between the two themes. Any value below 16777216 leaves the
        /// top byte zero, which gives alpha 0: a fully transparent color whatever the lower three
        /// bytes hold. 16777215u and 0u are both such values.
        /// </summary>
        private static readonly (string Key, uint Argb)[] LightThemeColors =
        {
            ("TextFillColorPrimary", 3825205248u),
            ("TextFillColorSecondary", 2650800128u),
            ("TextFillColorTertiary", 1912602624u),
            ("TextFillColorDisabled", 1543503872u),
            ("TextFillColorInverse", uint.MaxValue),
            ("AccentTextFillColorDisabled", 1543503872u),
            ("TextOnAccentFillColorSelectedText", uint.MaxValue),
            ("TextOnAccentFillColorPrimary", uint.MaxValue),
            ("TextOnAccentFillColorSecondary", 3019898879u),
            ("TextOnAccentFillColorDisabled", uint.MaxValue),
            ("ControlFillColorDefault", 3019898879u),
            ("ControlFillColorSecondary", 2163866105u),
            ("ControlFillColorTertiary", 1308228089u),
            ("ControlFillColorDisabled", 1308228089u),
            ("ControlFillColorTransparent", 16777215u),
            ("ControlFillColorInputActive", uint.MaxValue),
            ("ControlStrongFillColorDefault", 1912602624u),
            ("ControlStrongFillColorDisabled", 1358954496u),
            ("ControlSolidFillColorDefault", uint.MaxValue),
            ("SubtleFillColorTransparent", 16777215u),
            ("SubtleFillColorSecondary", 150994944u),
            ("SubtleFillColorTertiary", 100663296u),
            ("SubtleFillColorDisabled", 16777215u),
            ("ControlAltFillColorTransparent", 16777215u),
            ("ControlAltFillColorSecondary", 100663296u),
            ("ControlAltFillColorTertiary", 251658240u),
            ("ControlAltFillColorQuarternary", 402653184u),
            ("ControlAltFillColorDisabled", 16777215u),
            ("ControlOnImageFillColorDefault", 3388997631u),
            ("ControlOnImageFillColorSecondary", 4294177779u),
            ("ControlOnImageFillColorTertiary", 4293651435u),
            ("ControlOnImageFillColorDisabled", 16777215u),
            ("AccentFillColorDisabled", 922746880u),
            ("ControlStrokeColorDefault", 251658240u),
            ("ControlStrokeColorSecondary", 687865856u),
            ("ControlStrokeColorOnAccentDefault", 352321535u),
            ("ControlStrokeColorOnAccentSecondary", 1711276032u),
            ("ControlStrokeColorOnAccentTertiary", 922746880u),
            ("ControlStrokeColorOnAccentDisabled", 251658240u),
            ("ControlStrokeColorForStrongFillWhenOnImage", 1509949439u),
            ("CardStrokeColorDefault", 251658240u),
            ("CardStrokeColorDefaultSolid", 4293651435u),
            ("ControlStrongStrokeColorDefault", 1912602624u),
            ("ControlStrongStrokeColorDisabled", 922746880u),
            ("SurfaceStrokeColorDefault", 1718973813u),
            ("SurfaceStrokeColorFlyout", 251658240u),
            ("SurfaceStrokeColorInverse", 369098751u),
            ("DividerStrokeColorDefault", 251658240u),
            ("FocusStrokeColorOuter", 3825205248u),
            ("FocusStrokeColorInner", 3019898879u),
            ("CardBackgroundFillColorDefault", 3019898879u),
            ("CardBackgroundFillColorSecondary", 2163668726u),
            ("SmokeFillColorDefault", 1291845632u),
            ("LayerFillColorDefault", 2164260863u),
            ("LayerFillColorAlt", uint.MaxValue),
            ("LayerOnAcrylicFillColorDefault", 1090519039u),
            ("LayerOnAccentAcrylicFillColorDefault", 1090519039u),
            ("LayerOnMicaBaseAltFillColorDefault", 3019898879u),
            ("LayerOnMicaBaseAltFillColorSecondary", 167772160u),
            ("LayerOnMicaBaseAltFillColorTertiary", 4294572537u),
            ("LayerOnMicaBaseAltFillColorTransparent", 0u),
            ("SolidBackgroundFillColorBase", 4294177779u),
            ("SolidBackgroundFillColorSecondary", 4293848814u),
            ("SolidBackgroundFillColorTertiary", 4294572537u),
            ("SolidBackgroundFillColorQuarternary", uint.MaxValue),
            ("SolidBackgroundFillColorTransparent", 15987699u),
            ("SolidBackgroundFillColorBaseAlt", 4292532954u),
            ("SystemFillColorSuccess", 4279204623u),
            ("SystemFillColorCaution", 4288503040u),
            ("SystemFillColorCritical", 4291046172u),
            ("SystemFillColorNeutral", 1912602624u),
            ("SystemFillColorSolidNeutral", 4287269514u),
            ("SystemFillColorAttentionBackground", 2163668726u),
            ("SystemFillColorSuccessBackground", 4292867805u),
            ("SystemFillColorCautionBackground", 4294964430u),
            ("SystemFillColorCriticalBackground", 4294830057u),
            ("SystemFillColorNeutralBackground", 100663296u),
            ("SystemFillColorSolidAttentionBackground", 4294440951u),
            ("SystemFillColorSolidNeutralBackground", 4294177779u),
        };

        /// <summary>
        /// Fills resources with two theme dictionaries and five string entries. It is marked unsafe
        /// because it takes the addresses of static BrushFactory methods with the &amp; operator to
        /// build function pointers. Every entry is added with Add, not by indexer assignment, so a
        /// second call on the same dictionary would try to add keys that are already present.
        /// serviceProvider is never used directly here; it only reaches the rest of the code
        /// through the context built first.
        /// </summary>
        public static unsafe void Populate(IServiceProvider serviceProvider, ResourceDictionary resources)
        {
            // The context wraps serviceProvider and adds the namespace info as an extra root
            // service. It also carries a base URI naming the resource file these entries belong
            // to. The same context object is passed to every AddDeferredBrush call in both
            // dictionaries, so all deferred brushes share it.
            var context = new global::XamlIlContext.Context<ResourceDictionary>(serviceProvider, new object[] { XamlIlNamespaceInfo.Singleton }, "avares://ps3-disc-dumper/Styles/WinUICommonResources.axaml");
            // RootObject and IntermediateRoot both point at the dictionary being filled, so any
            // service that asks the context for its root gets resources.
            context.RootObject = resources;
            context.IntermediateRoot = resources;
            // resources sits at the bottom of the parent stack for the whole method. Each child
            // dictionary is pushed on top of it and popped again, and the last PopParent removes
            // resources itself. Pushes and pops must stay paired in this order, or a later child
            // would register its brushes under the wrong parent.
            context.PushParent(resources);
            if (resources is not null)
            {
                // Reserves room for exactly the five string entries added at the end. The two
                // theme dictionaries go into ThemeDictionaries, a separate collection, so they are
                // not counted here. For example, if resources already holds 3 entries, capacity is
                // raised to at least 8.
                resources.EnsureCapacity(resources.Count + 5);
            }

            // A fresh dictionary, so Count is zero and the reservation below asks for exactly 176
            // slots.
            var defaultTheme = new ResourceDictionary();
            // Pushed so that defaultTheme, not resources, is the context's nearest parent while
            // its deferred brushes are registered against the shared context.
            context.PushParent(defaultTheme);
            // 176 is the 79 colors from DefaultThemeColors plus the 97 AddDeferredBrush calls that
            // follow. If either list changes, the reservation stops matching; that only costs the
            // dictionary a regrowth, and lookups still work.
            defaultTheme.EnsureCapacity(defaultTheme.Count + 176);
            ((IThemeVariantProvider)defaultTheme).Key = ThemeVariant.Default;
            // Colors go in first as finished Color values, built at once. The brushes below are
            // stored only as factories and are not built until their key is looked up.
            AddColors(defaultTheme, DefaultThemeColors);
            // The same key uses a different builder in each theme dictionary. Each builder is
            // named after its key, with Light in front for the Light dictionary.
            AddDeferredBrush(defaultTheme, "TextFillColorPrimaryBrush", &BrushFactory.BuildTextFillColorPrimaryBrush, context);
            // Each brush key ends in Brush, and most drop that suffix to give a key from
            // DefaultThemeColors. This call adds only a deferred factory, though, and nothing here
            // ties the brush to that color entry; any link is made inside the builder.
            AddDeferredBrush(defaultTheme, "TextFillColorSecondaryBrush", &BrushFactory.BuildTextFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "TextFillColorTertiaryBrush", &BrushFactory.BuildTextFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "TextFillColorDisabledBrush", &BrushFactory.BuildTextFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "TextFillColorInverseBrush", &BrushFactory.BuildTextFillColorInverseBrush, context);
            // No color named AccentTextFillColorPrimary appears in either table; only the Disabled
            // variant of this group has a table entry. This key, and the next two, depend only on
            // what their builders produce.
            AddDeferredBrush(defaultTheme, "AccentTextFillColorPrimaryBrush", &BrushFactory.BuildAccentTextFillColorPrimaryBrush, context);
            AddDeferredBrush(defaultTheme, "AccentTextFillColorSecondaryBrush", &BrushFactory.BuildAccentTextFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "AccentTextFillColorTertiaryBrush", &BrushFactory.BuildAccentTextFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "AccentTextFillColorDisabledBrush", &BrushFactory.BuildAccentTextFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "TextOnAccentFillColorSelectedTextBrush", &BrushFactory.BuildTextOnAccentFillColorSelectedTextBrush, context);
            AddDeferredBrush(defaultTheme, "TextOnAccentFillColorPrimaryBrush", &BrushFactory.BuildTextOnAccentFillColorPrimaryBrush, context);
            AddDeferredBrush(defaultTheme, "TextOnAccentFillColorSecondaryBrush", &BrushFactory.BuildTextOnAccentFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "TextOnAccentFillColorDisabledBrush", &BrushFactory.BuildTextOnAccentFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "ControlFillColorDefaultBrush", &BrushFactory.BuildControlFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "ControlFillColorSecondaryBrush", &BrushFactory.BuildControlFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlFillColorTertiaryBrush", &BrushFactory.BuildControlFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlFillColorDisabledBrush", &BrushFactory.BuildControlFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "ControlFillColorTransparentBrush", &BrushFactory.BuildControlFillColorTransparentBrush, context);
            AddDeferredBrush(defaultTheme, "ControlFillColorInputActiveBrush", &BrushFactory.BuildControlFillColorInputActiveBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrongFillColorDefaultBrush", &BrushFactory.BuildControlStrongFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrongFillColorDisabledBrush", &BrushFactory.BuildControlStrongFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "ControlSolidFillColorDefaultBrush", &BrushFactory.BuildControlSolidFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "SubtleFillColorTransparentBrush", &BrushFactory.BuildSubtleFillColorTransparentBrush, context);
            AddDeferredBrush(defaultTheme, "SubtleFillColorSecondaryBrush", &BrushFactory.BuildSubtleFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "SubtleFillColorTertiaryBrush", &BrushFactory.BuildSubtleFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "SubtleFillColorDisabledBrush", &BrushFactory.BuildSubtleFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "ControlAltFillColorTransparentBrush", &BrushFactory.BuildControlAltFillColorTransparentBrush, context);
            AddDeferredBrush(defaultTheme, "ControlAltFillColorSecondaryBrush", &BrushFactory.BuildControlAltFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlAltFillColorTertiaryBrush", &BrushFactory.BuildControlAltFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlAltFillColorQuarternaryBrush", &BrushFactory.BuildControlAltFillColorQuarternaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlAltFillColorDisabledBrush", &BrushFactory.BuildControlAltFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "ControlOnImageFillColorDefaultBrush", &BrushFactory.BuildControlOnImageFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "ControlOnImageFillColorSecondaryBrush", &BrushFactory.BuildControlOnImageFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlOnImageFillColorTertiaryBrush", &BrushFactory.BuildControlOnImageFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlOnImageFillColorDisabledBrush", &BrushFactory.BuildControlOnImageFillColorDisabledBrush, context);
            // AccentFillColorSelectedTextBackground, Default, Secondary and Tertiary have no
            // same-named color in the table. AccentFillColorDisabled does, so only the last brush
            // of this group has a matching color key in this dictionary.
            AddDeferredBrush(defaultTheme, "AccentFillColorSelectedTextBackgroundBrush", &BrushFactory.BuildAccentFillColorSelectedTextBackgroundBrush, context);
            AddDeferredBrush(defaultTheme, "AccentFillColorDefaultBrush", &BrushFactory.BuildAccentFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "AccentFillColorSecondaryBrush", &BrushFactory.BuildAccentFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "AccentFillColorTertiaryBrush", &BrushFactory.BuildAccentFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "AccentFillColorDisabledBrush", &BrushFactory.BuildAccentFillColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrokeColorDefaultBrush", &BrushFactory.BuildControlStrokeColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrokeColorSecondaryBrush", &BrushFactory.BuildControlStrokeColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrokeColorOnAccentDefaultBrush", &BrushFactory.BuildControlStrokeColorOnAccentDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrokeColorOnAccentSecondaryBrush", &BrushFactory.BuildControlStrokeColorOnAccentSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrokeColorOnAccentTertiaryBrush", &BrushFactory.BuildControlStrokeColorOnAccentTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrokeColorOnAccentDisabledBrush", &BrushFactory.BuildControlStrokeColorOnAccentDisabledBrush, context);
            // The longest key in the group; like the others, it has a same-named entry without the
            // Brush suffix in DefaultThemeColors.
            AddDeferredBrush(defaultTheme, "ControlStrokeColorForStrongFillWhenOnImageBrush", &BrushFactory.BuildControlStrokeColorForStrongFillWhenOnImageBrush, context);
            AddDeferredBrush(defaultTheme, "CardStrokeColorDefaultBrush", &BrushFactory.BuildCardStrokeColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "CardStrokeColorDefaultSolidBrush", &BrushFactory.BuildCardStrokeColorDefaultSolidBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrongStrokeColorDefaultBrush", &BrushFactory.BuildControlStrongStrokeColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "ControlStrongStrokeColorDisabledBrush", &BrushFactory.BuildControlStrongStrokeColorDisabledBrush, context);
            AddDeferredBrush(defaultTheme, "SurfaceStrokeColorDefaultBrush", &BrushFactory.BuildSurfaceStrokeColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "SurfaceStrokeColorFlyoutBrush", &BrushFactory.BuildSurfaceStrokeColorFlyoutBrush, context);
            AddDeferredBrush(defaultTheme, "SurfaceStrokeColorInverseBrush", &BrushFactory.BuildSurfaceStrokeColorInverseBrush, context);
            AddDeferredBrush(defaultTheme, "DividerStrokeColorDefaultBrush", &BrushFactory.BuildDividerStrokeColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "FocusStrokeColorOuterBrush", &BrushFactory.BuildFocusStrokeColorOuterBrush, context);
            AddDeferredBrush(defaultTheme, "FocusStrokeColorInnerBrush", &BrushFactory.BuildFocusStrokeColorInnerBrush, context);
            AddDeferredBrush(defaultTheme, "CardBackgroundFillColorDefaultBrush", &BrushFactory.BuildCardBackgroundFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "CardBackgroundFillColorSecondaryBrush", &BrushFactory.BuildCardBackgroundFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "SmokeFillColorDefaultBrush", &BrushFactory.BuildSmokeFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "LayerFillColorDefaultBrush", &BrushFactory.BuildLayerFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "LayerFillColorAltBrush", &BrushFactory.BuildLayerFillColorAltBrush, context);
            AddDeferredBrush(defaultTheme, "LayerOnAcrylicFillColorDefaultBrush", &BrushFactory.BuildLayerOnAcrylicFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "LayerOnAccentAcrylicFillColorDefaultBrush", &BrushFactory.BuildLayerOnAccentAcrylicFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "LayerOnMicaBaseAltFillColorDefaultBrush", &BrushFactory.BuildLayerOnMicaBaseAltFillColorDefaultBrush, context);
            AddDeferredBrush(defaultTheme, "LayerOnMicaBaseAltFillColorSecondaryBrush", &BrushFactory.BuildLayerOnMicaBaseAltFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "LayerOnMicaBaseAltFillColorTertiaryBrush", &BrushFactory.BuildLayerOnMicaBaseAltFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "LayerOnMicaBaseAltFillColorTransparentBrush", &BrushFactory.BuildLayerOnMicaBaseAltFillColorTransparentBrush, context);
            AddDeferredBrush(defaultTheme, "SolidBackgroundFillColorBaseBrush", &BrushFactory.BuildSolidBackgroundFillColorBaseBrush, context);
            AddDeferredBrush(defaultTheme, "SolidBackgroundFillColorSecondaryBrush", &BrushFactory.BuildSolidBackgroundFillColorSecondaryBrush, context);
            AddDeferredBrush(defaultTheme, "SolidBackgroundFillColorTertiaryBrush", &BrushFactory.BuildSolidBackgroundFillColorTertiaryBrush, context);
            AddDeferredBrush(defaultTheme, "SolidBackgroundFillColorQuarternaryBrush", &BrushFactory.BuildSolidBackgroundFillColorQuarternaryBrush, context);
            AddDeferredBrush(defaultTheme, "SolidBackgroundFillColorBaseAltBrush", &BrushFactory.BuildSolidBackgroundFillColorBaseAltBrush, context);
            // SystemFillColorAttention has no color of its own in the table, only
            // AttentionBackground and SolidAttentionBackground. This brush therefore has no color
            // key to pair with.
            AddDeferredBrush(defaultTheme, "SystemFillColorAttentionBrush", &BrushFactory.BuildSystemFillColorAttentionBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorSuccessBrush", &BrushFactory.BuildSystemFillColorSuccessBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorCautionBrush", &BrushFactory.BuildSystemFillColorCautionBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorCriticalBrush", &BrushFactory.BuildSystemFillColorCriticalBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorNeutralBrush", &BrushFactory.BuildSystemFillColorNeutralBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorSolidNeutralBrush", &BrushFactory.BuildSystemFillColorSolidNeutralBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorAttentionBackgroundBrush", &BrushFactory.BuildSystemFillColorAttentionBackgroundBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorSuccessBackgroundBrush", &BrushFactory.BuildSystemFillColorSuccessBackgroundBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorCautionBackgroundBrush", &BrushFactory.BuildSystemFillColorCautionBackgroundBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorCriticalBackgroundBrush", &BrushFactory.BuildSystemFillColorCriticalBackgroundBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorNeutralBackgroundBrush", &BrushFactory.BuildSystemFillColorNeutralBackgroundBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorSolidAttentionBackgroundBrush", &BrushFactory.BuildSystemFillColorSolidAttentionBackgroundBrush, context);
            AddDeferredBrush(defaultTheme, "SystemFillColorSolidNeutralBackgroundBrush", &BrushFactory.BuildSystemFillColorSolidNeutralBackgroundBrush, context);
            // The eight SystemColor brush keys have no matching entries in either color table.
            // Here they come before the three elevation brushes; in the light dictionary they come
            // after them.
            AddDeferredBrush(defaultTheme, "SystemColorWindowTextColorBrush", &BrushFactory.BuildSystemColorWindowTextColorBrush, context);
            AddDeferredBrush(defaultTheme, "SystemColorWindowColorBrush", &BrushFactory.BuildSystemColorWindowColorBrush, context);
            AddDeferredBrush(defaultTheme, "SystemColorButtonFaceColorBrush", &BrushFactory.BuildSystemColorButtonFaceColorBrush, context);
            AddDeferredBrush(defaultTheme, "SystemColorButtonTextColorBrush", &BrushFactory.BuildSystemColorButtonTextColorBrush, context);
            AddDeferredBrush(defaultTheme, "SystemColorHighlightColorBrush", &BrushFactory.BuildSystemColorHighlightColorBrush, context);
            AddDeferredBrush(defaultTheme, "SystemColorHighlightTextColorBrush", &BrushFactory.BuildSystemColorHighlightTextColorBrush, context);
            AddDeferredBrush(defaultTheme, "SystemColorHotlightColorBrush", &BrushFactory.BuildSystemColorHotlightColorBrush, context);
            AddDeferredBrush(defaultTheme, "SystemColorGrayTextColorBrush", &BrushFactory.BuildSystemColorGrayTextColorBrush, context);
            // The three elevation border brushes are registered here after the SystemColor group,
            // but before it in the light dictionary. Entries are looked up by key, so the order of
            // registration does not change what a lookup finds.
            AddDeferredBrush(defaultTheme, "ControlElevationBorderBrush", &BrushFactory.BuildControlElevationBorderBrush, context);
            AddDeferredBrush(defaultTheme, "CircleElevationBorderBrush", &BrushFactory.BuildCircleElevationBorderBrush, context);
            AddDeferredBrush(defaultTheme, "AccentControlElevationBorderBrush", &BrushFactory.BuildAccentControlElevationBorderBrush, context);
            // Pops defaultTheme so that resources is again the nearest parent before lightTheme is
            // pushed. The pop comes before filing, which keeps each push paired with its pop.
            context.PopParent();
            // The variant used as the key here matches the Key set on the dictionary itself above,
            // so both carry the same tag.
            resources.ThemeDictionaries.Add(ThemeVariant.Default, defaultTheme);

            // The light dictionary goes through the same steps in the same order as the default
            // one: push, reserve, tag, add colors, add brushes, pop, file.
            var lightTheme = new ResourceDictionary();
            context.PushParent(lightTheme);
            // Again 79 colors from LightThemeColors plus 97 deferred brushes, giving the same
            // reservation of 176 slots on an empty dictionary.
            lightTheme.EnsureCapacity(lightTheme.Count + 176);
            ((IThemeVariantProvider)lightTheme).Key = ThemeVariant.Light;
            // LightThemeColors lists the same keys in the same order as the default table, so each
            // color key in this child has a counterpart in the default child with a different
            // value.
            AddColors(lightTheme, LightThemeColors);
            // Registering a key here creates an entry only in lightTheme. The same key in
            // defaultTheme is a separate entry with its own deferred factory, and each builds its
            // own brush instance when first requested.
            AddDeferredBrush(lightTheme, "TextFillColorPrimaryBrush", &BrushFactory.BuildLightTextFillColorPrimaryBrush, context);
            AddDeferredBrush(lightTheme, "TextFillColorSecondaryBrush", &BrushFactory.BuildLightTextFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "TextFillColorTertiaryBrush", &BrushFactory.BuildLightTextFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "TextFillColorDisabledBrush", &BrushFactory.BuildLightTextFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "TextFillColorInverseBrush", &BrushFactory.BuildLightTextFillColorInverseBrush, context);
            AddDeferredBrush(lightTheme, "AccentTextFillColorPrimaryBrush", &BrushFactory.BuildLightAccentTextFillColorPrimaryBrush, context);
            AddDeferredBrush(lightTheme, "AccentTextFillColorSecondaryBrush", &BrushFactory.BuildLightAccentTextFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "AccentTextFillColorTertiaryBrush", &BrushFactory.BuildLightAccentTextFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "AccentTextFillColorDisabledBrush", &BrushFactory.BuildLightAccentTextFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "TextOnAccentFillColorSelectedTextBrush", &BrushFactory.BuildLightTextOnAccentFillColorSelectedTextBrush, context);
            AddDeferredBrush(lightTheme, "TextOnAccentFillColorPrimaryBrush", &BrushFactory.BuildLightTextOnAccentFillColorPrimaryBrush, context);
            AddDeferredBrush(lightTheme, "TextOnAccentFillColorSecondaryBrush", &BrushFactory.BuildLightTextOnAccentFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "TextOnAccentFillColorDisabledBrush", &BrushFactory.BuildLightTextOnAccentFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "ControlFillColorDefaultBrush", &BrushFactory.BuildLightControlFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "ControlFillColorSecondaryBrush", &BrushFactory.BuildLightControlFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlFillColorTertiaryBrush", &BrushFactory.BuildLightControlFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlFillColorDisabledBrush", &BrushFactory.BuildLightControlFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "ControlFillColorTransparentBrush", &BrushFactory.BuildLightControlFillColorTransparentBrush, context);
            AddDeferredBrush(lightTheme, "ControlFillColorInputActiveBrush", &BrushFactory.BuildLightControlFillColorInputActiveBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrongFillColorDefaultBrush", &BrushFactory.BuildLightControlStrongFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrongFillColorDisabledBrush", &BrushFactory.BuildLightControlStrongFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "ControlSolidFillColorDefaultBrush", &BrushFactory.BuildLightControlSolidFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "SubtleFillColorTransparentBrush", &BrushFactory.BuildLightSubtleFillColorTransparentBrush, context);
            AddDeferredBrush(lightTheme, "SubtleFillColorSecondaryBrush", &BrushFactory.BuildLightSubtleFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "SubtleFillColorTertiaryBrush", &BrushFactory.BuildLightSubtleFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "SubtleFillColorDisabledBrush", &BrushFactory.BuildLightSubtleFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "ControlAltFillColorTransparentBrush", &BrushFactory.BuildLightControlAltFillColorTransparentBrush, context);
            AddDeferredBrush(lightTheme, "ControlAltFillColorSecondaryBrush", &BrushFactory.BuildLightControlAltFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlAltFillColorTertiaryBrush", &BrushFactory.BuildLightControlAltFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlAltFillColorQuarternaryBrush", &BrushFactory.BuildLightControlAltFillColorQuarternaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlAltFillColorDisabledBrush", &BrushFactory.BuildLightControlAltFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "ControlOnImageFillColorDefaultBrush", &BrushFactory.BuildLightControlOnImageFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "ControlOnImageFillColorSecondaryBrush", &BrushFactory.BuildLightControlOnImageFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlOnImageFillColorTertiaryBrush", &BrushFactory.BuildLightControlOnImageFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlOnImageFillColorDisabledBrush", &BrushFactory.BuildLightControlOnImageFillColorDisabledBrush, context);
            // As in the default dictionary, only AccentFillColorDisabled among these five brush
            // keys has a same-named color in LightThemeColors.
            AddDeferredBrush(lightTheme, "AccentFillColorSelectedTextBackgroundBrush", &BrushFactory.BuildLightAccentFillColorSelectedTextBackgroundBrush, context);
            AddDeferredBrush(lightTheme, "AccentFillColorDefaultBrush", &BrushFactory.BuildLightAccentFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "AccentFillColorSecondaryBrush", &BrushFactory.BuildLightAccentFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "AccentFillColorTertiaryBrush", &BrushFactory.BuildLightAccentFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "AccentFillColorDisabledBrush", &BrushFactory.BuildLightAccentFillColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrokeColorDefaultBrush", &BrushFactory.BuildLightControlStrokeColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrokeColorSecondaryBrush", &BrushFactory.BuildLightControlStrokeColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrokeColorOnAccentDefaultBrush", &BrushFactory.BuildLightControlStrokeColorOnAccentDefaultBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrokeColorOnAccentSecondaryBrush", &BrushFactory.BuildLightControlStrokeColorOnAccentSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrokeColorOnAccentTertiaryBrush", &BrushFactory.BuildLightControlStrokeColorOnAccentTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrokeColorOnAccentDisabledBrush", &BrushFactory.BuildLightControlStrokeColorOnAccentDisabledBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrokeColorForStrongFillWhenOnImageBrush", &BrushFactory.BuildLightControlStrokeColorForStrongFillWhenOnImageBrush, context);
            AddDeferredBrush(lightTheme, "CardStrokeColorDefaultBrush", &BrushFactory.BuildLightCardStrokeColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "CardStrokeColorDefaultSolidBrush", &BrushFactory.BuildLightCardStrokeColorDefaultSolidBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrongStrokeColorDefaultBrush", &BrushFactory.BuildLightControlStrongStrokeColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "ControlStrongStrokeColorDisabledBrush", &BrushFactory.BuildLightControlStrongStrokeColorDisabledBrush, context);
            AddDeferredBrush(lightTheme, "SurfaceStrokeColorDefaultBrush", &BrushFactory.BuildLightSurfaceStrokeColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "SurfaceStrokeColorFlyoutBrush", &BrushFactory.BuildLightSurfaceStrokeColorFlyoutBrush, context);
            AddDeferredBrush(lightTheme, "SurfaceStrokeColorInverseBrush", &BrushFactory.BuildLightSurfaceStrokeColorInverseBrush, context);
            AddDeferredBrush(lightTheme, "DividerStrokeColorDefaultBrush", &BrushFactory.BuildLightDividerStrokeColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "FocusStrokeColorOuterBrush", &BrushFactory.BuildLightFocusStrokeColorOuterBrush, context);
            AddDeferredBrush(lightTheme, "FocusStrokeColorInnerBrush", &BrushFactory.BuildLightFocusStrokeColorInnerBrush, context);
            AddDeferredBrush(lightTheme, "CardBackgroundFillColorDefaultBrush", &BrushFactory.BuildLightCardBackgroundFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "CardBackgroundFillColorSecondaryBrush", &BrushFactory.BuildLightCardBackgroundFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "SmokeFillColorDefaultBrush", &BrushFactory.BuildLightSmokeFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "LayerFillColorDefaultBrush", &BrushFactory.BuildLightLayerFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "LayerFillColorAltBrush", &BrushFactory.BuildLightLayerFillColorAltBrush, context);
            AddDeferredBrush(lightTheme, "LayerOnAcrylicFillColorDefaultBrush", &BrushFactory.BuildLightLayerOnAcrylicFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "LayerOnAccentAcrylicFillColorDefaultBrush", &BrushFactory.BuildLightLayerOnAccentAcrylicFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "LayerOnMicaBaseAltFillColorDefaultBrush", &BrushFactory.BuildLightLayerOnMicaBaseAltFillColorDefaultBrush, context);
            AddDeferredBrush(lightTheme, "LayerOnMicaBaseAltFillColorSecondaryBrush", &BrushFactory.BuildLightLayerOnMicaBaseAltFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "LayerOnMicaBaseAltFillColorTertiaryBrush", &BrushFactory.BuildLightLayerOnMicaBaseAltFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "LayerOnMicaBaseAltFillColorTransparentBrush", &BrushFactory.BuildLightLayerOnMicaBaseAltFillColorTransparentBrush, context);
            AddDeferredBrush(lightTheme, "SolidBackgroundFillColorBaseBrush", &BrushFactory.BuildLightSolidBackgroundFillColorBaseBrush, context);
            AddDeferredBrush(lightTheme, "SolidBackgroundFillColorSecondaryBrush", &BrushFactory.BuildLightSolidBackgroundFillColorSecondaryBrush, context);
            AddDeferredBrush(lightTheme, "SolidBackgroundFillColorTertiaryBrush", &BrushFactory.BuildLightSolidBackgroundFillColorTertiaryBrush, context);
            AddDeferredBrush(lightTheme, "SolidBackgroundFillColorQuarternaryBrush", &BrushFactory.BuildLightSolidBackgroundFillColorQuarternaryBrush, context);
            AddDeferredBrush(lightTheme, "SolidBackgroundFillColorBaseAltBrush", &BrushFactory.BuildLightSolidBackgroundFillColorBaseAltBrush, context);
            // SystemFillColorAttention again has no light color entry of its own; the table holds
            // only its background variants.
            AddDeferredBrush(lightTheme, "SystemFillColorAttentionBrush", &BrushFactory.BuildLightSystemFillColorAttentionBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorSuccessBrush", &BrushFactory.BuildLightSystemFillColorSuccessBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorCautionBrush", &BrushFactory.BuildLightSystemFillColorCautionBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorCriticalBrush", &BrushFactory.BuildLightSystemFillColorCriticalBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorNeutralBrush", &BrushFactory.BuildLightSystemFillColorNeutralBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorSolidNeutralBrush", &BrushFactory.BuildLightSystemFillColorSolidNeutralBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorAttentionBackgroundBrush", &BrushFactory.BuildLightSystemFillColorAttentionBackgroundBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorSuccessBackgroundBrush", &BrushFactory.BuildLightSystemFillColorSuccessBackgroundBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorCautionBackgroundBrush", &BrushFactory.BuildLightSystemFillColorCautionBackgroundBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorCriticalBackgroundBrush", &BrushFactory.BuildLightSystemFillColorCriticalBackgroundBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorNeutralBackgroundBrush", &BrushFactory.BuildLightSystemFillColorNeutralBackgroundBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorSolidAttentionBackgroundBrush", &BrushFactory.BuildLightSystemFillColorSolidAttentionBackgroundBrush, context);
            AddDeferredBrush(lightTheme, "SystemFillColorSolidNeutralBackgroundBrush", &BrushFactory.BuildLightSystemFillColorSolidNeutralBackgroundBrush, context);
            // In this dictionary the three elevation border brushes come before the SystemColor
            // group. Keyed lookup makes this order irrelevant.
            AddDeferredBrush(lightTheme, "ControlElevationBorderBrush", &BrushFactory.BuildLightControlElevationBorderBrush, context);
            AddDeferredBrush(lightTheme, "CircleElevationBorderBrush", &BrushFactory.BuildLightCircleElevationBorderBrush, context);
            AddDeferredBrush(lightTheme, "AccentControlElevationBorderBrush", &BrushFactory.BuildLightAccentControlElevationBorderBrush, context);
            // The eight SystemColor brushes end the light list; like their default counterparts,
            // they have no matching entries in LightThemeColors.
            AddDeferredBrush(lightTheme, "SystemColorWindowTextColorBrush", &BrushFactory.BuildLightSystemColorWindowTextColorBrush, context);
            AddDeferredBrush(lightTheme, "SystemColorWindowColorBrush", &BrushFactory.BuildLightSystemColorWindowColorBrush, context);
            AddDeferredBrush(lightTheme, "SystemColorButtonFaceColorBrush", &BrushFactory.BuildLightSystemColorButtonFaceColorBrush, context);
            AddDeferredBrush(lightTheme, "SystemColorButtonTextColorBrush", &BrushFactory.BuildLightSystemColorButtonTextColorBrush, context);
            AddDeferredBrush(lightTheme, "SystemColorHighlightColorBrush", &BrushFactory.BuildLightSystemColorHighlightColorBrush, context);
            AddDeferredBrush(lightTheme, "SystemColorHighlightTextColorBrush", &BrushFactory.BuildLightSystemColorHighlightTextColorBrush, context);
            AddDeferredBrush(lightTheme, "SystemColorHotlightColorBrush", &BrushFactory.BuildLightSystemColorHotlightColorBrush, context);
            AddDeferredBrush(lightTheme, "SystemColorGrayTextColorBrush", &BrushFactory.BuildLightSystemColorGrayTextColorBrush, context);
            // Pops lightTheme, leaving resources as the only parent on the stack for the string
            // entries that follow.
            context.PopParent();
            // Filed under ThemeVariant.Light, matching the Key set on the dictionary above. Both
            // theme dictionaries now hang off resources.
            resources.ThemeDictionaries.Add(ThemeVariant.Light, lightTheme);

            // These five entries go straight into resources, outside both theme dictionaries, so
            // they do not vary by theme. They are stored as the literal strings shown, not parsed;
            // a reader receives a string. This one holds four comma-separated numbers.
            resources.Add("ControlFastOutSlowInKeySpline", "0,0,0,1");
            // Written as hours:minutes:seconds.fraction, so this reads as 250 milliseconds. The
            // next three read as 167, 168 and 83 milliseconds, still as strings until something
            // converts them.
            resources.Add("ControlNormalAnimationDuration", "00:00:00.250");
            resources.Add("ControlFastAnimationDuration", "00:00:00.167");
            // This value is one millisecond longer than the fast duration above it. Both are kept
            // as separate keys, so each can be changed without the other.
            resources.Add("ControlFastAnimationAfterDuration", "00:00:00.168");
            resources.Add("ControlFasterAnimationDuration", "00:00:00.083");
            // Pops resources, emptying the parent stack filled at the start. It must come after
            // both child dictionaries have been popped, or the stack would be left unbalanced.
            context.PopParent();
            // The name scope is completed last, once every entry has been added and the parent
            // stack is empty.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Adds one Color per table pair, in table order, using Color.FromUInt32 on the packed
        /// 0xAARRGGBB value. An empty array adds nothing. A key already present in the dictionary
        /// would make Add fail part-way, leaving the earlier pairs from the same call already
        /// added.
        /// </summary>
        private static void AddColors(ResourceDictionary dictionary, (string Key, uint Argb)[] colors)
        {
            // Deconstructs each tuple into its named parts. Key and Argb come from the element
            // names declared on both tables.
            foreach (var (key, argb) in colors)
            {
                // For example, the pair with uint.MaxValue is stored as a Color whose four
                // channels are all 255.
                dictionary.Add(key, Color.FromUInt32(argb));
            }
        }

        /// <summary>
        /// Registers a brush that is not built yet. build is a function pointer to a static method
        /// taking an IServiceProvider and returning object; each address comes from
        /// &amp;BrushFactory in Populate. The helper receives that address as nint together with
        /// the shared context, and returns a factory that AddDeferred stores in place of a value.
        /// The builder runs only when the key is first resolved from the dictionary.
        /// </summary>
        private static unsafe void AddDeferredBrush(ResourceDictionary dictionary, string key, delegate*<IServiceProvider, object> build, IServiceProvider context)
        {
            // The cast to nint drops the pointer's signature, so the helper can only call it
            // correctly if every BrushFactory method keeps exactly this shape: IServiceProvider
            // in, object out. The pointers refer to static methods, so no object instance has to
            // stay alive for the deferred call to work later.
            dictionary.AddDeferred(key, XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)build, context));
        }
    }
}
