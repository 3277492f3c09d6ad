/*
 * Checks the static deferred bindings on DTO_DashBoard and DTO_UserDashBoard. The bindings are
 * static fields that keep their value between tests, so each test assigns the one it depends on
 * before use.
 */
using ValtaTo.DataTransferObjects;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class DashBoardTests
    {
        [Fact]
        public void ShareListComesFromItsBindingOrFromTheSetList()
        {
            var board = new DTO_DashBoard { DashBoardId = 4 };
            var own = new List<DTO_ShareUserInfo>();
            // With no binding, the list given to SetUserShare_List is expected back as the same
            // instance.
            DTO_DashBoard.deferredbindingGetDashboardShareList = null;
            board.SetUserShare_List(own);
            Assert.Same(own, board.GetUserShare_List());

            DTO_DashBoard.deferredbindingGetDashboardShareList = (id, shareType) =>
                new List<DTO_ShareUserInfo> { new DTO_ShareUserInfo { UserId = id, ShareType = shareType.ToString() } };

            // Once a binding is present it is used even though a list was set earlier; it receives
            // DashBoardId 4 and a share type that prints as PERSONAL.
            var shared = board.GetUserShare_List().Single();
            Assert.Equal("PERSONAL", shared.ShareType);
            Assert.Equal(4, shared.UserId);
        }

        [Fact]
        public void UserDashBoardLoadsItsDashBoardOnce()
        {
            int calls = 0;
            DTO_UserDashBoard.deferredbindingGetDashboard = (id, guid) =>
            {
                calls++;
                return new DTO_DashBoard { DashBoardId = id };
            };
            var userBoard = new DTO_UserDashBoard { DashBoardId = 6 };

            Assert.Equal(6, userBoard.db.DashBoardId);
            Assert.Same(userBoard.db, userBoard.db);
            // Two reads of db are expected to produce one binding call, with DashBoardId passed as
            // the id.
            Assert.Equal(1, calls);
        }
    }
}
