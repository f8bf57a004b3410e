-- Sample rows for tries: two receipts on POS 001, the later one at 10:30, and one earlier receipt on POS 002.
insert into POSHEAD (POS_NO, RCP_NO, TRN_NO, REC_TP, PAYAMT, TRDATE, TRTIME, BNDATE) values ('002', '000050', '000050', 'S', 30000, '2026-11-30 00:00:00.000', '18:00', '2026-11-30 00:00:00.000');
insert into POSHEAD (POS_NO, RCP_NO, TRN_NO, REC_TP, PAYAMT, TRDATE, TRTIME, BNDATE) values ('001', '000101', '000101', 'S', 55000, '2026-12-01 00:00:00.000', '09:15', '2026-12-01 00:00:00.000');
insert into POSHEAD (POS_NO, RCP_NO, TRN_NO, REC_TP, PAYAMT, TRDATE, TRTIME, BNDATE) values ('001', '000102', '000102', 'S', 85000, '2026-12-01 00:00:00.000', '10:30', '2026-12-01 00:00:00.000');
insert into POSDETL (RCP_NO, REC_TP, PLU_CD, P_SIZE, QTY, SPRICE) values ('000050', 'S', 'P100', 'M', 1, 30000);
insert into POSDETL (RCP_NO, REC_TP, PLU_CD, P_SIZE, QTY, SPRICE) values ('000101', 'S', 'P200', 'S', 1, 25000);
insert into POSDETL (RCP_NO, REC_TP, PLU_CD, P_SIZE, QTY, SPRICE) values ('000101', 'S', 'P300', 'M', 1, 30000);
insert into POSDETL (RCP_NO, REC_TP, PLU_CD, P_SIZE, QTY, SPRICE) values ('000102', 'S', 'P100', 'L', 2, 35000.50);
insert into POSDETL (RCP_NO, REC_TP, PLU_CD, P_SIZE, QTY, SPRICE) values ('000102', 'S', 'P400', 'M', 1, 15000);
insert into RECIPE (PROD_CD_SA, PROD_NM_SA) values ('P100', N'bf.Sundae');
insert into RECIPE (PROD_CD_SA, PROD_NM_SA) values ('P200', N'f.Cone');
insert into RECIPE (PROD_CD_SA, PROD_NM_SA) values ('P300', N'Cake');
insert into RECIPE (PROD_CD_SA, PROD_NM_SA) values ('P400', N'Water');
