/*
 * Maps between AvailableView enum values and plain integers for WPF data binding. Input that is
 * null or of an unexpected type never throws: Convert falls back to -1 and ConvertBack falls back
 * to AvailableView.NoView.
 */
using System;
using System.Windows.Data;
using Ident.ReportExport.Dialogs.ReportPages;

namespace Ident.ReportExport.Converter
{
    public class EnumToIntConverter : IValueConverter
    {
        /// <summary>
        /// Returns the enum's integer value when given an AvailableView; null or any other type
        /// gives -1.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return -1;
            }
            if (value is AvailableView)
            {
                return (int)value;
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// Reverses Convert: a boxed int becomes the matching AvailableView, while null or a
        /// non-int value gives NoView.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return AvailableView.NoView;
            }
            if (value is int)
            {
                return (AvailableView)value;
            }
            else
            {
                return AvailableView.NoView;
            }
        }
    }
}
