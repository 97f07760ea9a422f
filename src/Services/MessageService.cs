/*
 * Creates a message on the server by posting the message's WebData to the entity insert endpoint
 * for a fixed entity type id. It returns the first line of the server's reply, or an empty string
 * on error.
 */
using BririRio.Models;

namespace BririRio.Services
{
    public static class MessageService
    {
        public static string CreateMessage(Settings settings, ResponseAuth authData, MessageModel message)
        {
            string strRequest = string.Format("{0}API/REST/Entity/Insert/{1}", settings.norsarixHost, "3c676fc0-23ae-47af-99b0-3c310efd1d5b");
            return WebRequestService.DoWebRequest(settings, authData, strRequest, "POST", message.GetWebData());
        }
    }
}
