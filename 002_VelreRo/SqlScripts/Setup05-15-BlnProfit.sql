-- Type: 0 turtas, 1 nuosavas kapitalas ir įsipareigojimai, 2 pelno (nuostolių) ataskaita (vwAllReportsParts)

set identity_insert BlnProfit on

insert into BlnProfit (Id, ParentId, Code, No, Name, Type, CodeType, SortType, Accumulative, Debit, SgnLvlGroupId)
values
	(1, null, N'A', 1, N'Ilgalaikis turtas', 0, 0, 0, 0, 1, 2),
	(2, null, N'B', 2, N'Trumpalaikis turtas', 0, 0, 0, 1, 1, 2),
	(3, 2, N'1', 1, N'Atsargos', 0, 0, 0, 0, 1, 2),
	(4, 2, N'2', 2, N'Pinigai ir pinigų ekvivalentai', 0, 0, 0, 0, 1, 2),
	(5, null, N'C', 3, N'Nuosavas kapitalas', 1, 0, 0, 0, 0, 3),
	(6, null, N'D', 4, N'Mokėtinos sumos ir įsipareigojimai', 1, 0, 0, 0, 0, 3),
	(7, null, N'1', 1, N'Pardavimo pajamos', 2, 0, 0, 0, 0, 1),
	(8, null, N'2', 2, N'Pardavimo savikaina', 2, 0, 0, 0, 1, 1),
	(9, null, N'3', 3, N'Veiklos sąnaudos', 2, 0, 0, 0, 1, 1)

set identity_insert BlnProfit off
