/*
 * Builds the request payload for a message: a fixed TypeUid, Subject and FullMessage, then
 * Recipients and Attachments items filled from each element's own GetWebData.
 */
namespace BririRio.Models
{
	public class MessageModel
	{
		#region Методы

		public WebData GetWebData()
		{
			var webData = new WebData();

			webData.AddItem("TypeUid", "3c676fc0-23ae-47af-99b0-3c310efd1d5b");
			webData.AddItem("Subject", Subject);
			webData.AddItem("FullMessage", FullMessage);

			// Added with a null value, then filled entry by entry through AddDataArray; a null
			// Recipients or Attachments array makes the foreach throw.
			var recipients = webData.AddItem("Recipients", null);
			foreach (var item in Recipients)
				recipients.AddDataArray(item.GetWebData());


			var attachments = webData.AddItem("Attachments", null);
			foreach (var item in Attachments)
				attachments.AddDataArray(item.GetWebData());


			return webData;
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Тема сообщения
		/// </summary>
		public string Subject { get; set; }
		/// <summary>
		/// Полное сообщение
		/// </summary>
		public string FullMessage { get; set; }
		/// <summary>
		/// Пользователи
		/// </summary>
		public UserModel[] Recipients { get; set; }
		/// <summary>
		/// Файлы
		/// </summary>
		public AttachmentModel[] Attachments { get; set; }

		#endregion
	}
}
