/*
 * Gives a read-only view of a user record held as WebData: each property looks up its field by
 * case-sensitive name on every access, and the name properties combine first, middle and last
 * names. GetWebData and GetWebDataItem copy the same four fields, Id, TypeUid, Uid and a Name
 * taken from FullName, into a new structure for requests.
 */
namespace BririRio.Models
{
    public class UserModel
    {
        private WebData data;

        /// <summary>
        /// Parsed on every read; long.Parse throws if the stored text is not a whole number.
        /// </summary>
        public long Id => long.Parse(data.GetItemByNameCaseSensitive("Id").Value);
        public string TypeUid => data.GetItemByNameCaseSensitive("TypeUid").Value;
        public string Uid => data.GetItemByNameCaseSensitive("Uid").Value;
        public string UserName => data.GetItemByNameCaseSensitive("UserName").Value;
        public string FirstName => data.GetItemByNameCaseSensitive("FirstName").Value;
        public string LastName => data.GetItemByNameCaseSensitive("LastName").Value;
        public string MiddleName => data.GetItemByNameCaseSensitive("MiddleName").Value;
        public string FullNameShort
        {
            get
            {
                var firstName = data.GetItemByNameCaseSensitive("FirstName").Value;
                var middleName = data.GetItemByNameCaseSensitive("MiddleName").Value;
                var lastName = data.GetItemByNameCaseSensitive("LastName").Value;
                // Initials, then the last name, with no spaces: first Anna, middle Beth and last
                // Cole give A.B.Cole, and an empty part is skipped.
                return $"{(!string.IsNullOrEmpty(firstName) ? $"{firstName.Substring(0, 1)}." : string.Empty)}{(!string.IsNullOrEmpty(middleName) ? $"{middleName.Substring(0, 1)}." : string.Empty)}{(!string.IsNullOrEmpty(lastName) ? $"{lastName}" : string.Empty)}";
            }
        }
        public string FullName
        {
            get
            {
                var firstName = data.GetItemByNameCaseSensitive("FirstName").Value;
                var middleName = data.GetItemByNameCaseSensitive("MiddleName").Value;
                var lastName = data.GetItemByNameCaseSensitive("LastName").Value;
                // Last, first and middle names separated by spaces give Cole Anna Beth; with an
                // empty middle name the result keeps a trailing space after Anna.
                return $"{(!string.IsNullOrEmpty(lastName) ? $"{lastName} " : string.Empty)}{(!string.IsNullOrEmpty(firstName) ? $"{firstName} " : string.Empty)}{(!string.IsNullOrEmpty(middleName) ? $"{middleName}" : string.Empty)}";
            }
        }
        public string MobilePhone => data.GetItemByNameCaseSensitive("MobilePhone").Value;
        public string WorkPhone => data.GetItemByNameCaseSensitive("WorkPhone").Value;
        public string Skype => data.GetItemByNameCaseSensitive("Skype").Value;
        public string BirthDate => data.GetItemByNameCaseSensitive("BirthDate").Value;
        public string EMail => data.GetItemByNameCaseSensitive("EMail").Value;

        public UserModel(WebData data)
        {
            this.data = data;
        }

        public WebData GetWebData()
        {
            var data = new WebData();
            data.AddItem("Id", Id.ToString());
            data.AddItem("TypeUid", TypeUid);
            data.AddItem("Uid", Uid);
            data.AddItem("Name", this.FullName);
            return data;
        }

        /// <summary>
        /// Copies the same fields as GetWebData but wraps them in an item with the given name, the
        /// form used for single user fields rather than array entries.
        /// </summary>
        public WebDataItem GetWebDataItem(string name)
        {
            var item = new WebDataItem() { Name = name};
            item.Data = new WebData();
            item.Data.AddItem("Id", Id.ToString());
            item.Data.AddItem("TypeUid", TypeUid);
            item.Data.AddItem("Uid", Uid);
            item.Data.AddItem("Name", this.FullName);
            return item;
        }

        public override string ToString()
        {
            return $"{FullName}";
        }
    }
}
