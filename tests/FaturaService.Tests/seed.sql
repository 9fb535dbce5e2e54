-- The tests' own rows, run by the SQL Server stand-in after sql/schema.sql.
INSERT INTO dbo.FATURA_HAREKETLERI (UserTableID, InvoiceXml) VALUES (10, '<Invoice xmlns="urn:oasis:names:specification:ubl:schema:xsd:Invoice-2" xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2" xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"><cbc:UUID>0B5F6F5E-7C1A-4D2B-9E4F-000000000010</cbc:UUID><cbc:ID>TST2026000000010</cbc:ID></Invoice>')
GO
INSERT INTO dbo.FATURA_HAREKETLERI (UserTableID, UUID, InvoiceStatus) VALUES (20, 'SEED', 1)
GO
