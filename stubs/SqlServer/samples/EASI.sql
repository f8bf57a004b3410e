-- Sample rows for tries: two transactions on POS P01 (the later one at 10:30 totals 70000) and one on P02.
insert into TRXPOS (OutletNo, PosNo, BnDate, TrTime, RecTp, PayAmt) values ('OUT1', 'P01', '2026-12-01 00:00:00.000', '09:15', 'S', 20000);
insert into TRXPOS (OutletNo, PosNo, BnDate, TrTime, RecTp, PayAmt) values ('OUT1', 'P01', '2026-12-01 00:00:00.000', '09:15', 'S', 5000);
insert into TRXPOS (OutletNo, PosNo, BnDate, TrTime, RecTp, PayAmt) values ('OUT1', 'P01', '2026-12-01 00:00:00.000', '10:30', 'S', 40000);
insert into TRXPOS (OutletNo, PosNo, BnDate, TrTime, RecTp, PayAmt) values ('OUT1', 'P01', '2026-12-01 00:00:00.000', '10:30', 'S', 25000.50);
insert into TRXPOS (OutletNo, PosNo, BnDate, TrTime, RecTp, PayAmt) values ('OUT1', 'P01', '2026-12-01 00:00:00.000', '10:30', 'S', 4999.50);
insert into TRXPOS (OutletNo, PosNo, BnDate, TrTime, RecTp, PayAmt) values ('OUT2', 'P02', '2026-11-30 00:00:00.000', '18:00', 'S', 12000);
