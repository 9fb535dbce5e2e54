-- The database objects that FaturaService uses.
-- Fatura.SaveInvoice writes UUID and InvoiceStatus back to this table.
CREATE TABLE dbo.FATURA_HAREKETLERI (
    UserTableID int NOT NULL PRIMARY KEY,
    UUID nvarchar(36) NULL,
    InvoiceStatus int NULL,
    InvoiceXml ntext NULL
)
GO
-- Fatura.SaveXmlFile runs it with the invoice id and the invoice type; it returns the invoice's UBL XML.
CREATE PROCEDURE dbo.sp_Tellera_EFatura_GardaRex @ID int, @InvoiceType int
AS
SELECT InvoiceXml FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = @ID
GO
