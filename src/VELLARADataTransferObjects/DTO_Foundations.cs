/*
 * Models a content guide tree: a guide holds sections, a section holds chapters, and a chapter
 * carries localized content or EAV line items keyed by string. DTO_Localized pairs a language with
 * a translation and is reused for labels and values. DTO_EAVObject and its two subclasses carry
 * EAV entries with either a localized or a plain string value. DTO_ChapterLock and
 * DTO_LockResponse describe the edit lock on a chapter. The lock's expiry is judged from its last
 * activity time, and static factories build the success, conflict and error responses.
 */
using System;
using System.Collections.Generic;
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_Localized
    {
        public int Id { get; set; }
        public string language { get; set; }
        public string translation { get; set; }
    }

    public class DTO_FoundationsContentGuide
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Label_Localized { get; set; }
        public int Label { get; set; }

        public DateTime Created_on { get; set; }
        public DateTime Modified_on { get; set; }

        /// <summary>
        /// Nullable, and null means no publish time is set.
        /// </summary>
        public DateTime? Published_on { get; set; }

        public List<DTO_Localized> EAVPropertyList { get; set; }
        public List<DTO_FoundationsContentGuideSection> Sections { get; set; }

        /// <summary>
        /// Nullable like Published_on, and null when no published object id is set.
        /// </summary>
        public int? PublishedALObjectID { get; set; }

        /// <summary>
        /// Only the two lists are created here. Strings stay null and the DateTimes stay
        /// DateTime.MinValue.
        /// </summary>
        public DTO_FoundationsContentGuide()
        {
            EAVPropertyList = new List<DTO_Localized>();
            Sections = new List<DTO_FoundationsContentGuideSection>();
        }
    }

    public class DTO_FoundationsContentGuideSection
    {
        public int Id { get; set; } //example 0001
        public string Name { get; set; } //example 0001
        public string Label_Localized { get; set; }
        public int Label { get; set; }
        public string ProfilePic { get; set; }
        public DateTime Created_on { get; set; }
        public DateTime Modified_on { get; set; }
        public List<DTO_FoundationsContentGuideChapter> Chapters { get; set; }
        public String Color { get; set; } //example #000000
        public int DisplayOrder { get; set; }


        public DTO_FoundationsContentGuideSection()
        {
            Chapters = new List<DTO_FoundationsContentGuideChapter>();
        }
    }

    public class DTO_FoundationsContentGuideChapter
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DTO_Localized Label { get; set; }
        public DateTime Created_on { get; set; }
        public DateTime Modified_on { get; set; }

        public List<DTO_Localized> ChapterContent { get; set; }

        /// <summary>
        /// This constructor creates ChapterContent but leaves LineItems null.
        /// </summary>
        public DTO_FoundationsContentGuideChapter()
        {
            ChapterContent = new List<DTO_Localized>();
        }

        /// <summary>
        /// This constructor sets Id and LineItems but leaves ChapterContent null. Code reading a
        /// chapter must therefore handle either collection being absent, depending on which
        /// constructor built it.
        /// </summary>
        public DTO_FoundationsContentGuideChapter(int id, Dictionary<string, DTO_FoundationsGuideEAVData> lineItems)
        {
            this.Id = id;
            this.LineItems = lineItems;
        }

        public Dictionary<string, DTO_FoundationsGuideEAVData> LineItems { get; set; }
    }

    public class DTO_EAVObject
    {
        public int Id { get; set; }
        public DTO_Localized Label { get; set; }
        public String Type { get; set; } //extra, or part of eavdata category
        public int? SortOrder { get; set; }
        public string Json_key { get; set; }
    }

    /// <summary>
    /// Same as DTO_EAVObject, with a localized Value.
    /// </summary>
    public class DTO_EAVTranslatedObject : DTO_EAVObject
    {
        public DTO_Localized Value { get; set; }
    }

    public class DTO_EAVSimpleObject : DTO_EAVObject
    {
        public string Value { get; set; }
    }

    public class DTO_FoundationsContentGuideDigitalAsset
    {
        public int Id { get; set; }
        public string FilePath { get; set; }
        public DigitalAssetType FileType { get; set; }
        public DateTime Created_On { get; set; }
        public int ALObjectID { get; set; }

        public DTO_FoundationsContentGuideDigitalAsset()
        {
            // This stamps local time, while DTO_ChapterLock measures against DateTime.UtcNow.
            Created_On = DateTime.Now;
        }
    }

    public class DTO_EAVMasterIds
    {
        public int TitleId { get; set; }
        public int ImgUrlId { get; set; }
        public int NoteId { get; set; }
    }

    public class DTO_ChapterLock
    {
        public int ChapterId { get; set; }
        public string LockedBy { get; set; }
        public DateTime? LockedAt { get; set; }
        public DateTime? LastActivityAt { get; set; }

        /// <summary>
        /// A lock with no LastActivityAt counts as expired. Otherwise it expires only when strictly
        /// more than expirationMinutes have passed. Activity at 10:00 UTC checked at 10:06 gives 6
        /// &gt; 5, so the lock is expired; checked at exactly 10:05 it is not. LastActivityAt must
        /// hold UTC, because it is subtracted from DateTime.UtcNow.
        /// </summary>
        public bool IsExpired(int expirationMinutes = 5)
        {
            if (!this.LastActivityAt.HasValue)
                return true;
            var elapsed = (DateTime.UtcNow - this.LastActivityAt.Value).TotalMinutes;
            return elapsed > expirationMinutes;
        }

        /// <summary>
        /// A chapter counts as locked when LockedBy is non-empty and the lock is unexpired.
        /// LockedAt plays no part.
        /// </summary>
        public bool IsLocked(int expirationMinutes = 5)
        {
            return !string.IsNullOrEmpty(this.LockedBy) && !IsExpired(expirationMinutes);
        }
    }

    public class DTO_LockResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public DTO_ChapterLock Lock { get; set; }
        public string ErrorCode { get; set; }

        /// <summary>
        /// ErrorCode is left null on success.
        /// </summary>
        public static DTO_LockResponse CreateSuccess(DTO_ChapterLock lockInfo)
        {
            return new DTO_LockResponse
            {
                Success = true,
                Message = "Lock acquired successfully",
                Lock = lockInfo
            };
        }

        /// <summary>
        /// This reads existingLock.LockedBy, so existingLock must not be null. A null LockedBy
        /// concatenates as empty text.
        /// </summary>
        public static DTO_LockResponse CreateConflict(DTO_ChapterLock existingLock)
        {
            return new DTO_LockResponse
            {
                Success = false,
                Message = "Chapter is currently locked by " + existingLock.LockedBy,
                Lock = existingLock,
                ErrorCode = "CHAPTER_LOCKED"
            };
        }

        /// <summary>
        /// Lock stays null, and ErrorCode is "ERROR" unless the caller passes another code.
        /// </summary>
        public static DTO_LockResponse CreateError(string message, string errorCode = "ERROR")
        {
            return new DTO_LockResponse
            {
                Success = false,
                Message = message,
                ErrorCode = errorCode
            };
        }
    }
}
