/*
 * Exercises the services one at a time against the running server. The tests cover logging in and
 * reusing tokens, and inserting, updating, loading, counting and listing records. They also read
 * the seeded user list, send a task with a category, and upload an attachment taken either from
 * Outlook or from a file on disk. Record types made from fresh Guids keep a test's records apart
 * from the seeded users and from records made in other tests. Expected values are read from
 * RunningServer where they depend on the seed.
 */
using BririRio.Models;
using BririRio.Services;
using Microsoft.Office.Interop.Outlook;
using ServerStandIn;
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using static OutlookAddIn.Tests.TestEnvironment;

namespace OutlookAddIn.Tests
{
    public class ServiceTests
    {
        public ServiceTests()
        {
            Init();
        }

        [Fact]
        public void AuthorizationLogsInThenKeepsItsTokensThroughCheckToken()
        {
            var settings = ServerSettings();
            var first = AuthorizationService.Authorization(settings, null);
            Assert.False(string.IsNullOrEmpty(first.AuthToken));
            Assert.False(string.IsNullOrEmpty(first.SessionToken));
            // The logged-in user must be the seeded ivanov, matched by the Id the server gave that
            // record.
            Assert.Equal(RunningServer.Records.First(r => r.Get("UserName") == "ivanov").Get("Id"), first.CurrentUserId);

            // The server makes new Guid tokens on every LoginWith, so equal tokens show that the
            // earlier result was checked and kept rather than replaced by a new login.
            var second = AuthorizationService.Authorization(settings, first);
            Assert.Equal(first.AuthToken, second.AuthToken);
            Assert.Equal(first.SessionToken, second.SessionToken);

            // With empty settings no login is possible, and Authorization is expected to return
            // null rather than throw.
            Assert.Null(AuthorizationService.Authorization(new Settings(), null));
        }

        [Fact]
        public void EntityServiceInsertsUpdatesLoadsCountsAndPagesRecords()
        {
            var settings = ServerSettings();
            var auth = AuthorizationService.Authorization(settings, null);
            // A fresh type means the count and lists below see only these seven records.
            var type = Guid.NewGuid().ToString();
            var ids = Enumerable.Range(1, 7).Select(i =>
            {
                var data = new WebData();
                data.AddItem("Name", "name" + i);
                data.AddItem("Note", "note" + i);
                return EntityService.InsertEntity(settings, auth, type, data);
            }).ToList();
            // The server numbers records from a counter that starts at 1, so every id is positive.
            Assert.All(ids, id => Assert.True(id > 0));

            var update = new WebData();
            update.AddItem("Name", "changed");
            // Only Name is sent. The server replaces only the items named in an update, so Note
            // must still read note1 afterwards.
            Assert.Equal(ids[0], EntityService.UpdateEntity(settings, auth, type, ids[0].ToString(), update));
            var loaded = EntityService.LoadEntity(settings, auth, type, ids[0].ToString());
            Assert.Equal("changed", loaded.GetItemByNameCaseSensitive("Name").Value);
            Assert.Equal("note1", loaded.GetItemByNameCaseSensitive("Note").Value);

            var tree = EntityService.LoadEntityTree(settings, auth, type, ids[1].ToString(), "Note");
            // With "Note" selected, the server returns Note plus Id, Uid and TypeUid, which it
            // always adds, so exactly these four names remain.
            Assert.Equal(new[] { "Id", "Note", "TypeUid", "Uid" }, tree.Items.Select(i => i.Name).OrderBy(n => n));
            Assert.Equal("note2", tree.GetItemByNameCaseSensitive("Note").Value);

            Assert.Equal(7, EntityService.GetEntityCount(settings, auth, type, ""));
            var list = EntityService.LoadEntityList(settings, auth, type, "", "Note", 3, "");
            // All seven ids must come back in insertion order even though 3 is passed, so the list
            // must hold every record, not one page of three.
            Assert.Equal(ids, list.Select(d => long.Parse(d.GetItemByNameCaseSensitive("Id").Value)));
            var listTree = EntityService.LoadEntityListTree(settings, auth, type, "", "Note", 3, "", "Name");
            Assert.Equal(ids, listTree.Select(d => long.Parse(d.GetItemByNameCaseSensitive("Id").Value)));
            // Here only Name is selected, so Note must be absent from every record.
            Assert.All(listTree, d => Assert.Null(d.GetItemByNameCaseSensitive("Note")));
        }

