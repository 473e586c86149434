/*
 * WPF value converters for data bindings. Each one turns a bound source value into a display value
 * with a direct cast or a System.Convert call. Only the double-to-integer converter also converts
 * back.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SOLMEREN
{
    //
    // CONVERTER CLASSES
    //
    public class SOLMERENConverterDoubleToInteger : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Convert.ToInt32 rounds a double to the nearest integer, with ties going to the even
            // number, so 2.5 gives 2 and 3.5 gives 4; a null value gives 0.
            return System.Convert.ToInt32(value);
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToDouble(value);
        }
    }
    
    
    
    public class SOLMERENConverterStringToVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws InvalidCastException for a value that is not a string. Null and ""
            // give Hidden, which still reserves the element's layout space, unlike Collapsed.
            return String.IsNullOrEmpty((string)value) ? Visibility.Hidden : Visibility.Visible;
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new Exception("Not implemented: SOLMERENConverterStringToVisibility.ConvertBack");
        }
    }



    public class SOLMERENConverterBoolInverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast needs a boxed bool; null or any other type throws rather than
            // yielding a default.
            return !(bool)value;
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new Exception("Not implemented: SOLMERENConverterBoolInverter.ConvertBack");
        }
    }



    public class SOLMERENConverterPathToUri : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            UriBuilder ub = new UriBuilder(value as string);
            return ub.Uri;            
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new Exception("Not implemented: SOLMERENConverterPathToUri.ConvertBack");
        }
    }
    
    
    
    public class SOLMERENConverterBoolToTooltipCheckedCell : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
          bool added = (bool) value;
          // False means the entry is not yet marked as a chapter, so the tooltip asks the user to
          // check it; true gives the uncheck wording.
          if (!added) {
              return "Check when this entry shall become a chapter";
          }
          return "Uncheck when this entry shall not become a chapter";
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new Exception("Not implemented: SOLMERENConverterBoolToTolltipCheckedCell.ConvertBack");
        }
    }
}
