/*
 * Carries the render settings for one column, with several values exposed as strings. Private
 * typed properties take bool or int inputs, some of them nullable. Each keeps a typed copy in a
 * backing field and writes the string form into the matching public property. Assigning a public
 * string property directly leaves the typed backing field unchanged, so the two can drift apart.
 */
using System;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_MDSColumnRenderMetadata
    {
        public string javascriptTarget { get; set; }

        public string javascriptTargetParams { get; set; }

        public string hideInDrillThru { get; set; }

        private bool _hideInDrillThru;
        private Nullable<bool> hideInDrillThruBool
        {
            get { return _hideInDrillThru; }
            // A null input stores false in the field but an empty string in hideInDrillThru. The
            // string form can therefore tell a missing value apart from an explicit false.
            set
            {
                _hideInDrillThru = value ?? false;
                hideInDrillThru = value.HasValue ? Helper.ConvertToString(value) : string.Empty;
            }
        }

        public string EncryptforMDSCId { get; set; }

        private Nullable<int> EncryptforMDSCIdNew
        {
            get { return _EncryptforMDSCId; }
            // Null becomes 0 in the backing field and an empty string in EncryptforMDSCId. Any
            // other value is stored as is and also written as its Helper.ConvertToString text.
            set
            {
                _EncryptforMDSCId = value.HasValue ? value.Value : 0;
                EncryptforMDSCId = value.HasValue ? Helper.ConvertToString(value) : string.Empty;
            }
        }
        public int MDSColumnId { get; set; }

        public int OCVId { get; set; }

        public string AllowedPrivileges { get; set; }

        public string EmptyColor { get; set; }

        public string MetadataId { get; set; }

        private Nullable<int> MetadataIdNew
        {
            get { return _MetadataId; }
            set
            {
                _MetadataId = value.HasValue ? value.Value : 0;
                MetadataId = value.HasValue ? Helper.ConvertToString(value) : string.Empty;
            }
        }

        public string DisplayTruncateColumn { get; set; }

        private bool DisplayTruncateColumnBool
        {
            get { return _DisplayTruncateColumn; }
            // The input is not nullable, so the string form is always produced from a real true or
            // false.
            set
            {
                _DisplayTruncateColumn = value;
                DisplayTruncateColumn = Helper.ConvertToString(value);
            }
        }

        public string datatype { get; set; }

        private int _EncryptforMDSCId;
        private int _MetadataId;
        private bool _DisplayTruncateColumn;

        public DTO_MDSColumnRenderMetadata()
        {
            javascriptTarget = string.Empty;
            javascriptTargetParams = string.Empty;
            AllowedPrivileges = string.Empty;
            EmptyColor = string.Empty;
            datatype = string.Empty;
        }
    }
}
