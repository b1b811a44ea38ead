/*
 * A WPF value converter that turns a numeric progress value into percent text for one-way
 * bindings; converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace POPs_UpdateMiddleEast
{
    class PercentageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values under 1 show as "0 %"; others keep at most one decimal, e.g. 37.5 gives "37.5
            // %".
            if (System.Convert.ToDouble(value.ToString()) < 1)
                return "0 %";
            else
                return System.Convert.ToDouble(value.ToString()).ToString("#.#") + " %";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
