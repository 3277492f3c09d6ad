/*
 * Checks the SQL that DTO_MetaDataBin builds in BinCaseFilter from its column, its group number
 * and its bin details, as well as filter lookup by display text and cloning. AgeBin gives a
 * two-detail bin whose second filter changes from test to test.
 */
using ValtaTo.DataTransferObjects;
using ValtaTo.Utilities;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class MetaDataBinTests
    {
        private static DTO_MetaDataBin AgeBin(string lastFilter)
        {
            return new DTO_MetaDataBin
            {
                SqlColumnName = "age",
                SqlGroupNumber = "grp",
                BinDetail = new List<DTO_MetaDataBinDetail>
                {
                    new DTO_MetaDataBinDetail { GroupNumber = 1, DisplayText = "Young", SqlFilter = "age < 40" },
                    new DTO_MetaDataBinDetail { GroupNumber = 2, DisplayText = "Old", SqlFilter = lastFilter }
                }
            };
        }

        [Fact]
        public void DefinedGroupingGivesTheCaseExpression()
        {
            // A "{else}" filter becomes the else branch, giving case when age < 40 then '1~Young'
            // else '2~Old' end; an empty filter is left out, so that case has no else.
            Assert.Equal("case  when age < 40 then '1~Young' else  '2~Old' end", AgeBin("{else}").BinCaseFilter);
            Assert.Equal("case  when age < 40 then '1~Young' end", AgeBin("").BinCaseFilter);
        }

        [Fact]
        public void DisplayTextIsQuotedInTheSql()
        {
            var grouping = AgeBin("{else}");
            grouping.BinDetail[0].DisplayText = "Under 40's";
            var split = AgeBin("age >= 40");
            split.BinType = (Helper.BinType)1;
            split.BinDetail[1].DisplayText = "Score [40+]";

            // A single quote in the display text is doubled inside the SQL literal, so Under 40's
            // becomes '1~Under 40''s'.
            Assert.Equal("case  when age < 40 then '1~Under 40''s' else  '2~Old' end", grouping.BinCaseFilter);
            // BinType 1 lists each filter as a named column, and the closing bracket in Score
            // [40+] is doubled, giving [Score [40+]]].
            Assert.Equal(" age < 40 as [Young] , age >= 40 as [Score [40+]]] ", split.BinCaseFilter);
        }

        [Fact]
        public void OtherBinTypesGiveTheColumnListAndNoDetailsGiveTheColumn()
        {
            var split = AgeBin("age >= 40");
            split.BinType = (Helper.BinType)1;
            var plain = AgeBin("");
            plain.BinDetail = null;

            Assert.Equal(" age < 40 as [Young] , age >= 40 as [Old] ", split.BinCaseFilter);
            // With no details, the result joins the group number column, '~' and the column name.
            Assert.Equal("grp + '~' + age", plain.BinCaseFilter);
        }

        [Fact]
        public void DetailsWithoutFiltersFallBackToTheColumn()
        {
            var bin = AgeBin("");
            bin.BinDetail.RemoveAt(0);
            bin.SqlGroupNumber = null;

            // Only the detail with an empty filter remains and there is no group number, so the
            // result is just the column name.
            Assert.Equal("age", bin.BinCaseFilter);
        }

        [Fact]
        public void GetSqlFilterForBinFindsTheDetailsFilter()
        {
            var bin = AgeBin("{else}");

            Assert.Equal("age < 40", bin.GetSqlFilterForBin("Young"));
            // An unknown display text gives an empty string, while a bin with no details gives
            // null.
            Assert.Equal("", bin.GetSqlFilterForBin("Nobody"));
            Assert.Null(new DTO_MetaDataBin().GetSqlFilterForBin("Young"));
        }

        [Fact]
        public void CloneCopiesTheDetails()
        {
            var bin = AgeBin("{else}");

            var copy = (DTO_MetaDataBin)bin.Clone();

            Assert.NotSame(bin.BinDetail, copy.BinDetail);
            Assert.NotSame(bin.BinDetail[0], copy.BinDetail[0]);
            Assert.Equal(bin.BinCaseFilter, copy.BinCaseFilter);
        }
    }
}
