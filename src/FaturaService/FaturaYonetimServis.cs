/*
 * Wraps a SQL database service and supplies helpers for invoice upload: build the invoice XML by
 * document series and number through a stored procedure, turn a document into UTF-8 bytes, read a
 * file into a byte array, and hash bytes to uppercase hex MD5. The helpers catch exceptions and
 * return null or an empty string, so callers must check each result.
 */
using Ionic.Zip;
using WindowsFormsApplication1.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace FaturaService
{
    public class FaturaYonetimServis
    {

        public SqlDbService DbService;
        /// <summary>
        /// All arguments go unchanged to SqlDbService; by default the credentials are empty and SQL
        /// authentication is off.
        /// </summary>
        public FaturaYonetimServis(string serverName, string databaseName, string userName = "", string passWord = "", bool useSqlAuthentication = false)
        {
            DbService = new SqlDbService(serverName, databaseName, userName, passWord, useSqlAuthentication);

        }
        public XmlDocument XmlDocumentCreate(string EvrakSeri, int EvrakSira)
        {
            try
            {
                // A null series becomes empty and quotes are doubled, e.g. series AB and number 5
                // give "exec ... 'AB', 5".
                string CommandText = string.Format("exec dbo.sp_Tellera_EFatura_GardaRex '{0}', {1}", (EvrakSeri ?? "").Replace("'", "''"), EvrakSira);
                return DbService.GetDataXml(CommandText);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public byte[] GetXmlByte(string EvrakSeri, int EvrakSira)
        {
            try
            {                
                XmlDocument XmlAsDoc = XmlDocumentCreate(EvrakSeri, EvrakSira);
                // A null document from XmlDocumentCreate makes ConvertXmlByte throw, which this
                // catch turns into null.
                return ConvertXmlByte(XmlAsDoc);
            }
            catch (Exception)
            {
                return null;
            }

        }

        public byte[] ConvertXmlByte(XmlDocument doc)
        {
            // Encodes the InnerXml text as UTF-8 whatever encoding the XML declaration names.
            return Encoding.UTF8.GetBytes(doc.InnerXml);
        }

        public byte[] ZipArsiv2Byte(string fileName)
        {
            try
            {
                // FileMode.Open throws for a missing file, which the catch turns into null.
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                fs.CopyTo(ms);
                fs.Close();
                fs.Dispose();
                return ms.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }


        public string Md5ComputeHash(byte[] value)
        {
            string hashValueAsStr = "";
            try
            {
                using (MD5 md5 = new MD5CryptoServiceProvider())
                {
                    byte[] retVal = md5.ComputeHash(value);
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < retVal.Length; i++)
                    {
                        // "X2" writes two uppercase hex digits per byte, e.g. 0x0A as "0A", so the
                        // 16-byte hash becomes 32 characters; a null input throws inside the try
                        // and yields "".
                        sb.Append(retVal[i].ToString("X2"));
                    }
                    hashValueAsStr = sb.ToString();
                }
            }
            catch
            {
                hashValueAsStr = "";
            }

            return hashValueAsStr;
        }

    }
}
