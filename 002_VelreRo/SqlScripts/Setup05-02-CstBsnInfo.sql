set identity_insert CstBsnInfo on

insert into CstBsnInfo (Id, ParentId, No, [Group], Description, Memorandum)
values
	(1, null, 1, 1, N'Veiklos pobūdis', 0),
	(2, 1, 1, 0, N'Pagrindinė veikla', 1),
	(3, 1, 2, 0, N'Pagrindiniai klientai', 0),
	(4, 1, 3, 0, N'Pagrindiniai tiekėjai', 0)

set identity_insert CstBsnInfo off
