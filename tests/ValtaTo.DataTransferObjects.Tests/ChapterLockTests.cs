/*
 * Checks how DTO_ChapterLock decides whether a lock is held or expired, and what the
 * DTO_LockResponse factories put in their results.
 */
using ValtaTo.DataTransferObjects;
using Xunit;

namespace ValtaTo.DataTransferObjects.Tests
{
    public class ChapterLockTests
    {
        [Fact]
        public void LockResponsesCarryTheLock()
        {
            var held = new DTO_ChapterLock { ChapterId = 1, LockedBy = "ann", LastActivityAt = DateTime.UtcNow };

            Assert.True(held.IsLocked());
            Assert.False(held.IsExpired());
            Assert.True(DTO_LockResponse.CreateSuccess(held).Success);
            var conflict = DTO_LockResponse.CreateConflict(held);
            Assert.False(conflict.Success);
            Assert.Equal("CHAPTER_LOCKED", conflict.ErrorCode);
            // The conflict message names the holder, taken from LockedBy on the lock that is
            // passed in.
            Assert.Equal("Chapter is currently locked by ann", conflict.Message);
            Assert.Equal("ERROR", DTO_LockResponse.CreateError("failed").ErrorCode);
        }

        [Fact]
        public void StaleOrUnheldLocksAreNotLocked()
        {
            // Six minutes without activity is expected to count as expired, and an expired lock as
            // not locked even while LockedBy is set.
            var stale = new DTO_ChapterLock { LockedBy = "bo", LastActivityAt = DateTime.UtcNow.AddMinutes(-6) };
            // With LastActivityAt left at its default, the lock is expected to be expired.
            var neverActive = new DTO_ChapterLock { LockedBy = "bo" };
            var unheld = new DTO_ChapterLock { LastActivityAt = DateTime.UtcNow };

            Assert.True(stale.IsExpired());
            Assert.False(stale.IsLocked());
            Assert.True(neverActive.IsExpired());
            Assert.False(unheld.IsLocked());
        }
    }
}
