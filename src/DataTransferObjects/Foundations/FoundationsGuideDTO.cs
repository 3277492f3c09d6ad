/*
 * Holds a guide as lookup tables rather than nested lists. Chapters and sections sit in
 * dictionaries keyed by int, and SectionChapterIndex maps an int to a list of ints, while the
 * lookup record stores one section and chapter pair at a time. The parameterless constructors
 * leave every dictionary null, so callers must assign them before reading.
 */
using System.Collections.Generic;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_FoundationsGuideSectionChapterLookup
    {
        public int Id { get; set; }
        public int SectionId { get; set; }
        public int ChapterId { get; set; }

        public DTO_FoundationsGuideSectionChapterLookup() { }
    }

    public class DTO_FoundationsGuideChapter
    {
        public int Id { get; set; }

        public DTO_FoundationsGuideChapter() { }

        public DTO_FoundationsGuideChapter(int id, Dictionary<string, DTO_FoundationsGuideEAVData> lineItems)
        {
            Id = id;
            // The dictionary is stored as passed, not copied, so later changes by the caller show
            // through here.
            LineItems = lineItems;
        }

        public Dictionary<string, DTO_FoundationsGuideEAVData> LineItems { get; set; }
    }

    public class DTO_FoundationsGuideSections
    {
        public int Id { get; set; }
        public string ProfilePic { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Label is only a nullable int here, while Name carries the label object.
        /// </summary>
        public int? Label { get; set; }
        public DTO_FoundationsGuideLabel Name { get; set; }

        public DTO_FoundationsGuideSections() { }
    }

    public class DTO_FoundationsGuide
    {
        public DTO_FoundationsGuide() { }

        public DTO_FoundationsGuide(int id, Dictionary<int, DTO_FoundationsGuideChapter> chapters, Dictionary<int, DTO_FoundationsGuideSections> sections, Dictionary<int, List<int>> sectionChapterIndex)
        {
            Id = id;
            Chapters = chapters;
            Sections = sections;
            SectionChapterIndex = sectionChapterIndex;
        }

        public int Id { get; set; }
        public Dictionary<int, DTO_FoundationsGuideChapter> Chapters { get; set; }
        public Dictionary<int, DTO_FoundationsGuideSections> Sections { get; set; }
        /// <summary>
        /// Nothing here checks that these keys or list entries exist in Chapters or Sections, so
        /// the index can fall out of step if either dictionary changes.
        /// </summary>
        public Dictionary<int, List<int>> SectionChapterIndex { get; set; }
    }
}
