/*
 * Describes a role with its feature security codes and attribute list, plus the small attribute
 * shapes used alongside it. Two private nullable-bool setters turn raw values through
 * Helper.ConvertToBool into the public AutoApprove and IsRestricted properties, keeping a backing
 * copy of each.
 */
using System;
using System.Collections.Generic;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_Role
    {
        private bool _AutoApprove;
        
        public Int32 Id { get; set; }
        
        public String Name { get; set; }

        public Boolean AutoApprove { get; set; }

        private Nullable<bool> AutoApproveBool
        {
            get { return _AutoApprove; }
            // The backing field and the public property get the same converted value. Setting
            // AutoApprove directly leaves _AutoApprove, and so this getter, unchanged.
            set
            {
                _AutoApprove = Helper.ConvertToBool(value);
                AutoApprove = _AutoApprove;
            }
        }

        public int Sequence { get; set; }
        public Boolean IsRestricted { get; set; }
        public String HelpText { get; set; }

        public List<DTO_FeatureSecurity> RoleSecurityCodes { get; set; }

        public List<DTO_RoleAttribute> RoleAttributes { get; set; }

        private bool _IsRestricted;

        private Nullable<bool> IsRestrictedBool
        {
            get { return _IsRestricted; }
            // Follows the same pattern as AutoApproveBool, this time for IsRestricted.
            set
            {
                _IsRestricted = Helper.ConvertToBool(value);
                IsRestricted = _IsRestricted;
            }
        }

        /// <summary>
        /// Gives strings and lists non-null starting values so a role can be filled piece by piece.
        /// Sequence and IsRestricted keep their defaults of zero and false.
        /// </summary>
        public DTO_Role()
        {
            Id = 0;
            Name = string.Empty;
            AutoApprove = false;
            HelpText = string.Empty;
            RoleSecurityCodes = new List<DTO_FeatureSecurity>();
            RoleAttributes = new List<DTO_RoleAttribute>();
        }
    }


    public class DTO_RoleAttribute
    {
        public int MetaDataId { get; set; }
        public String FieldName { get; set; }

        public DTO_RoleAttribute()
        {
            MetaDataId = 0;
            FieldName = string.Empty;
        }

    }

    public class DTO_GetRoleAttribute
    {
        public int MetadataId { get; set; }

        /// <summary>
        /// Nullable, so an attribute row can leave the implicit-filter setting unset.
        /// </summary>
        public Nullable<Boolean> ImplicitFilter { get; set; }
    }

    public class DTO_RoleAttributes
    {
        public List<DTO_GetRoleAttribute> AttrDetails { get; set; }
    }
}
