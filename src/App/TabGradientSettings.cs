/*
 * Holds four string settings, a start and end value for each of two tabs, all initialised from the
 * same StringTable entry. Each setter stores the value and then raises OnPropertyChanged with a
 * name read from StringTable. ResetGradients restores the initial value, and ApplyGradientPreset
 * fills one pair, chosen by the preset string.
 */
using System;
using System.Windows.Controls;

namespace App
{
    public class TabGradientSettings : ListingBase
    {
        private string saraminStart = StringTable.ReadString(1289);
        private string saraminEnd = StringTable.ReadString(1289);
        private string kMongStart = StringTable.ReadString(1289);
        private string kMongEnd = StringTable.ReadString(1289);

        public TabGradientSettings()
        {
        }

        public string saraminTabGradientStart { get { return saraminStart; } set { saraminStart = value; OnPropertyChanged(StringTable.ReadString(1117)); } }
        public string saraminTabGradientEnd { get { return saraminEnd; } set { saraminEnd = value; OnPropertyChanged(StringTable.ReadString(1164)); } }
        public string kMongTabGradientStart { get { return kMongStart; } set { kMongStart = value; OnPropertyChanged(StringTable.ReadString(1207)); } }
        public string kMongTabGradientEnd { get { return kMongEnd; } set { kMongEnd = value; OnPropertyChanged(StringTable.ReadString(1250)); } }

        /// <summary>
        /// The chained assignment runs through all four setters, so each raises its own change
        /// notification.
        /// </summary>
        public void ResetGradients() { saraminTabGradientStart = saraminTabGradientEnd = kMongTabGradientStart = kMongTabGradientEnd = StringTable.ReadString(1289); }
        public void ApplyGradientPreset(string preset)
        {
            // A match fills only the first pair and returns early. A preset matching neither
            // string changes nothing.
            if (string.Equals(preset, StringTable.ReadString(1312))) { saraminTabGradientStart = StringTable.ReadString(1338); saraminTabGradientEnd = StringTable.ReadString(1353); return; }
            if (!string.Equals(preset, StringTable.ReadString(1327))) return;
            kMongTabGradientStart = StringTable.ReadString(1338);
            kMongTabGradientEnd = StringTable.ReadString(1353);
        }
    }
}
