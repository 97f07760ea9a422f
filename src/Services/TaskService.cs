using BririRio.Models;

namespace BririRio.Services
{
    public static class TaskService
    {
        /// <summary>
        /// Returns the raw response from the create endpoint; nothing here checks it for success.
        /// </summary>
        public static string CreateTask(Settings settings, ResponseAuth authData, TaskModel task)
        {
            var url = string.Format("{0}API/REST/Tasks/Create", settings.norsarixHost);
            var verb = "POST";
            var data = task.GetWebData();
            var result = WebRequestService.DoWebRequest(settings, authData, url, verb, data);
            return result;
        }
    }
}
