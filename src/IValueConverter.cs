namespace Microsoft.Research.VisionTools.Toolkit
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Interface that defines a value converter between two types.
    /// </summary>
    public interface IValueConverter
    {
        /// <summary>
        /// Converts a value between two types or values.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">The value's expected type.</param>
        /// <param name="parameter">Any extra parameters provided to the converter.</param>
        /// <param name="culture">The relevant culture for value converstion.</param>
        /// <returns>The converted value.</returns>
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// Converts a value between two types or values.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">The value's expected type.</param>
        /// <param name="parameter">Any extra parameters provided to the converter.</param>
        /// <param name="culture">The relevant culture for value converstion.</param>
        /// <returns>The converted value.</returns>
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
