using Microsoft.Office.Interop.Outlook;
using System;

namespace BririRio.Models
{
    public class TaskModel
    {
        /// <summary>
        /// Тема задачи
        /// </summary>
        public string Subject { get; set; }
        /// <summary>
        /// Описание задачи
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// NORSARIX Uid и Id исполнителя
        /// </summary>
        public UserModel Executor { get; set; }
        /// <summary>
        /// NORSARIX Uid и Id согласователя
        /// </summary>
        public UserModel Harmonizator { get; set; }
        /// <summary>
        /// NORSARIX Uid и Id получателя
        /// </summary>
        public UserModel[] InformTo { get; set; }
        /// <summary>
        /// NORSARIX Uid и Id контролирующего
        /// </summary>
        public UserModel ControlUser { get; set; }
        /// <summary>
        /// NORSARIX Uid категории задачи
        /// </summary>
        public TaskCategoryModel Category { get; set; }
        /// <summary>
        /// Тип контроля
        /// 0 - Нет, 1 - Срочно, 2 - Оч. срочно
        /// </summary>
        public long ControlType { get; set; }
        /// <summary>
        /// Приоритет задачи
        /// 0 - обычный, 1 - срочный, 2 - очень срочный
        /// </summary>
        public long Priority { get; set; }
        /// <summary>
        /// Взять под контроль
        /// </summary>
        public bool UnderControl { get; set; }
        /// <summary>
        /// Сообщать о состоянии контроля
        /// </summary>
        public bool ControlNotifyMe { get; set; }
        /// <summary>
        /// NORSARIX Uid и имя вложений
        /// </summary>
        public AttachmentModel[] Attachments { get; set; }

        /// <summary>
        /// Дата выполнения
        /// </summary>
        public DateTime EndDate { get; set; }

        public TaskModel()
        {

        }

        /// <summary>
        /// Executor, Attachments and InformTo must be non-null or this throws; empty arrays give
        /// empty lists.
        /// </summary>
        public WebData GetWebData()
        {
            var data = new WebData();
            data.AddItem("TypeUid", "298b2c71-619f-463c-95b2-8e029085680d");
            data.AddItem("Subject", Subject);
            data.AddItem("Description", Description);
            data.AddItem(Executor.GetWebDataItem("Executor"));
            // Date is written as MM\/DD\/YYYY with escaped slashes, fixed at 23:59:59, e.g.
            // 03\/07\/2024 23:59:59; the time of EndDate is ignored.
            data.AddItem("EndDate", $"{EndDate.Month.ToString("D2")}\\/{EndDate.Day.ToString("D2")}\\/{EndDate.Year.ToString("D4")} 23:59:59");
            data.AddItem("Priority", Priority.ToString());
            if (Category != null)
            {
                var categoryItem = data.AddItem("Category", null);
                categoryItem.Data = new WebData();
                categoryItem.Data.AddItem("Id", Category.Id.ToString());
                categoryItem.Data.AddItem("TypeUid", Category.TypeUid);
                categoryItem.Data.AddItem("Uid", Category.Uid);
                categoryItem.Data.AddItem("Name", Category.Name);
            }
            
            var attachmentsItem = data.AddItem("Attachments", null);
            foreach (var attachment in this.Attachments)
                attachmentsItem.AddDataArray(attachment.GetWebData());

            var informToItem = data.AddItem("InformTo", null);
            foreach (var user in this.InformTo)
                informToItem.AddDataArray(user.GetWebData());

            // Optional users are still sent, as explicit null items, so the field is always
            // present in the payload.
            if(Harmonizator != null)
                data.AddItem(Harmonizator.GetWebDataItem("Harmonizator"));
            else
                data.AddItem("Harmonizator", null);
            
            // bool.ToString gives "True" or "False" with a capital first letter.
            data.AddItem("UnderControl", UnderControl.ToString());
            
            
            if(ControlUser != null)
                data.AddItem(this.ControlUser.GetWebDataItem("ControlUser"));
            else
                data.AddItem("ControlUser", null);

            data.AddItem("ControlType", ControlType.ToString());
            data.AddItem("ControlNotifyMe", ControlNotifyMe.ToString());

            return data;
        }
    }
}
