using System;
using System.Globalization;
using Avalonia.Data.Converters;
using UI.Avalonia.ViewModels;

namespace UI.Avalonia.Converters;

/// <summary>
/// A dump's validation status as a symbol: valid, invalid, or none when it was not validated.
/// </summary>
public class ValidationSymbolConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value switch
    {
        true => ViewModelBase.SuccessSymbolText,
        false => ViewModelBase.CriticalSymbolText,
        _ => null,
    };

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
