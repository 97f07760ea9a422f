/*
 * Loads user records through EntityService for a fixed entity type id, requesting the listed
 * fields, and wraps each returned record in a UserModel.
 */
using BririRio.Models;
using System.Collections.Generic;
using System.Linq;

namespace BririRio.Services
{
    static class UserListService
    {
        public static List<UserModel> GetUsersList(Settings settings, ResponseAuth authData)
        {
            var webDataList = EntityService.LoadEntityListTree(settings, authData, "18faf3ae-03c9-4e64-b02a-95dd63e54c4d", "", "LastName", 10, "","Uid,UserName,FirstName,LastName,MiddleName,MobilePhone,WorkPhone,Skype,BirthDate,EMail");
            var users = webDataList.Select(d => new UserModel(d)).ToList();
            return users;
        }


    }
}
