/*
 * Combines all values of a multi-binding into one bool with logical AND; converting back is not
 * supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Migrate.DorraVia.Conector.Uruguai
{
    public class MultiBoolConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var result = true;
            // Non-bool values are skipped and the result starts at true, so an empty list gives
            // true; for example, true, false and null give false.
            foreach (var value in values)
                if (value is bool)
                    result &= (bool)value;

            return result;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
