/*
 * Two-way converter between a value and a bool: it gives true when the value equals the
 * ConverterParameter, and gives back the parameter when set to true.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Globalization;

namespace Migrate.DorraVia.Conector.Uruguai
{
    public class EnumToBoolConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType,
           object parameter, System.Globalization.CultureInfo culture)
        {
            return parameter.Equals(value);
        }

        public object ConvertBack(object value, Type targetType,
           object parameter, System.Globalization.CultureInfo culture)
        {
             if ((bool)value)
                return parameter;

             // Returning UnsetValue on false leaves the source property unchanged.
             return DependencyProperty.UnsetValue;
        }
    }
}
