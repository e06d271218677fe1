/*
 * Turns an integer selection index from a bound control into a Visibility, with the binding's
 * ConverterParameter string choosing the rule. Both converters cast value to int and parameter to
 * string, then switch on the parameter, and any parameter not listed yields Collapsed. Both are
 * one-way, since ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace AutoMate.Plugins.Terminal.UI.Converters
{
    [ValueConversion(typeof(int), typeof(Visibility))]
    public class ConnectionTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast throws if the bound value is null or not a boxed int.
            var connectionTypeValue = (int)value;

            var convertValue = (string)parameter;



            switch (convertValue)
            {
            //If Telnet or SSH is selected show hostname and port fields
                case "1":
                    // Visible for index 0 or 1, and also for a negative index such as -1; index 2
                    // or higher gives Collapsed.
                    if (connectionTypeValue > 1)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;

                // Parameter "2" shows the field only for index 1.
                case "2":
                    if (connectionTypeValue == 1)
                        return Visibility.Visible;
                    else
                        return Visibility.Collapsed;
                default:
                    return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [ValueConversion(typeof(int), typeof(Visibility))]
    public class WaitForConveter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var waitForValue = (int)value;

            var convertValue = (string)parameter;



            switch (convertValue)
            {
                case "0and5":
                // Parameter "0and5" shows the field only when the index is 0 or 5; for example,
                // index 3 gives Collapsed.
                if ((waitForValue != 0) && (waitForValue != 5))
                    {

                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                default:
                    return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
