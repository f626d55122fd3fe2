/*
 * Reads a whole text file into one string and writes a string out to a file, both using
 * Encoding.Default so exported text reads back alike.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Morsecode
{
    class FileManager
    {
        internal string Import(string path)
        {
            string data = string.Empty;

            try
            {
                using StreamReader sr = new StreamReader(path, Encoding.Default);
                data = sr.ReadToEnd();
            }
            catch (IOException ex)
            {
                throw ex;
            }
            return data;
        }

        internal void Export(string path,string buffer)
        {
            
            try
            {
                using StreamWriter sw = new StreamWriter(path, false, Encoding.Default);
                sw.Write(buffer);
               
            }
            catch (IOException ex)
            {
                throw ex;
            }
            
        }
    }
}
