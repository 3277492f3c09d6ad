/*
 * Builds three sample data transfer objects and prints one line for each. It prints the age bin's
 * BinCaseFilter, casts the app setting to int and compares it with a string, and serializes the
 * chapter with Json.NET.
 */
using Newtonsoft.Json;
using ValtaTo.DataTransferObjects;

var ageBin = new DTO_MetaDataBin
{
    SqlColumnName = "age",
    BinDetail = new List<DTO_MetaDataBinDetail>
    {
        new DTO_MetaDataBinDetail { GroupNumber = 1, DisplayText = "Under 40", SqlFilter = "age < 40" },
        new DTO_MetaDataBinDetail { GroupNumber = 2, DisplayText = "40 and over", SqlFilter = "{else}" }
    }
};
Console.WriteLine("Bin SQL:     " + ageBin.BinCaseFilter);

var pageSize = new DTO_AppSetting("PageSize", "Rows per page", "50", "25", 1);
// The int cast and the comparison with "50" compile only through conversion or operator members
// that DTO_AppSetting defines.
Console.WriteLine("App setting: PageSize = " + (int)pageSize + ", equals \"50\": " + (pageSize == "50"));

var chapter = new DTO_FoundationsGuideChapter(1, new Dictionary<string, DTO_FoundationsGuideEAVData>
{
    { "Title", DTO_FoundationsGuideEAVData.Create("Getting started") },
    { "Label", DTO_FoundationsGuideEAVData.Create(new DTO_FoundationsGuideLabel { translation = "Start here" }) }
});
Console.WriteLine("Chapter:     " + JsonConvert.SerializeObject(chapter));
