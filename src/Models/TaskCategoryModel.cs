/*
 * Presents a WebData record as a task category. Each property looks up its item by exact name
 * every time it is read.
 */
namespace BririRio.Models
{
    public class TaskCategoryModel
    {
        private WebData data;

        /// <summary>
        /// Throws when the Id item is missing or its value is not a whole number.
        /// </summary>
        public long Id => long.Parse(data.GetItemByNameCaseSensitive("Id").Value);
        public string TypeUid => data.GetItemByNameCaseSensitive("TypeUid").Value;
        public string Uid => data.GetItemByNameCaseSensitive("Uid").Value;
        public string Name => data.GetItemByNameCaseSensitive("Name").Value;

        public TaskCategoryModel(WebData data)
        {
            this.data = data;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }      
}
