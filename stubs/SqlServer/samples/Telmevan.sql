-- Sample rows for tries: members with each card type, pools, policies and a little history.
insert into Contacts (MemberID, Name, CardType) values ('M001', N'Nguyen Van An', 'friend');
insert into Contacts (MemberID, Name, CardType) values ('M002', N'Tran Thi Binh', 'bestfriend');
insert into Contacts (MemberID, Name, CardType) values ('M003', N'Le Van Cuong', 'friend');
insert into PoolContacts (ID) values (1);
insert into PoolContacts (ID) values (2);
insert into TransationPools (ID) values (1);
insert into ProductPolicies (ID) values (1);
insert into ProductPolicies (ID) values (2);
insert into History (MemberID, Details, HistoryDate) values ('M001', N'Card issued', '2026-10-05 08:00:00.000');
insert into History (MemberID, Details, HistoryDate) values ('M001', N'Points added', '2026-11-20 14:00:00.000');
insert into History (MemberID, Details, HistoryDate) values ('M001', N'Points used', '2026-12-02 09:00:00.000');
insert into History (MemberID, Details, HistoryDate) values ('M002', N'Card issued', '2026-09-01 09:00:00.000');
