/*
 * Checks that JSON written by the program's own writers reads back intact while the current
 * culture uses a decimal comma.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using com.ky.drarorix.bo;
using Newtonsoft.Json;
using Xunit;

namespace dorrevan.Tests
{
    /// <summary>
    /// The filing file's JSON, read back as Form1 reads it.
    /// </summary>
    public class JsonTests
    {
        [Fact]
        public void StringsNumbersAndFlagsReadBackUnderADecimalCommaCulture()
        {
            // Keeps the test's culture, so the finally block can restore it for later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE, 1.5 formats as "1,5", so any culture-bound number text would break the
            // JSON.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The quote, backslash and newline must be escaped; Json.NET serves as the
                // independent reader.
                string json = MyJson.toJSONString(new List<object> { "甲\"乙\\丙\n丁", 1.5, true }, true);
                Assert.Equal(new object[] { "甲\"乙\\丙\n丁", 1.5, true }, JsonConvert.DeserializeObject<List<object>>(json).ToArray());

                string data = FileOperation.appendData(new List<TVehicleInfoTemp> { DatabaseTests.Car("粤A12345") }, new List<TVehicleTaxpayer>());
                // The car's displacement of 1.6 must survive appendData followed by toList.
                Assert.Equal(1.6, Assert.Single(FileOperation.toList(data)).Displacement);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
