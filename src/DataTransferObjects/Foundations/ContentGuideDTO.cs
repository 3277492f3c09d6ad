/*
 * Defines plain data shapes for a content guide. A guide holds sections, a section holds chapters,
 * and a chapter carries its attribute values in two lists plus the section ints it belongs to.
 * Every constructor creates its collections empty, so callers can add items without null checks,
 * while labels and strings start as null. A separate asset record ties a file path and type to an
 * object int and stamps when it was made.
 */
using System;
using System.Collections.Generic;
using static ValtaTo.Utilities.Helper;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_ContentGuide
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DTO_Localized Label { get; set; }
        public DateTime Created_on { get; set; }
        public DateTime Modified_on { get; set; }
        /// <summary>
        /// Nullable, unlike the other two timestamps, so a guide can carry no publish time at all.
        /// </summary>
        public DateTime? Published_on { get; set; }
        public List<DTO_Localized> EAVPropertyList { get; set; }
        public List<DTO_ContentGuideSection> Sections { get; set; }
        public int? PublishedALObjectID { get; set; }

        public DTO_ContentGuide()
        {
            EAVPropertyList = new List<DTO_Localized>();
            Sections = new List<DTO_ContentGuideSection>();
        }
    }

    public class DTO_ContentGuideSection
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DTO_Localized Label { get; set; }
        public string ProfilePic { get; set; }
        public DateTime Created_on { get; set; }
        public DateTime Modified_on { get; set; }
        public List<DTO_ContentGuideChapter> Chapters { get; set; }
        public string Color { get; set; }

        public DTO_ContentGuideSection()
        {
            Chapters = new List<DTO_ContentGuideChapter>();
        }
    }

    public class DTO_ContentGuideChapter
    {
        /// <summary>
        /// Only the chapter id is nullable, so a chapter can be built with no id, whereas guide and
        /// section ids default to 0.
        /// </summary>
        public int? Id { get; set; }
        public string Name { get; set; }
        public DTO_Localized Label { get; set; }
        public string ProfilePic { get; set; }
        public DateTime Created_on { get; set; }
        public DateTime Modified_on { get; set; }

        public List<DTO_EAVSimpleObject> SimpleEAVs { get; set; }
        public List<DTO_EAVTranslatedObject> TranslatedEAVs { get; set; }

        /// <summary>
        /// Holds section ints for this chapter. The display list below pairs an int with a string
        /// per entry and is filled on its own, so nothing here keeps the two lists in step.
        /// </summary>
        public List<int> contentGuideSections { get; set; }
        public List<Tuple<int, string>> contentGuideSectionsDisplayList { get; set; }

        public DTO_ContentGuideChapter()
        {
            SimpleEAVs = new List<DTO_EAVSimpleObject>();
            TranslatedEAVs = new List<DTO_EAVTranslatedObject>();
            contentGuideSections = new List<int>();
            contentGuideSectionsDisplayList = new List<Tuple<int, string>>();
        }
    }

    public class DTO_ContentGuideDigitalAsset
    {
        public int Id { get; set; }
        public string FilePath { get; set; }
        public DigitalAssetType FileType { get; set; }
        public DateTime Created_On { get; set; }
        public int ALObjectID { get; set; }

        public DTO_ContentGuideDigitalAsset()
        {
            // DateTime.Now gives local time, not UTC, taken when the object is built; a serializer
            // or caller that sets Created_On afterwards overwrites it.
            Created_On = DateTime.Now;
        }
    }
}
