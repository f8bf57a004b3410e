-- EASI: the other POS, read by EASIRpository.GetProductsAmount.
CREATE TABLE dbo.TRXPOS (
    OutletNo varchar(10) NULL,
    PosNo varchar(3) NULL,
    BnDate datetime NULL,
    TrTime varchar(5) NULL,
    RecTp varchar(1) NULL,
    PayAmt decimal(18,2) NULL
)
GO
