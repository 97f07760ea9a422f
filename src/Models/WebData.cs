/*
 * Holds a generic tree of names and values that is exchanged with the server as JSON. A WebData
 * holds items, and each item carries a string value, one nested WebData, or an array of them.
 * ConvertStruct turns any object into JSON text and back with the data contract serializer, so
 * request bodies are built by filling these classes and serializing them.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;

namespace BririRio.Models
{    
    public class WebDataItem
    { 
        public WebData Data { get; set; }
        public WebData[] DataArray { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public WebDataItem()
        {
            // The array starts empty rather than null, so AddDataArray can always call ToList on
            // it.
            DataArray = new WebData[0];
        }

        public WebData AddDataArray(WebData data)
        {
            // Every add copies the array into a list and back, so the array is reallocated on each
            // call.
            var list = DataArray.ToList();
            list.Add(data);
            DataArray = list.ToArray();

            return data;
        }

        public WebData AddDataArray(string name, string value)
        {
            var list = DataArray.ToList();
            WebData webData = new WebData();
            webData.AddItem(name, value);
            list.Add(webData);
            DataArray = list.ToArray();

            return webData;
        }
    }            
         
    public class WebData
    { 
        public WebDataItem[] Items { get; set; }        
        public string Value { get; set; }

        public WebData()
        {
            Items = new WebDataItem[0];
        }      

        public WebDataItem GetItemByNameCaseInsensitive(string name)
        {
            // Compares lowercased names and returns the first match or null. It throws if any
            // item's Name is null.
            return this.Items.Where(i => i.Name.ToLower() == name.ToLower()).FirstOrDefault();
        }

        public WebDataItem GetItemByNameCaseSensitive(string name)
        {
            // Returns the first exact match or null. Callers that read .Value straight from the
            // result throw when the name is absent.
            return this.Items.Where(i => i.Name == name).FirstOrDefault();
        }

        public WebDataItem AddItem(WebDataItem item)
        {
            var list = Items.ToList();
            list.Add(item);
            Items = list.ToArray();
            return item;
        }

        public WebDataItem AddItem(string name, string value)
        {
            var list = Items.ToList();
            // An empty value is stored as null, so "" and null serialize the same way.
            WebDataItem item = new WebDataItem() { Name = name, Value = string.IsNullOrEmpty(value) ? null : value };
            list.Add(item);
            Items = list.ToArray();
            return item;
        }
    }

    public class ResponseAuth
    {
        public string AuthToken;
        public string CurrentUserId;
        public string SessionToken;
    }

    public static class ConvertStruct
    {
        public static string ToJson(object item)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(item.GetType());
                serializer.WriteObject(ms, item);
                // Rewinds the stream so the reader starts at the JSON that was just written.
                ms.Position = 0;
                using (StreamReader r = new StreamReader(ms))
                {
                    return r.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Writes the text through a UTF-8 writer and rewinds the stream before the serializer
        /// reads it. Malformed JSON, or JSON whose shape does not match typeOf, throws from
        /// ReadObject.
        /// </summary>
        public static object ToObject(string item, Type typeOf)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                var serializer = new DataContractJsonSerializer(typeOf);
                using (StreamWriter writer = new StreamWriter(ms))
                {
                    writer.Write(item);
                    writer.Flush();
                    ms.Position = 0;
                    return serializer.ReadObject(ms);
                }
            }
        }
    }
}
