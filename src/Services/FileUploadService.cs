/*
 * Posts the file at the given path to the host's Files/Upload REST endpoint and returns the
 * server's reply as a string.
 */
using BririRio.Models;
using System.Xml.Serialization;

namespace BririRio.Services
{
    public static class FileUploadService
    {
        public static string UploadFile(Settings settings, ResponseAuth authData, string fileName)
        {
            return WebRequestService.DoUploadFile(settings, authData, string.Format("{0}API/REST/Files/Upload", settings.norsarixHost), "POST", fileName);
        }
    }
}
