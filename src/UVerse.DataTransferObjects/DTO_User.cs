/*
 * Models a signed-in user and the flat user row behind it. DTO_User holds profile data, permission
 * flags and session details, and loads three heavier sets lazily: attributes, all roles and
 * allowed features each start null, are fetched on first request through a static delegate that
 * other code assigns, and are then cached on the instance. A user can also act as a proxy for
 * another DTO_User, which is marked with this user's full name while the link holds. DTO_UserTable
 * mirrors the stored row with plain string and int values, and DTO_GetUsers_UserStatus wraps a
 * list of those rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ValtaTo.Utilities.Helper;
using Amazon;


using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_User
    {
        /// <summary>
        /// Set on a proxied user to the full name of the user acting as it, and emptied again by
        /// ClearProxyUser; a non-empty value makes SetProxyUser refuse that user.
        /// </summary>
        public string proxyMasterUserName { get; set; }
        public Boolean trueUser { get; set; }
        /// <summary>
        /// The user this one acts as, reachable only through the proxy methods below.
        /// </summary>
        private DTO_User proxyAs { get; set; }
        public int Id { get; set; }
        public string EmailAddress { get; set; }
        public string EmailGuid { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public UserStatus UserStatusId { get; set; }
        public int RoleId { get; set; }
        public DTO_Role PrimaryRole { get; set; }
        public UserType UserTypeNum { get; set; }
        public string NationalProviderID { get; set; }
        public string OrganizationName { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? ConfirmedOn { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string ApprovedComment { get; set; }
        public DateTime? RejectedOn { get; set; }
        public string RejectedComment { get; set; }
        public DateTime? DeletedOn { get; set; }
        public string DeletedComment { get; set; }
        public DateTime? LastPasswordUpdatedOn { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public DateTime? LastSignInOn { get; set; }
        public int ProviderId { get; set; }
        public DateTime? LastNotificationVisitOn { get; set; }
        public bool AllowDataExport { get; set; }
        public bool AllowPatientLookup { get; set; }
        public bool AllowDataFix { get; set; }
        public bool AllowUserNote { get; set; }
        public bool AllowActivePanel { get; set; }
        public bool? AllowUserProxy { get; set; }
        public string DomainSlashUserid { get; set;}

        protected List<DTO_UserAttribute> UserAttributes { get; set; }
        /// <summary>
        /// Cache for GetFeatureSecurity and IsFeatureAllowed, kept out of JSON output; null means
        /// not yet loaded.
        /// </summary>
        [JsonIgnoreAttribute]
        protected HashSet<HLOperation> AllowedFeaturesSecurity { get; set; }

        public int mostrecentsite_key { get; set; }
        public string mostrecentsite_name { get; set; }

        public DTO_UserPreference userprefs { get; set; }

        public string engineversion { get; set; }

        /// <summary>
        /// Rebuilt from FirstName and LastName on every read, and the setter discards what it is
        /// given; with FirstName "X" and an empty LastName the result is "X " with a trailing
        /// space.
        /// </summary>
        public string FullName
        {
            get
            {
                return FirstName + " " + LastName;
            }
            set
            {
            }
        }

        

        [JsonIgnoreAttribute]
        public string ExternalUserId { get; set; }
        [JsonIgnoreAttribute]
        public string ExternalUserEmail { get; set; }
        public bool ForceUserToChangePassword { get; set; }
        [JsonIgnoreAttribute]
        protected List<DTO_Role> AllRoles { get; set; }

        
        [JsonIgnore]
        public Dictionary<string, List<string>> personalizationInfo { get; set; }
        public DisplayMode DisplayMode { get; set; }
        public string samAccountName { get; set; }
        public string secId { get; set; }
        public string TimeZone { get; set; }
        public string Location { get; set; }
        public string sessionKey { get; set; }

        public Boolean ReleasePopupShown { get; set; }

        // Lockout Properties
        public int FailedLoginAttempts { get; set; }
        public DateTime? LockedTime { get; set; }


        /// <summary>
        /// Uses -1 for Id and ProviderId, empty strings for text, Pending status, InValid type and
        /// false for the five bool Allow flags. Caches and proxyAs start null, so the first getter
        /// call triggers a load. LastUpdatedOn takes the local clock, while TimeZone and
        /// AllowUserProxy stay null.
        /// </summary>
        public DTO_User()
        {
            Id = -1;
            EmailAddress = String.Empty;
            EmailGuid = String.Empty;
            FirstName = String.Empty;
            LastName = String.Empty;
            UserStatusId = UserStatus.Pending;
            UserTypeNum = UserType.InValid;
            NationalProviderID = String.Empty;
            OrganizationName = String.Empty;
            LastUpdatedOn = DateTime.Now;
            LastSignInOn = null;
            ProviderId = -1;
            LastNotificationVisitOn = null;
            AllowDataExport = false;
            AllowPatientLookup = false;
            AllowDataFix = false;
            AllowUserNote = false;
            AllowActivePanel = false;
            mostrecentsite_key = -1;
            mostrecentsite_name = null;
            UserAttributes = null;
            AllowedFeaturesSecurity = null;
            userprefs = null;
            proxyAs = null;
            engineversion = String.Empty;
            proxyMasterUserName = String.Empty;
            ExternalUserEmail = String.Empty;
            ExternalUserId = String.Empty;
            trueUser = true;
            AllRoles = null;
            personalizationInfo = null;
            DisplayMode = DisplayMode.PortraitMode;
            samAccountName = String.Empty;
            secId = String.Empty;
            Location = String.Empty;
            sessionKey = String.Empty;
            ReleasePopupShown = false;

            // Initialize lockout properties
            FailedLoginAttempts = 0;
            LockedTime = null;
        }

        /// <summary>
        /// Static loaders shared by every DTO_User; until other code assigns them, the lazy getters
        /// return null. The attribute loader receives the user's Id and 0.
        /// </summary>
        public static Func<int, int, List<DTO_UserAttribute>> deferredbindinggogetualist;
        public static Func<DTO_User, HashSet<HLOperation>> deferredbindingGetFeatureSecurity;
        public static Func<DTO_User, List<DTO_Role>> deferredbindingGetAllUserRoles;

        /// <summary>
        /// Accepts user only when its proxyMasterUserName is null or empty, then stamps it with
        /// this user's FullName and returns true; a marked user returns false and the current link
        /// is kept. A null argument throws, since its name is read first.
        /// </summary>
        public bool SetProxyUser(DTO_User user) {
            if (string.IsNullOrEmpty(user.proxyMasterUserName)) {
                proxyAs = user;
                proxyAs.proxyMasterUserName = this.FullName;
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Empties the mark on the proxied user so it can be proxied again, then drops the link;
        /// returns false when there is no link.
        /// </summary>
        public bool ClearProxyUser() {
            if (proxyAs != null) {
                proxyAs.proxyMasterUserName = String.Empty;
                proxyAs = null;
                return true;
            } else return false;
        }

        public bool IsProxyMode() {
            return proxyAs != null;
        }

        public DTO_User GetProxyUser() { 
            return proxyAs;
        }
        
        /// <summary>
        /// On the first call with a loader set, loads the list for Id, keeps only the first
        /// attribute per MetaDataId, and sets TimeZone from the attribute whose MetaDataId is
        /// 101010; loaded ids 5, 5, 7 are cached as one 5 and one 7. A loader that returns null
        /// leaves the cache null, so the next call tries again.
        /// </summary>
        public List<DTO_UserAttribute> GetUserAttributes(int metadataId = 0)
        {
            // uniquify the attributes by type
            if (UserAttributes == null) {
                // lazy loading 
                if (deferredbindinggogetualist != null) {
                    UserAttributes = deferredbindinggogetualist(this.Id, 0)?.GroupBy(x => x.MetaDataId).Select(g => g.First()).ToList();
                    // Set TimeZone
                    var tz = (UserAttributes != null && UserAttributes.Count > 0) ?
                                
                                UserAttributes.Where(x => x.MetaDataId == 101010).FirstOrDefault()
                                : null;
                    if (tz != null) {
                        // Takes the first DisplayText in displaytextandkeyset when KeyValues has
                        // entries, otherwise an empty string; without that attribute TimeZone
                        // keeps its old value.
                        TimeZone = (tz.KeyValues != null && tz.KeyValues.Count > 0) ? tz.displaytextandkeyset.FirstOrDefault().DisplayText : "";
                    }

                }
            }

            // metadataId 0 returns the cached list itself, so changes to it reach the cache; any
            // other id returns a new filtered list, empty when nothing matches; an unloaded cache
            // returns null.
            if (UserAttributes != null && metadataId != 0)
                return UserAttributes.Where(attr => attr.MetaDataId == metadataId).ToList();
            return UserAttributes;
        }

        /// <summary>
        /// Stores the list as given, skipping the dedup and TimeZone steps that loading applies;
        /// null makes the next GetUserAttributes load again.
        /// </summary>
        public void SetUserAttributes(List<DTO_UserAttribute> setlist) {
            UserAttributes = setlist;

        }

        /// <summary>
        /// Loads roles through the static delegate on first use and caches them; once cached, later
        /// loader results are not seen until SetAllRoles replaces the list.
        /// </summary>
        public List<DTO_Role> GetAllRoles()
        {
            if (AllRoles == null)
            {
                if (deferredbindingGetAllUserRoles != null) AllRoles = deferredbindingGetAllUserRoles(this);
            }

            return AllRoles;
        }
        public void SetAllRoles(List<DTO_Role> setlist)
        {
            AllRoles = setlist;

        }



        public HashSet<HLOperation> GetFeatureSecurity() {
            if (AllowedFeaturesSecurity == null) {
                if (deferredbindingGetFeatureSecurity != null) AllowedFeaturesSecurity = deferredbindingGetFeatureSecurity(this);
            }
            return AllowedFeaturesSecurity;

        }
        public void SetFeatureSecurity(HashSet<HLOperation> setlist)
        {
            AllowedFeaturesSecurity = setlist;
        }

        /// <summary>
        /// Loads features if needed and answers false when none could be loaded, so an unassigned
        /// loader denies every operation.
        /// </summary>
        public bool IsFeatureAllowed(HLOperation operation) { 
        if(AllowedFeaturesSecurity==null)    {
                GetFeatureSecurity();
            }
            return AllowedFeaturesSecurity != null && AllowedFeaturesSecurity.Contains(operation);


        }

        /// <summary>
        /// Returns each allowed operation's ToString name in the set's enumeration order, or an
        /// empty list when nothing could be loaded.
        /// </summary>
        public List<string> AvailableFeatureAccess() {
            List<string> features = new List<string>();
            if (AllowedFeaturesSecurity == null)
                GetFeatureSecurity();
            if (AllowedFeaturesSecurity != null)
            {
                foreach(var item in AllowedFeaturesSecurity)
                {
                    features.Add(item.ToString()); 
                }
            }
            return features;
        }

    }

    /// <summary>
    /// Flat row form of a user: status is a string and DisplayMode an int, where DTO_User uses
    /// enums, and ProviderId and most Allow flags are nullable.
    /// </summary>
    public class DTO_UserTable
    {
      
        public int Id { get; set; }
        public string EmailAddress { get; set; }
        public string EmailGuid { get; set; }
        public string FullName
        {
            get
            {
                return FirstName + " " + LastName;
            }
            set
            {
            }
        }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Passworrd { get; set; }
        public string UserStatus { get; set; }
        public int RoleId { get; set; }
        public int UserTypeId { get; set; }
        public string NationalProviderID { get; set; }
        public string OrganizationName { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? ConfirmedOn { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string ApprovedComment { get; set; }
        public DateTime? RejectedOn { get; set; }
        public string RejectedComment { get; set; }
        public DateTime? DeletedOn { get; set; }
        public string DeletedComment { get; set; }
        public DateTime? LastUpdatedOn { get; set; }
        public DateTime? LastSignInOn { get; set; }
        public int? ProviderId { get; set; }
        public DateTime? LastNotificationVisitOn { get; set; }
        public bool? AllowDataExport { get; set; }
        public DateTime LastPasswordUpdatedOn { get; set; }
        public bool? AllowPatientLookup { get; set; }
        public bool? AllowDataFix { get; set; }
        public bool? AllowUserNote { get; set; }
        public bool? AllowActivePanel { get; set; }
        public bool? AllowUserProxy { get; set; }
        public string? DomainSlashUserid { get; set; }
        [JsonIgnoreAttribute]
        public string? ExternalUserId { get; set; }
        [JsonIgnoreAttribute]
        public string? ExternalUserEmail { get; set; }
        public bool ForceUserToChangePassword { get; set; }
        public int DisplayMode { get; set; }
        public string? samAccountName { get; set; }
        public string? secId { get; set; }
        public string? Location { get; set; }
        public Boolean ReleasePopupShown { get; set; }

        // Lockout Properties
        public int FailedLoginAttempts { get; set; }
        public DateTime? LockedTime { get; set; }


    }

    /// <summary>
    /// Users has no initializer, so it stays null until assigned.
    /// </summary>
    public class DTO_GetUsers_UserStatus
    {
        public List<DTO_UserTable> Users { get; set; }
    }

}
