// Part of the stand-in for the FatturaPA library: how values are written in the FatturaPA 1.2 XML.
using System;
using System.Globalization;
using System.Xml;

namespace FatturaElettronica
{
    internal static class FatturaXml
    {
        /// <summary>Writes an element with text content; optional values left empty are not written.</summary>
        public static void Text(XmlWriter writer, string name, string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            writer.WriteElementString(name, value);
        }

        public static void Date(XmlWriter writer, string name, DateTime? value)
        {
            if (value.HasValue) writer.WriteElementString(name, value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        /// <summary>Amounts and rates with exactly two decimals (Amount2DecimalType, RateType).</summary>
        public static void Decimal2(XmlWriter writer, string name, decimal? value)
        {
            if (value.HasValue)
                writer.WriteElementString(name, Math.Round(value.Value, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture));
        }

        /// <summary>Prices and quantities with two to eight decimals (Amount8DecimalType, QuantitaType).</summary>
        public static void Decimal8(XmlWriter writer, string name, decimal? value)
        {
            if (value.HasValue)
                writer.WriteElementString(name, Math.Round(value.Value, 8, MidpointRounding.AwayFromZero).ToString("0.00######", CultureInfo.InvariantCulture));
        }
    }
}
