/*
 * Holds two HTML fragments, one for actions and one for their parameters, and both start as empty
 * strings instead of null.
 */
namespace ValtaTo.DataTransferObjects
{
    public class DTO_Actions
    {
        public DTO_Actions()
        {
            this.actionsDisplayAsHtml = string.Empty;
            this.paramsActionsDisplayAsHtml = string.Empty;
        }

        public string actionsDisplayAsHtml { get; set;}
        public string paramsActionsDisplayAsHtml { get; set;}
    }
}
