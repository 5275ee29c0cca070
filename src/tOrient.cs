/*
 * Converts a text amount to a decimal under fixed en-US rules, so the result does not depend on
 * the machine's culture.
 */
using System.ServiceModel;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace TransferLibrary
{
    public partial class tOrient
    {
       
        private decimal primDuzenle(string deger)
        {
            decimal x;
            // Allows a currency symbol, thousands separators and a sign at either end; for example
            // "$1,234.50" gives 1234.50.
            System.Globalization.NumberStyles style = System.Globalization.NumberStyles.AllowLeadingWhite |
                System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign |
                System.Globalization.NumberStyles.AllowTrailingSign | System.Globalization.NumberStyles.AllowDecimalPoint |
                System.Globalization.NumberStyles.AllowThousands |
                System.Globalization.NumberStyles.AllowCurrencySymbol;
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            // A failed parse, including null or empty input, leaves x at zero, so callers get 0
            // rather than an exception.
            decimal.TryParse(deger, style, culture, out x);
            return x;
        }

    }
}
