/*
 * Holds a message template, a clubbed variant of it and two integer placeholder settings, with no
 * behaviour.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_TemplateInfo
    {
        public int Id { get; set; }
        public string MessageTemplate { get; set; }
        public int ClubbablePlaceHolder { get; set; }
        public int ClubOnPlaceHolder { get; set; }
        public string ClubbedMessageTemplate { get; set; }
    }
}
