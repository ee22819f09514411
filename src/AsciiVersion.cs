/*
 * Produces a version string for text files with the listed extensions: getVersion reads the whole
 * file as text, converts it to ASCII bytes and returns the MD5 digest of those bytes as lowercase
 * hex.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using VersionPrintPlugin;

namespace AsciiVersion
{
    public class AsciiVersion : IVersionPrintPlugin
    {
        public AsciiVersion()
        {
        }
        #region IVersionPrintPlugin
        public string[] extensions
        {
            get { return new string[] { "asp", "cnf", "msg", "sql", "xml", "css", "bat", "js", "ini", "sys", "dat" }; }
        }

        public string getVersion(string sFilePath)
        {
            return getMD5(sFilePath);
        }
        #endregion

        private string getMD5(string sFilePath)
        {
            // FileShare.ReadWrite lets the file be opened even while another process has it open
            // for reading or writing.
            FileStream fs = File.Open(sFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs);
            String sAsciiFile = sr.ReadToEnd();
            sr.Close();
            fs.Close();
            sr = null;
            fs = null;

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(sAsciiFile));

            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                // Format "x2" writes each byte as two lowercase hex digits, so the 16-byte digest
                // becomes a 32-character string.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        public string err
        {
            get { return null; }
        }
    }
}
