/*
 * Sends a task's WebData by POST to the host's Tasks/Create REST endpoint and returns the server's
 * raw reply.
 */
using BririRio.Models;

namespace BririRio.Services
{
    public static class TaskService
    {
        public static string CreateTask(Settings settings, ResponseAuth authData, TaskModel task)
        {
            var url = string.Format("{0}API/REST/Tasks/Create", settings.norsarixHost);
            return WebRequestService.DoWebRequest(settings, authData, url, "POST", task.GetWebData());
        }
    }
}
