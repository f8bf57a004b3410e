-- Telmevan: the loyalty CRM (TelmevanEntities and dbo.History).
CREATE TABLE dbo.Contacts (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MemberID nvarchar(20) NOT NULL,
    Name nvarchar(100) NULL,
    CardType nvarchar(20) NULL
)
GO
CREATE TABLE dbo.PosHistories (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MemberID nvarchar(20) NOT NULL,
    MemberName nvarchar(100) NULL,
    PosNo varchar(3) NULL,
    TranNo varchar(6) NULL,
    BnDate datetime NULL,
    TrTime varchar(5) NULL,
    ProductCode varchar(18) NULL,
    ProductName nvarchar(30) NULL,
    ProductSize varchar(5) NULL,
    Quality int NULL,
    PayAmt decimal(18,2) NULL,
    Discount decimal(18,2) NULL,
    Location nvarchar(20) NULL,
    CreateDate datetime NULL,
    CreateBy int NULL
)
GO
CREATE TABLE dbo.PoolContacts (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.TransationPools (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.ProductPolicies (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.History (
    MemberID nvarchar(20) NOT NULL,
    Details nvarchar(500) NULL,
    HistoryDate datetime NULL
)
GO
