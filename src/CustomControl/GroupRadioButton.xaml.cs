/*
 * Makes radio buttons placed side by side look like one segmented group. Two flags mark the outer
 * buttons of the group. A multi-value converter takes a corner radius and the button itself, keeps
 * only the outer corners of the first and last buttons, and squares off every other button.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace VeldeVo.CloudComponent.CustomControl
{
    using System;
    using System.Windows.Controls;
    using System.Windows.Data;

    public class GroupRadioButton : RadioButton
    {
        /// <summary>
        /// Marks the leftmost button of a group. Defaults to false, so a button with neither flag
        /// gets square corners from the converter.
        /// </summary>
        public static readonly DependencyProperty IsGroupFirstProperty =
            DependencyProperty.Register("IsGroupFirst", typeof(bool), typeof(GroupRadioButton),
                new PropertyMetadata(false));

        public static readonly DependencyProperty IsGroupLastProperty =
            DependencyProperty.Register("IsGroupLast", typeof(bool), typeof(GroupRadioButton),
                new PropertyMetadata(false));

        public bool IsGroupFirst
        {
            get => (bool)GetValue(IsGroupFirstProperty);
            set => SetValue(IsGroupFirstProperty, value);
        }

        public bool IsGroupLast
        {
            get => (bool)GetValue(IsGroupLastProperty);
            set => SetValue(IsGroupLastProperty, value);
        }
    }

    public class GroupRadioButtonCornerRadiusConverter : IMultiValueConverter
    {
        /// <summary>
        /// Expects value[0] to be the corner radius and value[1] the button. With radius (4,4,4,4),
        /// a first button gets (4,0,0,4), a last one gets (0,4,4,0) and any other gets 0.
        /// IsGroupFirst is checked first, so a button flagged both ways keeps only its left
        /// corners.
        /// </summary>
        public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            CornerRadius cornerRadius = (CornerRadius)value[0];
            GroupRadioButton radioButton = value[1] as GroupRadioButton;
            if (radioButton.IsGroupFirst)
                return new CornerRadius(cornerRadius.TopLeft, 0, 0, cornerRadius.BottomLeft);
            if (radioButton.IsGroupLast)
                return new CornerRadius(0, cornerRadius.TopRight, cornerRadius.BottomRight, 0);

            return new CornerRadius(0);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The conversion is one-way; binding back from a radius is not supported.
            throw new NotSupportedException();
        }
    }
}
