/*
 * Drives SqlDbService against the SQL Server process that StandIns starts, covering table reads,
 * scalar defaults, updates, XML from the invoice procedure, reconnecting and transactions. Rows 10
 * and 20 of FATURA_HAREKETLERI are the fixtures. Two tests write to row 20, each to its own column
 * (InvoiceStatus and UUID), so neither disturbs the other's reads.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using WindowsFormsApplication1.Entity;

namespace FaturaService.Tests
{
    /// <summary>
    /// SqlDbService as Fatura reaches it, through FaturaYonetimServis, against the SQL Server stand-in.
    /// </summary>
    [TestClass]
    public class SqlDbServiceTests
    {
        /// <summary>
        /// Runs the invoice procedure for ID 10 and type 1, and the tests read its result as one
        /// Invoice document.
        /// </summary>
        const string Procedure = "exec dbo.sp_Tellera_EFatura_GardaRex 10,1";

        /// <summary>
        /// Each call builds a new FaturaYonetimServis, so a second Db() reads through a separate
        /// service object.
        /// </summary>
        static SqlDbService Db()
        {
            return StandIns.Servis().DbService;
        }

        [TestMethod]
        public void GetDataReturnsTheRowsInATableNamedHareket()
        {
            DataTable table = Db().GetData("SELECT UserTableID, UUID FROM dbo.FATURA_HAREKETLERI WHERE UserTableID IN (10, 20) ORDER BY UserTableID");

            // The table is named Hareket whatever the query selects.
            Assert.AreEqual("Hareket", table.TableName);
            Assert.AreEqual(2, table.Rows.Count);
            // The ID column comes back as a long, while LoadScalarValue<int> below converts the
            // same value to int.
            Assert.AreEqual(20L, table.Rows[1]["UserTableID"]);
            Assert.AreEqual(DBNull.Value, table.Rows[0]["UUID"]);
        }

        [TestMethod]
        public void LoadScalarValueGivesTheValueOrADefaultForNullAndNoRow()
        {
            SqlDbService db = Db();
            const string NoRow = "SELECT UUID FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = -1";
            const string Null = "SELECT InvoiceStatus FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = 10";

            Assert.AreEqual(20, db.LoadScalarValue<int>("SELECT UserTableID FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = 20"));
            // A missing row gives 1899-12-31 for DateTime, not DateTime.MinValue, and an empty
            // string for string.
            Assert.AreEqual(new DateTime(1899, 12, 31), db.LoadScalarValue<DateTime>(NoRow));
            Assert.AreEqual("", db.LoadScalarValue<string>(NoRow));
            // A NULL value gives the type's default: 0 and false.
            Assert.AreEqual(0, db.LoadScalarValue<int>(Null));
            Assert.AreEqual(false, db.LoadScalarValue<bool>(Null));
        }

        [TestMethod]
        public void UpdateWritesAndASqlErrorReachesTheCaller()
        {
            SqlDbService db = Db();

            Assert.IsTrue(db.Update("UPDATE TELLERA_OCTOPOD.dbo.FATURA_HAREKETLERI SET InvoiceStatus=7 WHERE UserTableID=20"));
            Assert.AreEqual(7, Db().LoadScalarValue<int>("SELECT InvoiceStatus FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = 20"));
            // A SQL error is thrown to the caller rather than turned into false.
            Assert.ThrowsException<SqlException>(() => db.Update("UPDATE dbo.NO_SUCH_TABLE SET X=1"));
        }

        [TestMethod]
        public void GetXmlReaderAndGetDataXmlReadTheProceduresInvoice()
        {
            SqlDbService db = Db();

            XmlReader reader = db.GetXmlReader(Procedure);
            reader.MoveToContent();
            Assert.AreEqual("Invoice", reader.LocalName);
            reader.Close();

            XmlDocument doc = db.GetDataXml(Procedure);
            Assert.AreEqual("0B5F6F5E-7C1A-4D2B-9E4F-000000000010", doc.GetElementsByTagName("cbc:UUID").Item(0).InnerText);
            // Unlike Update, a failing procedure gives null here instead of throwing.
            Assert.IsNull(db.GetDataXml("exec dbo.no_such_procedure 1"));
            // Several invoices are not one document; the connection stays free for the next command.
            Assert.IsNull(db.GetDataXml("SELECT InvoiceXml FROM dbo.FATURA_HAREKETLERI WHERE InvoiceXml IS NOT NULL"));
            Assert.IsNotNull(db.GetDataXml(Procedure));
        }

        [TestMethod]
        public void AClosedConnectionIsReopened()
        {
            SqlDbService db = Db();

            db.SqlConnection.Close();

            Assert.AreEqual(20, db.LoadScalarValue<int>("SELECT UserTableID FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = 20"));
        }

        [TestMethod]
        public void ATransactionIsRolledBackOrCommitted()
        {
            SqlDbService db = Db();
            const string Read = "SELECT UUID FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = 20";

            db.SqlTranOpen();
            db.Update("UPDATE dbo.FATURA_HAREKETLERI SET UUID='ROLLED-BACK' WHERE UserTableID=20");
            // Inside the open transaction, the same db reads its own uncommitted change.
            Assert.AreEqual("ROLLED-BACK", db.LoadScalarValue<string>(Read));
            db.SqlTranRollBack();
            Assert.AreEqual("SEED", db.LoadScalarValue<string>(Read));

            // This update comes after the rollback, and SqlTranCommit followed by SqlTranClose
            // makes it visible to the separate Db() below.
            db.Update("UPDATE dbo.FATURA_HAREKETLERI SET UUID='COMMITTED' WHERE UserTableID=20");
            db.SqlTranCommit();
            db.SqlTranClose();
            Assert.AreEqual("COMMITTED", Db().LoadScalarValue<string>(Read));
        }
    }
}
