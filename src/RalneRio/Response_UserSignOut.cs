/*
 * Sign-out response adding nothing to ServiceResponse beyond its type.
 */
using Newtonsoft.Json;

namespace ValtaTo.DataTransferObjects
{
    public class Response_UserSignOut : ServiceResponse
    {

    }
}
