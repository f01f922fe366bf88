/*
 * Stores a whole list of items as one JSON file: getItems reads and deserializes the file at
 * NameFile, and saveItems deletes it and writes the list anew. Both swallow every exception, so a
 * missing or unreadable file yields a copy of the fallback list and a failed save is silent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SelleRio.Data.Repository
{
    class FileRepository<T> : Repository<T>
    {
        private string NameFile { get; set; }
        private List<T> MockData { get; set; }
        public FileRepository(string nameFile) : this(nameFile, new List<T>())
        {

        }
        public FileRepository(string nameFile, List<T> mockData)
        {
            NameFile = nameFile;
            MockData = mockData;
        }

        public List<T> getItems()
        {
            try
            {
                using (FileStream fstream = File.OpenRead(NameFile))
                {
                    byte[] array = new byte[fstream.Length];
                    fstream.Read(array, 0, array.Length);
                    // Bytes are decoded with Encoding.Default, the same encoding saveItems writes
                    // with, so the two must stay paired.
                    return JsonConvert.DeserializeObject<List<T>>(Encoding.Default.GetString(array));
                }
            }
            catch (Exception)
            {
                // ToList hands the caller a new list, so edits to it never change MockData.
                return MockData.ToList();
            }
        }

        public void saveItems(List<T> items)
        {
            try
            {
                FileInfo file = new FileInfo(NameFile);
                if (file.Exists)
                {
                    file.Delete();
                }
                using (FileStream fstream = new FileStream(NameFile, FileMode.OpenOrCreate))
                {
                    string output = JsonConvert.SerializeObject(items);
                    byte[] array = Encoding.Default.GetBytes(output);
                    fstream.Write(array, 0, array.Length);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
