/*
 * Checks that eight PoliceBaslik column properties, set by reflection from a name-to-column map,
 * read back the same numbers, and that NetPrim, never set, stays zero.
 */
using System.Collections.Generic;
using Xunit;

namespace TransferLibrary.Tests
{
    public class PoliceBaslikTests
    {
        [Fact]
        public void ColumnsSetByNameReadBackByName()
        {
            // Distinct values 1 to 8 make any two properties that share storage fail the
            // read-back.
            var columns = new Dictionary<string, int>
            {
                ["PoliceNo"] = 1, ["tescilKod"] = 2, ["tescilNo"] = 3, ["isTC"] = 4,
                ["isAktif"] = 5, ["SigortaEttirenisTC"] = 6, ["BrutPrim"] = 7, ["BrutPrimTL"] = 8
            };
            var baslik = new PoliceBaslik();
            foreach (var column in columns)
                typeof(PoliceBaslik).GetProperty(column.Key).SetValue(baslik, column.Value);

            foreach (var column in columns)
                Assert.Equal(column.Value, typeof(PoliceBaslik).GetProperty(column.Key).GetValue(baslik));
            Assert.Equal(0, baslik.NetPrim);
        }
    }
}
