/*
 * Serializes the API value types with Newtonsoft.Json and compares exact strings, so property
 * order and null members matter as much as the values. Also covers the EAVData factory's type
 * check, CreateLinks on an empty list, and the copy made by DTO_UploadedFileDetails.
 */
using Amazon.SecurityToken.Model;
using Newtonsoft.Json;
using ValtaTo.DataTransferObjects;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class JsonTests
    {
        [Fact]
        public void ApiValuesSerializeAsTheirBareValue()
        {
            var list = new DTO_List<int> { Value = new List<int> { 1, 2 } };
            var blob = new DTO_DataMapperBlob { Value = new Dictionary<string, int> { { "rows", 3 } } };
            var chapter = new DTO_FoundationsGuideChapter(7, new Dictionary<string, DTO_FoundationsGuideEAVData>
            {
                { "title", DTO_FoundationsGuideEAVData.Create("Title") },
                { "label", DTO_FoundationsGuideEAVData.Create(new DTO_FoundationsGuideLabel { translation = "Hello" }) },
                { "row", new DTO_FoundationsGuideEAVData { Id = 1, EntityId = 2, EAVId = 3, Value = "v" } }
            });
            var token = new DTO_Token { credentials = new Credentials { AccessKeyId = "ASIAEXAMPLEKEY0001" } };

            // DTO_List and DTO_DataMapperBlob are expected to write only their Value, with no
            // wrapping object.
            Assert.Equal("[1,2]", JsonConvert.SerializeObject(list));
            Assert.Equal("{\"rows\":3}", JsonConvert.SerializeObject(blob));
            // Each line item is written as it was created: the string as a bare string, the label
            // as the label object, and the full row as an object with every property, nulls
            // included.
            Assert.Equal("{\"Id\":7,\"LineItems\":{\"title\":\"Title\",\"label\":{\"translation\":\"Hello\"},"
                + "\"row\":{\"Id\":1,\"EntityId\":2,\"EAVId\":3,\"Translation_key\":null,\"Value\":\"v\",\"o\":null}}}",
                JsonConvert.SerializeObject(chapter));
            Assert.Contains("\"AccessKeyId\":\"ASIAEXAMPLEKEY0001\"", JsonConvert.SerializeObject(token));
        }

        [Fact]
        public void CreateRefusesOtherTypesAndCreateLinksGivesAnEmptyMap()
        {
            // Create takes a string or a label, as above; an int is expected to throw.
            Assert.Throws<InvalidOperationException>(() => DTO_FoundationsGuideEAVData.Create(5));

            var list = new DTO_List<string>();
            DTO_Api.CreateLinks(list);
            Assert.Empty(list.Links);
        }

        [Fact]
        public void UploadedFileDetailsCarryTheFileOver()
        {
            var file = new DTO_UploadedFile
            {
                ProcessId = 1, FileNumber = 2, StartedOn = "s", EndedOn = "e", Status = "Done", UploadFileId = 3,
                UserId = 4, UploadedOn = "u", OriginalFileName = "a.csv", LoadFileName = "b.csv", UploadedByUser = "ann"
            };

            var details = new DTO_UploadedFileDetails(file);

            // Details are expected to write the file's properties in the same order, followed by a
            // null UserName, so removing that pair must give exactly the file's JSON.
            Assert.Equal(JsonConvert.SerializeObject(file), JsonConvert.SerializeObject(details).Replace(",\"UserName\":null", ""));
        }
    }
}
