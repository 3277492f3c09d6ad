/*
 * Holds how one field appears in the palette: its category, names, display order, function,
 * cardinality and a set of yes/no options. Each option has a private string setter that stores the
 * raw text and sets the matching bool, which is true only for an exact "Y". DataTypeString parses
 * its text into the HLDataType enum, and ScaleIdSmallInt widens a short into ScaleId.
 */
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
	public class DTO_MetaDataPaletteConfiguration
	{
		public int FieldKey { get; set; }
		public string CategoryName { get; set; }
		public string FieldName { get; set; }
		public string FieldDesc { get; set; }
		string _dataType = string.Empty;
		public Helper.HLDataType DataType { get; set; }
		/// <summary>
		/// Setting the raw text parses it with Helper.EnumParse and overwrites DataType.
		/// </summary>
		string DataTypeString
		{
			get { return _dataType; }
			set
			{
				_dataType = value;
				DataType = Helper.EnumParse<Helper.HLDataType>(_dataType, false);
			}
		}
		public string FunctionNameText { get; set; }
		string _displayInPalette = string.Empty;
		public bool DisplayInPalette { get; set; }
		/// <summary>
		/// "Y" makes DisplayInPalette true, while "y", "N", empty or null make it false. Each flag
		/// setter below follows the same rule for its own bool.
		/// </summary>
		string DisplayInPaletteString
		{
			get { return _displayInPalette; }
			set { _displayInPalette = value;
				DisplayInPalette = _displayInPalette == "Y" ? true : false; }
		}

		/// <summary>
		/// Available and isClosureSetParent have no string setter and are assigned directly.
		/// </summary>
		public bool Available { get; set; }

		public bool isClosureSetParent { get; set; }

		string _filterable = string.Empty;
		public bool Filterable { get; set; }
		string FilterableString
		{
			get { return _filterable; }
			set { _filterable = value;
				Filterable = _filterable == "Y" ? true : false; }
		}

		string _measurable = string.Empty;
		public bool Measurable { get; set; }
		string MeasurableString
		{
			get { return _measurable; }
			set { _measurable = value; 
				Measurable = _measurable == "Y" ? true : false; }
		}

		public int? CategoryDisplayOrder { get; set; }
		public int? FieldDisplayOrder { get; set; }


		string _showInUserSettings = string.Empty;
		public bool ShowInUserSettings { get; set; }
		string ShowInUserSettingsString
		{
			get { return _showInUserSettings; }
			set { _showInUserSettings = value; 
				ShowInUserSettings = _showInUserSettings == "Y" ? true : false; }
		}

		string _showUserSettingsFilter = string.Empty;
		public bool ShowUserSettingsFilter { get; set; }
		string ShowUserSettingsFilterString { 
			get { return _showUserSettingsFilter; }
			set { _showUserSettingsFilter = value;
				ShowUserSettingsFilter = _showUserSettingsFilter == "Y" ? true : false; }
		}
		string _addNewVUDefault = string.Empty;
		public bool AddNewVUDefault { get; set; }
		string AddNewVUDefaultString
		{
			get { return _addNewVUDefault; }
			set
			{
				_addNewVUDefault = value;
				AddNewVUDefault = _addNewVUDefault == "Y" ? true : false;
			}
		}

		public string FunctionName { get; set; }
		public int Cardinality { get; set; }
		public int DisplayRows { get; set; }

		public bool IsPii { get; set; }

		public int ScaleId { get; set; }
		private short _scaleId = (short)0;
		/// <summary>
		/// Every short fits in an int, so the copy into ScaleId cannot overflow. For example, -5
		/// stays -5.
		/// </summary>
		private short ScaleIdSmallInt { get
			{
				return _scaleId;
			} 
			set {  _scaleId = value;
				ScaleId = _scaleId; } }

		public int RankOrganizer { get; set; }

		public int? Fk_CategoryId { get; set; }
	}
}
