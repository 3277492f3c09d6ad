/*
 * Links a user to one dashboard with its color, privacy lock, ordering, sharing and last-access
 * details. The full dashboard is loaded lazily through db. The first read with nothing cached
 * calls the static deferredbindingGetDashboard delegate with DashBoardId and an empty string, so
 * that delegate must be set before db is read.
 */
using System;
using ValtaTo.Utilities;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_UserDashBoard
    {
        public int DashBoardId { get; set; }
        public String rgborname_color { get;set;}
        public Helper.PrivacyLock PrivacyLock { get;set;}
        public string AppGUID { get;set;}

        #region virtual structures
        /// <summary>
        /// One delegate is shared by every instance. If it is null when a load is needed, the db
        /// getter throws NullReferenceException.
        /// </summary>
        public static Func<int, string, DTO_DashBoard> deferredbindingGetDashboard;
        public DTO_DashBoard db
        {
            get
            {
                // If the delegate returns null, nothing is cached, so the next read calls it
                // again.
                if (_db == null)
                    _db = deferredbindingGetDashboard(DashBoardId, String.Empty);
                return _db;
            }
            set
            {
                _db = value;
            }
        }
        DTO_DashBoard _db { get; set; }
        public int userId { get; set; }
        public DateTime? LastAccessedOn { get; set; }
        public int DisplayOrder { get; set; }
        public Helper.DashBoardShareType HowShared { get; set; }

        String dbstring_howshared
        {
            get
            {
                return HowShared.ToString();
            }
            set
            {
                // Parses a stored share-type name into HowShared. The getter returns the enum's
                // name.
                HowShared = Helper.EnumParse<Helper.DashBoardShareType>(value);
            }
        }
        public Int32 SharedBy { get; set; }
        public DateTime? SharedOn { get; set; }
        #endregion

        public DTO_UserDashBoard()
        {
            db = null;
            rgborname_color = "";
        }
        /// <summary>
        /// A non-null d is cached, so reading db makes no delegate call. Note that rgborname_color
        /// is left null here.
        /// </summary>
        public DTO_UserDashBoard(DTO_DashBoard d)
        {
            db = d;
        }

    }

}
