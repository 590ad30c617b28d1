/*
 * Reads the application's merged dictionaries by index, 0 for the common colours and brushes and 1
 * for the second set, and resolves keys through Application.TryGetResource with an explicit theme
 * variant, so lookups pass through variant selection and merged-dictionary search as controls see
 * them. Each theory row supplies a variant with the raw colour values expected for it.
 * PlatformAccent adds an accent colour the way App does on a platform change and removes
 * SystemAccentColor when disposed, so later lookups and tests see the resources without it.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Media;
using Avalonia.Platform;
using Avalonia.Styling;
using UI.Avalonia;
using Xunit;

namespace OpticalDiscDump.Tests;

/// <summary>
/// The two compiled resource dictionaries as App merges them into the application's resources.
/// </summary>
public class ThemeResourcesTests
{
    /// <summary>
    /// A recognisable accent, so a brush that picks up the platform accent can be told apart from a
    /// built-in colour.
    /// </summary>
    private static readonly Color Accent = Color.Parse("#FF123456");

    private static ResourceDictionary Merged(int index) =>
        (ResourceDictionary)Application.Current!.Resources.MergedDictionaries[index];

    /// <summary>
    /// Asserts the lookup succeeds, using the key as the failure message, and that the value is a
    /// brush.
    /// </summary>
    private static IBrush Resolve(string key, ThemeVariant variant)
    {
        Assert.True(Application.Current!.TryGetResource(key, variant, out var value), key);
        return Assert.IsAssignableFrom<IBrush>(value);
    }

    /// <summary>
    /// The cast throws for a gradient brush, so only keys known to hold solid brushes are passed
    /// here.
    /// </summary>
    private static Color ColorOf(string key, ThemeVariant variant) => ((ISolidColorBrush)Resolve(key, variant)).Color;

    /// <summary>Sets the platform accent as App does, and takes it away again when disposed.</summary>
    private sealed class PlatformAccent : System.IDisposable
    {
        public PlatformAccent() => App.OnPlatformColorsChanged(null, new PlatformColorValues { AccentColor1 = Accent });

        public void Dispose() => Application.Current!.Resources.Remove("SystemAccentColor");
    }

    [AvaloniaTheory]
    [InlineData("Light", "Light", 3825205248u)]
    [InlineData("Dark", "Default", uint.MaxValue)]
    public void CommonResourcesResolveToTheColoursOfTheirVariant(string variantName, string dictionaryName, uint primaryText)
    {
        var variant = variantName == "Light" ? ThemeVariant.Light : ThemeVariant.Dark;
        // The Dark row reads the Default theme dictionary, and a Dark lookup is expected to reach
        // it.
        var dictionary = (ResourceDictionary)Merged(0).ThemeDictionaries[dictionaryName == "Light" ? ThemeVariant.Light : ThemeVariant.Default];
        // Keys split on the "Brush" suffix: 79 colour keys and 97 brush keys per variant.
        var colors = dictionary.Keys.Cast<string>().Where(key => !key.EndsWith("Brush")).ToList();
        var brushes = dictionary.Keys.Cast<string>().Where(key => key.EndsWith("Brush")).ToList();
        Assert.Equal((79, 97), (colors.Count, brushes.Count));
        // Five entries sit outside the theme dictionaries.
        Assert.Equal(5, Merged(0).Count);

        Assert.Equal(Color.FromUInt32(primaryText), ColorOf("TextFillColorPrimaryBrush", variant));
        // Every brush builds; one named after a colour of the table takes that colour.
        foreach (var key in brushes)
        {
            var brush = Resolve(key, variant);
            // Stripping "Brush" from TextFillColorPrimaryBrush gives TextFillColorPrimary; when
            // that colour key exists the brush must be solid and carry exactly that colour.
            if (colors.Contains(key[..^"Brush".Length]))
                Assert.True(brush is ISolidColorBrush solid && solid.Color == (Color)dictionary[key[..^"Brush".Length]]!, key);
        }
        // Both rows expect the same value here, so this brush does not change with the variant.
        Assert.Equal(Color.FromUInt32(4294902015u), ColorOf("SystemColorGrayTextColorBrush", variant));
        var elevation = Assert.IsType<LinearGradientBrush>(Resolve("ControlElevationBorderBrush", variant));
        // The elevation border lists the secondary stroke first, then the default one.
        Assert.Equal(new[] { dictionary["ControlStrokeColorSecondary"], dictionary["ControlStrokeColorDefault"] },
            elevation.GradientStops.Select(stop => (object?)stop.Color));
        // Skia draws the stops in list order, so they must ascend: the default stroke down to the
        // middle, blending into the secondary one by 70%.
        var circle = Assert.IsType<LinearGradientBrush>(Resolve("CircleElevationBorderBrush", variant));
        Assert.Equal(new[] { (0.5, dictionary["ControlStrokeColorDefault"]), (0.7, dictionary["ControlStrokeColorSecondary"]) },
            circle.GradientStops.Select(stop => (stop.Offset, (object?)stop.Color)));

        // The accent only lasts for this one assertion, so it cannot leak into the next row.
        using (new PlatformAccent())
            Assert.Equal(Accent, ColorOf("AccentFillColorSelectedTextBackgroundBrush", variant));
    }

    [AvaloniaTheory]
    [InlineData("Light", 4284769380u, 4294967295u)]
    [InlineData("Dark", 4289309609u, 4278190080u)]
    public void Fluent2ResourcesResolveForEachVariantAndShared(string variantName, uint dimGreyText, uint knobFillOn)
    {
        var variant = variantName == "Light" ? ThemeVariant.Light : ThemeVariant.Dark;
        var fluent2 = Merged(1);
        // 11 entries per variant and 52 shared ones.
        Assert.Equal(11, ((ResourceDictionary)fluent2.ThemeDictionaries[variant]).Count);
        Assert.Equal(52, fluent2.Count);

        Assert.Equal(Color.FromUInt32(dimGreyText), ColorOf("DimGreyText", variant));
        Assert.Equal(Color.FromUInt32(knobFillOn), ColorOf("ToggleSwitchKnobFillOn", variant));
        Assert.IsType<LinearGradientBrush>(Resolve("TextControlBorderBrushFocused", variant));
        // Shared entries follow the application's own theme.
        Assert.Equal(ColorOf("TextFillColorPrimaryBrush", Application.Current!.ActualThemeVariant), ColorOf("ExpanderHeaderForeground", variant));
        Assert.Equal(Color.FromUInt32(0x00FFFFFFu), ColorOf("ExpanderChevronBackground", variant));
        // A plain number resource, read through the same lookup.
        Assert.True(Application.Current.TryGetResource("ProgressBarMinHeight", variant, out var minHeight));
        Assert.Equal(3d, minHeight);

        using (new PlatformAccent())
        {
            // Light checks a key that takes the platform accent as is; Dark checks one that must
            // equal the accent fill brush resolved for Dark.
            var accentKey = variantName == "Light" ? "ComboBoxItemBackgroundSelectedPointerOver" : "ToggleSwitchFillOn";
            Assert.Equal(variantName == "Light" ? Accent : ColorOf("AccentFillColorDefaultBrush", ThemeVariant.Dark), ColorOf(accentKey, variant));
        }
    }
}
