using GalveVia.Systems.NShift;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GalveVia.Common
{
    public static class FormUtils
    {
        /// <summary>
        /// An enum's values for a ComboBox's DataSource, shown by their Description.
        /// </summary>
        public static object DataSourceItems<T>()
        {
            return SList<T>.WithEnumValues()
                .Map(value => new DataSourceItem<T>(value))
                .ToList();
        }

        public static Option<T> SelectedDataSourceItem<T>(ComboBox comboBox)
        {
            return Option<DataSourceItem<T>>.WithValue(comboBox.SelectedItem as DataSourceItem<T>)
                .Map(dataSourceItem => dataSourceItem.Value);
        }

        /// <summary>
        /// Height, width and length in cm give the volume in dm³. The volume is left as it is
        /// until all three are numbers.
        /// </summary>
        public static void UpdateVolume(TextBox height, TextBox width, TextBox length, TextBox volume)
        {
            ParseUtils.ParseDecimal(height.Text)
                .FlatMap(h => ParseUtils.ParseDecimal(width.Text).Map(w => h * w))
                .FlatMap(hw => ParseUtils.ParseDecimal(length.Text).Map(l => hw * l / 1000))
                .IfNotEmpty(cubicDecimetres => volume.Text = Math.Round(cubicDecimetres, 3).ToString());
        }

        public static void FillKolliTypesComboBox(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Items.AddRange(NShiftUtils.KolliTypes().Cast<object>().ToArray());
        }

        private class DataSourceItem<T>
        {
            public T Value { get; private set; }

            public DataSourceItem(T value)
            {
                Value = value;
            }

            public override string ToString()
            {
                return GalveViaUtils.ToDescription(Value).Or(Value.ToString());
            }
        }
    }
}
