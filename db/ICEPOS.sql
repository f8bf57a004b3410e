-- ICEPOS: the POS receipts read through LINQ to SQL (ICEPOSModelDataContext).
CREATE TABLE dbo.POSHEAD (
    SHF_NO varchar(1) NULL,
    POS_NO varchar(3) NULL,
    CAS_CD varchar(5) NULL,
    TRN_NO varchar(6) NULL,
    RCP_NO varchar(6) NULL,
    REC_TP varchar(1) NULL,
    PAYAMT decimal(18,2) NULL,
    TRDATE datetime NULL,
    TRTIME varchar(5) NULL,
    VIP_NO varchar(20) NULL,
    BNDATE datetime NULL,
    TAX1CODE varchar(5) NULL,
    TAX1AMT decimal(18,2) NULL,
    CHANGE decimal(18,2) NULL,
    DREFND decimal(18,2) NULL,
    VAR1 varchar(20) NULL,
    HEADER1 varchar(5) NULL,
    HEADER2 varchar(5) NULL,
    HEADER3 varchar(5) NULL,
    ROUNDDIFF decimal(18,2) NULL,
    TABLENO varchar(3) NULL,
    TAX2CODE varchar(5) NULL,
    TAX2AMT decimal(18,2) NULL
)
GO

CREATE TABLE dbo.POSDETL (
    RCP_NO varchar(6) NULL,
    REC_TP varchar(1) NULL,
    PLU_CD varchar(18) NULL,
    P_SIZE varchar(5) NULL,
    PCOLOR varchar(5) NULL,
    QTY decimal(18,4) NULL,
    SPRICE decimal(18,2) NULL,
    DIS_01 decimal(18,2) NULL,
    DIS_02 decimal(18,2) NULL,
    DIS_03 decimal(18,2) NULL,
    DIS_04 decimal(18,2) NULL,
    DIS_05 decimal(18,2) NULL,
    OPRICE decimal(18,2) NULL,
    PR_FOC bit NULL,
    BAR_CD varchar(14) NULL,
    TAX1AMT decimal(18,2) NULL,
    TAX2AMT decimal(18,2) NULL,
    TAX3AMT decimal(18,2) NULL,
    TAX4AMT decimal(18,2) NULL,
    TAX5AMT decimal(18,2) NULL,
    PLEVEL varchar(2) NULL,
    DIS1_CD varchar(8) NULL,
    DIS2_CD varchar(8) NULL,
    DIS3_CD varchar(8) NULL,
    EMP_NO varchar(10) NULL,
    USEPKG varchar(5) NULL,
    BUY_TP varchar(2) NULL,
    PROMGRP varchar(5) NULL
)
GO

CREATE TABLE dbo.RECIPE (
    PROD_CD_SA nvarchar(20) NULL,
    PROD_NM_SA nvarchar(30) NULL,
    PROD_CD_SK nvarchar(20) NULL,
    USAGE_QTY float NULL,
    USAGE_UOM nvarchar(6) NULL,
    USAGE_CONV float NULL,
    COST float NULL,
    FLAG nvarchar(1) NULL
)
GO
