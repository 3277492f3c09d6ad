/*
 * Response types that return metadata lists. The general, measure, dimension, filterable and user
 * attribute responses each hold a List of DTO_MetaData created empty in the constructor, so it is
 * non-null on a new instance; the aggregate, value, bin and implicit filter responses have no
 * constructor and leave their lists null until set.
 */
using System.Collections.Generic;


namespace ValtaTo.DataTransferObjects
{
    public class Response_GetMetaDataList : ServiceResponse
    {
        public List<DTO_MetaData> MetaDataList { get; set; }

        /// <summary>
        /// Starting empty lets a caller add items or serialize the response without a null check.
        /// </summary>
        public Response_GetMetaDataList()
        {
            this.MetaDataList = new List<DTO_MetaData>();
        }
    }

    /// <summary>
    /// Same shape as Response_GetMetaDataList; only the type name tells measure lists apart.
    /// </summary>
    public class Response_GetMetaDataMeasureList : ServiceResponse
    {
        public List<DTO_MetaData> MetaDataList { get; set; }

        public Response_GetMetaDataMeasureList()
        {
            this.MetaDataList = new List<DTO_MetaData>();
        }
    }

    public class Response_GetMetaDataDimensionList : ServiceResponse
    {
        public List<DTO_MetaData> MetaDataList { get; set; }

        public Response_GetMetaDataDimensionList()
        {
            this.MetaDataList = new List<DTO_MetaData>();
        }
    }

    public class Response_GetMetaDataFilterableList : ServiceResponse
    {
        public List<DTO_MetaData> MetaDataList { get; set; }

        public Response_GetMetaDataFilterableList()
        {
            this.MetaDataList = new List<DTO_MetaData>();
        }
    }

    public class Response_GetMetaDataUserAttributesList : ServiceResponse
    {
        public List<DTO_MetaData> MetaDataList { get; set; }

        public Response_GetMetaDataUserAttributesList()
        {
            this.MetaDataList = new List<DTO_MetaData>();
        }
    }

    public class Response_GetMetaDataAggregateList : ServiceResponse
    {
        public List<DTO_MetaDataAggregate> AggregateList { get; set; }
      
    }

    public class Response_GetMetaDataValueList : ServiceResponse
    {
        public List<DTO_MetaDataValue> ValueList { get; set; }

    }

    public class Response_GetMetaDataBinList : ServiceResponse
    {
        public List<DTO_MetaDataBin> MetaDataBinList { get; set; }
    }

    public class Response_GetMetaDataImplicitfilters : ServiceResponse
    {
        public List<DTO_ImplicitFilter> ImplicitFilterlist { get; set; }
    }
}
