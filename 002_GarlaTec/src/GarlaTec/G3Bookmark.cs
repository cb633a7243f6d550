using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace GarlaTec
{
    public class G3Bookmark
    {
        public class LastPosition
        {
            public string addr;
            public string file_type;
            public byte[] last_file_data;
        }

        LastPosition myBookmark;

        public const string G3_BOOKMARK_PATH = @".\g3bookmarks.xml";



        
        
        //try to load in saved bookmarks for our file and see if it matches
        List<LastPosition> last_data_read = new List<LastPosition>();

        public G3Bookmark(string addr, string file_type)
        {
            try
            {
                using(var sr = new StreamReader(G3_BOOKMARK_PATH))
                {
                    last_data_read = Utils.LoadCollectionFromXML<List<LastPosition>>(sr.ReadToEnd());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("G3Bookmark: " + e.Message);
                last_data_read = new List<LastPosition>();

            }


            myBookmark = last_data_read.Find(item => item.addr == addr && item.file_type == file_type);
            if (myBookmark == null)
            {
                Console.WriteLine("G3Bookmark: no record found for {0}, creating new one", addr);
                myBookmark = new LastPosition();
                myBookmark.addr = addr;
                myBookmark.file_type = file_type;
                myBookmark.last_file_data = new byte[1];

                last_data_read.Add(myBookmark);

            }
            else
            {
                Console.WriteLine("G3Bookmark: found record for {0}/{1}", addr, file_type);
            }
           
        }

        public void UpdateLastDataRead(byte[] new_data)
        {
            myBookmark.last_file_data = new_data;
            //now save back to our file
            var sw = new StreamWriter(G3_BOOKMARK_PATH);
            Utils.SaveCollectionToXML<List<LastPosition>>(last_data_read, sw);
            sw.Close();
            sw.Dispose();

        }


        //determines whether our stored data matches the received data
        //ie if the fetched file is the same as the one from last time
        //
        private bool ArraysMatch(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
            {
                return false;
            }

            for (int n = 0; n < b.Length;  n++)
            {
                if (a[n] != b[n])
                {
                    return false;
                }
            }

            return true;
        }

        //returns true if we already have this file
        //which means the file matches the one from last time
        //
        public bool AlreadyHaveFile(byte[] new_file_data)
        {
            if (myBookmark.last_file_data == null)
            {
                return false;
            }

            

            return ArraysMatch(myBookmark.last_file_data, new_file_data);



        }
    }
}
