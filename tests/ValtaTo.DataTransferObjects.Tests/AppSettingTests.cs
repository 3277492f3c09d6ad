/*
 * Checks the conversion and comparison operators of DTO_AppSetting: casts to int, string and bool,
 * == and != against strings, bools and ints from either side, and what happens with unsupported
 * operand types.
 */
using ValtaTo.DataTransferObjects;
using ValtaTo.Utilities;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class AppSettingTests
    {
        [Fact]
        public void ConvertsAndComparesWithStringBoolAndInt()
        {
            var count = new DTO_AppSetting("Count", "", "12", "0", 1);
            var flag = new DTO_AppSetting("Flag", "", "Y", "N", 2);

            Assert.Equal(12, (int)count);
            Assert.Equal("12", (string)count);
            Assert.True((bool)flag);
            // The stored text is "Y", so this expects the string comparison to match regardless of
            // case.
            Assert.True(flag == "y");
            Assert.True(flag == true);
            Assert.True(count == 12);
            Assert.True(13 != count);
        }

        [Fact]
        public void OtherTypesThrowAndUnreadableValuesCompareUnequal()
        {
            var count = new DTO_AppSetting("Count", "", "12", "0", 1);
            var text = new DTO_AppSetting("Name", "", "abc", "", 3);

            Assert.Throws<FoundationsException>(() => count == 12.0);
            Assert.False(text == 5);
        }
    }
}
