/*
 * Describes a metadata bin: a named grouping over a SQL column, whose detail rows each pair a SQL
 * filter with display text and a group number. The private string setters parse raw text into the
 * BinType, DataType, SqlDataType and SortOrder enums through Helper.EnumParse. BinCaseFilter turns
 * the details into SQL. It builds a CASE expression for defined groupings and a list of aliased
 * measure columns otherwise, and falls back to the bare column when neither yields text.
 * GetSqlFilterForBin looks up one detail's filter by its display text.
 */
using ValtaTo.Utilities;
using System.Collections.Generic;
namespace ValtaTo.DataTransferObjects
{
	public class DTO_MetaDataBin
	{
		public int Id { get; set; }
		public string? Name { get; set; }
		public string? Description { get; set; }
		public bool Default { get; set; }
		private string? _BinType;
		private string? _DataType;
		private string? _SqlDataType;
		private string? _SortOrder;
		public string? DefaultBin { get; set; }
		public Helper.BinType BinType { get; set; }
		/// <summary>
		/// Setting the raw text also overwrites BinType with the parsed value. The other three
		/// string-to-enum properties below work the same way.
		/// </summary>
		private string? BinTypetoEnum
		{
			get { return _BinType; }
			set
			{
				_BinType = value;
				BinType = Helper.EnumParse<Helper.BinType>(_BinType, false);
			}
		}
		public Helper.HLDataType DataType { get; set; }
		private string? DataTypetoEnum
		{
			get { return _DataType; }
			set
			{
				_DataType = value;
				DataType = Helper.EnumParse<Helper.HLDataType>(_DataType, false);
			}
		}
		public Helper.SqlDataType SqlDataType { get; set; }
		private string? SqlDataTypetoEnum
		{
			get { return _SqlDataType; }
			set
			{
				_SqlDataType = value;
				SqlDataType = Helper.EnumParse<Helper.SqlDataType>(_SqlDataType, false);
			}
		}
		public string? SqlColumnName { get; set; }
		public string? SqlColumnText { get; set; }
		public string? SqlGroupNumber { get; set; }
		public int ChildBinId { get; set; }
		public int ParentBinId { get; set; }
		public string? FieldNameSuffix { get; set; }
		public Helper.SortOrder SortOrder { get; set; }
		private string? SortOrdertoEnum
		{
			get { return _SortOrder; }
			set
			{
				_SortOrder = value;
				SortOrder = Helper.EnumParse<Helper.SortOrder>(_SortOrder, false);
			}
		}
		public string? CanDrillThru { get; set; }
		public List<DTO_MetaDataBinDetail>? BinDetail { get; set; }
		public DTO_MetaDataBin()
		{
			Id = 0;
			Default = false;
			BinType = Helper.BinType.DefinedGrouping;
			DataType = Helper.HLDataType.None;
			SqlDataType = Helper.SqlDataType.None;
			SortOrder = Helper.SortOrder.SortByName;
			CanDrillThru = "Y"; /* default */
			Description = string.Empty;
		}

		/// <summary>
		/// Copies the scalar members first, then gives the copy a new list of cloned details, so
		/// editing one bin's details leaves the other bin's untouched. A null detail list is copied
		/// as null.
		/// </summary>
		public object? Clone()
		{
			DTO_MetaDataBin? mbin = MemberwiseClone() as DTO_MetaDataBin;
			if (this.BinDetail != null)
			{
				mbin?.BinDetail = new List<DTO_MetaDataBinDetail>();
				foreach (DTO_MetaDataBinDetail mbDetail in this.BinDetail)
				{
					mbin.BinDetail.Add(mbDetail.Clone() as DTO_MetaDataBinDetail);
				}
			}
			return mbin;
		}

		// gets the 'bin' case statement / or a measure split
		public string BinCaseFilter
		{
			get
			{
				string result = (BinType == Helper.BinType.DefinedGrouping) ? BinCaseSql : BinDetailMeasureSplit;

				// Example: SqlGroupNumber "Grp" and SqlColumnName "Age" give "Grp + '~' + Age".
				// With no group number the result is just "Age".
				if (String.IsNullOrEmpty(result)) // just return the column as presented
				{
					result = "";
					if (!string.IsNullOrEmpty(SqlGroupNumber))
						result = SqlGroupNumber + " + '~' + ";
					result += SqlColumnName;
				}
				return result;
			}
		}
		public string BinFieldName
		{
			get { return Name; }
		}
		public string BinColumnName
		{
			get { return SqlColumnName; }
		}

		private string BinDetailMeasureSplit
		{
			get
			{
				string filter = "", colList = "";
				if (BinDetail == null)
					return "";

				// Details with an empty filter are skipped. Each other detail adds " filter as
				// [text] ", with any "]" in the text doubled so it stays inside the bracketed
				// alias.
				foreach (DTO_MetaDataBinDetail b in BinDetail)
				{
					filter = b.SqlFilter;
					if (filter != "")
						colList += Helper.SuffixComma(colList) + string.Format(" {0} as [{1}] ", filter, b.DisplayText?.Replace("]", "]]"));
				}

				return colList;
			}
		}

		// the SQL CASE statement that is created by the 'Bin' function
		private string BinCaseSql
		{
			get
			{
				string filter, result;

				if (BinDetail == null)
					return "";
				result = "";
				filter = "";
				// Branches follow the order of BinDetail, and single quotes in display text are
				// doubled inside the SQL literal. Example: filters "x<10" (group 1, "Low") and
				// "{else}" (group 2, "High") give "case  when x<10 then '1~Low' else  '2~High'
				// end".
				foreach (DTO_MetaDataBinDetail b in BinDetail)
				{
					filter = Helper.ConvertToString(b.SqlFilter);
					if (filter != "")
					{
						if (filter.Contains("{else}")) // dummy filter at the end
							result += string.Format(" else {0} '{1}~{2}'", "", b.GroupNumber, b.DisplayText?.Replace("'", "''"));
						else
							result += string.Format(" when {0} then '{1}~{2}'", filter, b.GroupNumber, b.DisplayText?.Replace("'", "''"));
					}
				}
				// With no usable filters the result stays empty, which makes BinCaseFilter fall
				// back to the raw column.
				if (!string.IsNullOrEmpty(result)) {
					result = "case " + result + " end";
				}
				return result;
			}
		}

		/// <summary>
		/// Returns null when there are no details, and an empty string when no detail's display
		/// text matches exactly. Otherwise it returns the SqlFilter of the first match.
		/// </summary>
		public string? GetSqlFilterForBin(string displayText)
		{
			if (BinDetail == null)
			{
				return null;
			}
			DTO_MetaDataBinDetail? mbDetail = BinDetail.Find(detail => detail.DisplayText == displayText);
			string result = "";
			if (mbDetail !=null)
			{ 
				result = mbDetail.SqlFilter;
			}
			return result;
		}
    }
}
