/*
 * Checks DTO_User proxy pairing; the attributes, roles and feature rights it gets through static
 * deferred bindings; and how DTO_FeatureSecurity picks its code. The bindings are static and keep
 * their value between tests, so each test sets the ones its asserts rely on.
 */
using ValtaTo.DataTransferObjects;
using ValtaTo.Utilities;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class UserTests
    {
        [Fact]
        public void ProxyModeRefusesAUserWhoIsAlreadyProxied()
        {
            var manager = new DTO_User { FirstName = "Ann", LastName = "Lee" };
            var clerk = new DTO_User { FirstName = "Bo", LastName = "Ray" };

            Assert.True(manager.SetProxyUser(clerk));
            // A user who is already someone's proxy cannot be taken by a second master.
            Assert.False(new DTO_User().SetProxyUser(clerk));
            Assert.True(manager.IsProxyMode());
            Assert.Same(clerk, manager.GetProxyUser());
            // The proxied user records the master's first and last name joined by a space;
            // clearing resets it to an empty string.
            Assert.Equal("Ann Lee", clerk.proxyMasterUserName);
            Assert.True(manager.ClearProxyUser());
            // The second clear finds no proxy left and returns false.
            Assert.False(manager.ClearProxyUser());
            Assert.False(manager.IsProxyMode());
            Assert.Equal("", clerk.proxyMasterUserName);
        }

        [Fact]
        public void UserAttributesLoadOnceOnePerMetaDataId()
        {
            int calls = 0;
            DTO_User.deferredbindinggogetualist = (userId, metadataId) =>
            {
                calls++;
                return new List<DTO_UserAttribute>
                {
                    new DTO_UserAttribute { MetaDataId = 5, FieldName = "first", userId = userId },
                    new DTO_UserAttribute { MetaDataId = 5, FieldName = "second" },
                    new DTO_UserAttribute
                    {
                        MetaDataId = 101010,
                        KeyValues = new List<int> { 1 },
                        displaytextandkeyset = new List<DTO_FilterValue> { new DTO_FilterValue { DisplayText = "UTC" } }
                    }
                };
            };
            var user = new DTO_User { Id = 9 };

            // Three loaded entries with two distinct MetaDataIds give two attributes; for id 5,
            // the first entry is the one kept, and its userId is the 9 that was passed to the
            // binding.
            Assert.Equal(2, user.GetUserAttributes().Count);
            Assert.Equal(9, user.GetUserAttributes(5).Single().userId);
            // TimeZone is expected to read the display text of the 101010 entry, and every call
            // shares the single load.
            Assert.Equal("UTC", user.TimeZone);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void RolesAndFeaturesComeFromTheirBindings()
        {
            var export = (Helper.HLOperation)3;
            DTO_User.deferredbindingGetAllUserRoles = user => new List<DTO_Role> { new DTO_Role { Name = "Admin" } };
            DTO_User.deferredbindingGetFeatureSecurity = user => new HashSet<Helper.HLOperation> { export };
            var admin = new DTO_User();

            Assert.Equal("Admin", admin.GetAllRoles().Single().Name);
            Assert.True(admin.IsFeatureAllowed(export));
            Assert.False(admin.IsFeatureAllowed((Helper.HLOperation)4));
            // Allowed features are listed as the numeric value of each operation, written as
            // strings.
            Assert.Equal(new List<string> { "3" }, admin.AvailableFeatureAccess());
        }

        [Fact]
        public void WithoutBindingsNothingIsAllowed()
        {
            DTO_User.deferredbindingGetFeatureSecurity = null;
            DTO_User.deferredbindinggogetualist = null;
            var user = new DTO_User();

            Assert.False(user.IsFeatureAllowed((Helper.HLOperation)3));
            Assert.Empty(user.AvailableFeatureAccess());
            // Without the attribute binding, a lookup gives null rather than an empty list.
            Assert.Null(user.GetUserAttributes(5));
        }

        [Fact]
        public void FeatureSecurityTakesTheCodeNumberOverTheCodeName()
        {
            // A codeenum value sets SecEnum directly; the name alone leaves it at the default
            // member, while SecCode keeps the name.
            Assert.Equal((Helper.HLOperation)7, new DTO_FeatureSecurity(true, "Export", codeenum: 7).SecEnum);
            Assert.Equal(default(Helper.HLOperation), new DTO_FeatureSecurity(true, "Export").SecEnum);
            Assert.Equal("Export", new DTO_FeatureSecurity(true, "Export").SecCode);
        }
    }
}
