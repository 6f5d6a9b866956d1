/*
 * Checks the fund data readers against fixed answers for codes 000001 and 110022: the details and
 * unit value, the day estimate, a twenty-entry history and four market indices. It also checks
 * that an unknown code, 999999, gives empty results rather than errors.
 */
using System;
using System.Linq;
using Xunit;

namespace FundsManagement.Tests
{
    /// <summary>Against the stand-in server of stubs/ (App.config's FundsHost points there).</summary>
    public class FundDataTests
    {
        [Fact]
        public void FundDetailsAndUnitValue()
        {
            Model.PositionFunds info = GetFundsInfoSever.InfoByfundscode("000001");
            Assert.Equal("000001", info.FCODE);
            Assert.Equal("华夏成长混合", info.NAME);
            Assert.Equal("华夏成长", info.SHORTNAME);
            Assert.Equal("1.2345", info.DWJZ);
            // The expected FSRQ is yesterday in yyyy-MM-dd form, so the data must be dated
            // relative to the day the tests run.
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), info.FSRQ);
            Assert.Equal("混合型", info.TTYPE);
            Assert.Equal("1.2345", GetFundsInfoSever.GetDWJZSJByfundscode("000001"));
        }

        [Fact]
        public void DayEstimate()
        {
            // The text from GetData is wrapped in braces before parsing, so it must hold the
            // fields without them. For the unknown code, the empty string becomes {}.
            var gz = Newtonsoft.Json.Linq.JObject.Parse("{" + GetFundsTSData.GetData("110022") + "}");
            Assert.Equal("110022", (string)gz["fundcode"]);
            Assert.Equal("3.4520", (string)gz["dwjz"]);
            Assert.Equal("-1.20", (string)gz["gszzl"]);
            Assert.Equal("3.4106", (string)gz["gsz"]);
        }

        [Fact]
        public void HistoryPageHasEveryRecordNewestFirst()
        {
            var list = GetLSJZ.GetilistLSJZ("000001");
            Assert.Equal(20, list.Count);
            // Dates run from yesterday back twenty days, newest first, as read through
            // LSJZ.gztime. The amounts go through the lowercase decimal readers, so 0.28m comes
            // from a JZZZL text of 0.28.
            Assert.Equal(Enumerable.Range(1, 20).Select(i => (DateTime?)DateTime.Today.AddDays(-i)), list.Select(p => p.gztime));
            Assert.Equal(1.2345m, list[0].dwjz);
            Assert.Equal(3.3845m, list[0].ljjz);
            Assert.Equal(0.28m, list[0].jzzsl);
            Assert.Equal(1.1890m, list[19].dwjz);
            Assert.Equal("开放申购", list[0].SGZT);
        }

        [Fact]
        public void MarketIndices()
        {
            var indices = GetFundsInfoSever.GetCZZS();
            Assert.Equal(4, indices.Count);
            Assert.Equal("上证指数", indices[0].name);
            Assert.Equal("3365.12", indices[0].value);
            Assert.Equal("-0.32", indices[1].change);
        }

        [Fact]
        public void UnknownCodeGivesEmptyFieldsAndHistory()
        {
            Model.PositionFunds info = GetFundsInfoSever.InfoByfundscode("999999");
            Assert.Equal("", info.NAME);
            Assert.Equal("", info.DWJZ);
            Assert.Equal("", GetFundsTSData.GetData("999999"));
            Assert.Empty(GetLSJZ.GetilistLSJZ("999999"));
        }
    }
}
