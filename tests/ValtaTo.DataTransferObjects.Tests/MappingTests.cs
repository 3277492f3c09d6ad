/*
 * Feeds raw column values into the column-facing setters of many DTOs through Columns.Fill and
 * checks the typed properties they fill. It covers enum parsing from text and from numbers, flag
 * parsing, and how nulls are replaced. Setter names such as SqlFiltertoEmpty or sharedbyint are
 * used as they stand, and each assert reads the property that setter fills.
 */
using System.Data;
using ValtaTo.DataTransferObjects;
using ValtaTo.Utilities;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class MappingTests
    {
        [Fact]
        public void SettersTurnColumnsIntoTypedValues()
        {
            Assert.Equal(Helper.HLDataType.Int, new DTO_Rubric { DataType = "Int" }._DataType);
            Assert.Equal(Helper.BusinessParameterScope.None, new DTO_BusinessParameter { _Scope = 0 }.Scope);
            Assert.Equal(DbType.AnsiString, new DTO_AdminToolParam { _DataType = "varchar" }.DataType);
            Assert.True(Columns.Fill(new DTO_Role(), "AutoApproveBool", true).AutoApprove);
            // A null filter column is expected to become an empty string, and a null shared-by
            // column to become -1.
            Assert.Equal("", Columns.Fill(new DTO_MetaDataBinDetail(), "SqlFiltertoEmpty", null).SqlFilter);
            Assert.Equal(-1, Columns.Fill(new DTO_ShareUserInfo(), "sharedbyint", null).SharedBy);
            Assert.Equal(Helper.SortOrder.GROUPSORT, Columns.Fill(new DTO_MetaDataBin(), "SortOrdertoEnum", "GROUPSORT").SortOrder);
        }

        [Fact]
        public void TextNamingNoMemberOrNullGivesTheDefaultMember()
        {
            // Null text, and text such as "Lookup" that names no member, both give the enum's
            // default member rather than an error.
            Assert.Equal(Helper.HLDataType.UNSET, new DTO_Rubric { DataType = null }._DataType);
            Assert.Equal(default(Helper.AppDimensionFieldType), new DTO_AppDimensionField { _FieldType = "Lookup" }.FieldType);
            Assert.Equal(Helper.PrivacyLock.Off, Columns.Fill(new DTO_DashBoard(), "PrivacyLocktoEnum", null).PrivacyLock);
        }

        [Fact]
        public void NumbersGiveTheirMember()
        {
            // The nullable int 1 maps by value to PUBLIC.
            Assert.Equal(Helper.PrivacyLock.PUBLIC, Columns.Fill(new DTO_DashBoard(), "PrivacyLocktoEnum", (int?)1).PrivacyLock);
        }

        [Fact]
        public void IgnoreCaseDecidesWhetherLowerCaseTextMatches()
        {
            // For the same lowercase "int", DTO_MetaData matches Int, so it parses without regard
            // to case, while DTO_MetaDataAggregate falls back to UNSET.
            Assert.Equal(Helper.HLDataType.Int, Columns.Fill(new DTO_MetaData(), "DataTypeString", "int").DataType);
            Assert.Equal(Helper.HLDataType.UNSET, Columns.Fill(new DTO_MetaDataAggregate(), "DataTypeString", "int").DataType);
        }

        [Fact]
        public void FlagsReadYesOneAndTrue()
        {
            // Flags accept "Y" or a byte 1 as true; "N", 0 and null give false.
            Assert.True(Columns.Fill(new DTO_MetaDataAggregate(), "DefaultChar", "Y").Default);
            Assert.False(Columns.Fill(new DTO_MetaDataAggregate(), "DefaultChar", "N").Default);
            Assert.True(Columns.Fill(new DDTO_DrillThruSet(), "systemdefault", (byte)1).IsSystemDefault);
            Assert.False(Columns.Fill(new DDTO_DrillThruSet(), "systemdefault", (byte)0).IsSystemDefault);
            Assert.False(Columns.Fill(new DTO_Role(), "IsRestrictedBool", null).IsRestricted);
        }

        [Fact]
        public void FalseFlagsReadBackFalse()
        {
            // Each setter is read back through the same property to check that a stored false
            // comes back as false.
            Assert.Equal(false, Columns.Read(Columns.Fill(new DTO_MDSColumnRenderMetadata(), "hideInDrillThruBool", (bool?)false), "hideInDrillThruBool"));
            Assert.Equal(false, Columns.Read(Columns.Fill(new DTO_MDSRenderMetadata(), "isSearchAllowedBool", (bool?)false), "isSearchAllowedBool"));
            Assert.Equal(false, Columns.Read(Columns.Fill(new DTO_MDSRenderMetadata(), "isSearchColumnAllowedBool", (bool?)false), "isSearchColumnAllowedBool"));
        }
    }
}