        [Fact]
        public void UserListHoldsEverySeededUserSortedByLastNameAcrossPages()
        {
            var users = UserListService.GetUsersList(ServerSettings(), null);

            Assert.True(users.Count > 10);
            Assert.Equal(RunningServer.Records.Count(r => r.Get("TypeUid") == Server.UserType), users.Count);
            Assert.Equal(users.Count, users.Select(u => u.Uid).Distinct().Count());
            // The seeded users' count must match, with no Uid appearing twice, so a list that
            // stopped after one page or repeated a page fails. The last names must also be in
            // ordinal order.
            Assert.Equal(users.Select(u => u.LastName).OrderBy(n => n, StringComparer.Ordinal), users.Select(u => u.LastName));

            var ivanov = users.Single(u => u.UserName == "ivanov");
            Assert.Equal("Иванов Иван Петрович", ivanov.FullName);
            Assert.Equal("И.П.Иванов", ivanov.FullNameShort);
            Assert.Equal("ivanov@example.com", ivanov.EMail);
            var kim = users.Single(u => u.UserName == "kim");
            // Kim has no patronymic, so FullName keeps its trailing space. The short form drops
            // the missing initial: "А.Ким" against "И.П.Иванов".
            Assert.Equal("Ким Анна ", kim.FullName);
            Assert.Equal("А.Ким", kim.FullNameShort);
        }

        [Fact]
        public void TaskServiceSendsTheTaskWithItsCategory()
        {
            var settings = ServerSettings();
            var category = new WebData();
            category.AddItem("Name", "Входящие");
            var categoryType = Guid.NewGuid().ToString();
            // The category is inserted under a fresh type, then loaded back to build the
            // TaskCategoryModel.
            var categoryId = EntityService.InsertEntity(settings, null, categoryType, category);
            var task = new TaskModel
            {
                Subject = "Тема",
                Executor = UserListService.GetUsersList(settings, null)[0],
                Category = new TaskCategoryModel(EntityService.LoadEntity(settings, null, categoryType, categoryId.ToString())),
                Attachments = new AttachmentModel[0],
                InformTo = new UserModel[0]
            };

            var id = TaskService.CreateTask(settings, null, task);
            // The task is loaded by the task type's Uid. Its Category item must carry the
            // category's Uid and Name as nested Data.
            var sent = EntityService.LoadEntity(settings, null, "298b2c71-619f-463c-95b2-8e029085680d", id).GetItemByNameCaseSensitive("Category");
            Assert.Equal(task.Category.Uid, sent.Data.GetItemByNameCaseSensitive("Uid").Value);
            Assert.Equal("Входящие", sent.Data.GetItemByNameCaseSensitive("Name").Value);
        }

        [Fact]
        public void OutlookAttachmentUploadsAndDeletesItsTempCopy()
        {
            var settings = ServerSettings();
            var bytes = Encoding.UTF8.GetBytes("содержимое вложения");
            var attachment = new AttachmentModel(new Attachment("отчёт.txt", bytes));

            Assert.True(attachment.UploadFile(settings, null));
            // The server replies to an upload with the Uid as a JSON string, so fileGuid must hold
            // the Uid without its quotes.
            Assert.DoesNotContain("\"", attachment.fileGuid);
            Assert.Equal(bytes, RunningServer.Files[attachment.fileGuid]);
            // An attachment taken from Outlook keeps its temporary copy at filePath until
            // DeleteFile is called.
            Assert.True(File.Exists(attachment.filePath));
            attachment.DeleteFile();
            Assert.False(File.Exists(attachment.filePath));

            var path = Path.GetTempFileName();
            File.WriteAllBytes(path, bytes);
            var fromPath = new AttachmentModel(path);
            Assert.True(fromPath.UploadFile(settings, null));
            Assert.Equal(bytes, RunningServer.Files[fromPath.fileGuid]);
            fromPath.DeleteFile();
            // For an attachment made from a path, DeleteFile must leave the caller's file in
            // place, so the test deletes that file itself.
            Assert.True(File.Exists(path));
            File.Delete(path);
        }
    }
}
