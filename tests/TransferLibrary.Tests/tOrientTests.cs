/*
 * Calls tOrient's non-public primDuzenle by reflection under a set current culture and checks its
 * decimal against an expectation parsed with the invariant culture.
 */
using System.Globalization;
using System.Reflection;
using Xunit;

namespace TransferLibrary.Tests
{
    public class tOrientTests
    {
        /// <summary>
        /// Expected: trailing minus, dollar sign, spaces and comma grouping read as US; unparsable
        /// or null gives zero; a Turkish culture changes nothing.
        /// </summary>
        [Theory]
        [InlineData(" $1,234.50- ", "en-US", "-1234.50")]
        [InlineData("abc", "en-US", "0")]
        [InlineData(null, "en-US", "0")]
        [InlineData("1,234.50", "tr-TR", "1234.50")]
        public void primDuzenleReadsUsAmounts(string deger, string currentCulture, string expected)
        {
            var saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(currentCulture);
            try
            {
                var primDuzenle = typeof(tOrient).GetMethod("primDuzenle", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.Equal(decimal.Parse(expected, CultureInfo.InvariantCulture), primDuzenle.Invoke(new tOrient(), new object[] { deger }));
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }
    }
}
