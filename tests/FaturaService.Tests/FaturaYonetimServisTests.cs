/*
 * Checks three FaturaYonetimServis helpers against the SQL Server process that StandIns starts:
 * building ID 10's invoice and its bytes, MD5 hashing, and reading a file's bytes.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;
using System.Text;

namespace FaturaService.Tests
{
    [TestClass]
    public class FaturaYonetimServisTests
    {
        [TestMethod]
        public void XmlDocumentCreateAndGetXmlByteGiveTheProceduresInvoice()
        {
            FaturaYonetimServis servis = StandIns.Servis();

            string xml = servis.XmlDocumentCreate("10", 1).InnerXml;

            StringAssert.Contains(xml, "<cbc:UUID>0B5F6F5E-7C1A-4D2B-9E4F-000000000010</cbc:UUID>");
            // Encoding.UTF8.GetBytes adds no byte order mark, so GetXmlByte must return the bare
            // UTF-8 of InnerXml.
            CollectionAssert.AreEqual(Encoding.UTF8.GetBytes(xml), servis.GetXmlByte("10", 1));
        }

        [TestMethod]
        public void Md5ComputeHashGivesUpperCaseHex()
        {
            // Upper-case hex with two digits per byte is the form that the transfer replacement's
            // FileHash check accepts.
            Assert.AreEqual("900150983CD24FB0D6963F7D28E17F72", StandIns.Servis().Md5ComputeHash(Encoding.ASCII.GetBytes("abc")));
        }

        [TestMethod]
        public void ZipArsiv2ByteReadsTheFileOrGivesNull()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });

            CollectionAssert.AreEqual(new byte[] { 1, 2, 3 }, StandIns.Servis().ZipArsiv2Byte(path));
            // A missing file gives null rather than an exception.
            Assert.IsNull(StandIns.Servis().ZipArsiv2Byte(path + ".missing"));
            File.Delete(path);
        }
    }
}
