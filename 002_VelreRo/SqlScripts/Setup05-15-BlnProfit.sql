-- Type: 0 turtas, 1 nuosavas kapitalas ir įsipareigojimai, 2 pelno (nuostolių) ataskaita (vwAllReportsParts)

set identity_insert BlnProfit on

insert into BlnProfit (Id, ParentId, Code, No, Name, Type, CodeType, SortType, Accumulative, Debit, SgnLvlGroupId)
values
	(1, null, N'A', 1, N'Ilgalaikis turtas', 0, 0, 0, 1, 1, 3),
	(10, 1, N'I', 1, N'Nematerialusis turtas', 0, 0, 0, 0, 1, null),
	(29, 1, N'II', 2, N'Materialusis turtas', 0, 0, 0, 0, 1, null),
	(2, null, N'B', 2, N'Trumpalaikis turtas', 0, 0, 0, 1, 1, 3),
	(3, 2, N'I', 1, N'Atsargos ir išankstiniai apmokėjimai', 0, 0, 0, 1, 1, null),
	(11, 3, N'1', 1, N'Atsargos', 0, 0, 0, 1, 1, null),
	(12, 11, N'3', 3, N'Pagaminta produkcija', 0, 0, 0, 0, 1, null),
	(13, 2, N'II', 2, N'Per vienus metus gautinos sumos', 0, 0, 0, 1, 1, null),
	(14, 13, N'1', 1, N'Pirkėjų skolos', 0, 0, 0, 0, 1, null),
	(4, 2, N'IV', 4, N'Pinigai ir pinigų ekvivalentai', 0, 0, 0, 0, 1, null),
	(5, null, N'C', 3, N'Nuosavas kapitalas', 1, 0, 0, 1, 0, 2),
	(15, 5, N'I', 1, N'Kapitalas', 1, 0, 0, 1, 0, null),
	(16, 15, N'1', 1, N'Įstatinis kapitalas', 1, 0, 0, 0, 0, null),
	(6, null, N'E', 5, N'Mokėtinos sumos ir įsipareigojimai', 1, 0, 0, 1, 0, null),
	(17, 6, N'I', 1, N'Po vienerių metų mokėtinos sumos', 1, 0, 0, 0, 0, null),
	(18, 6, N'II', 2, N'Per vienerius metus mokėtinos sumos', 1, 0, 0, 1, 0, null),
	(19, 18, N'1', 1, N'Ilgalaikių skolų einamųjų metų dalis', 1, 0, 0, 0, 0, null),
	(20, 18, N'2', 2, N'Finansinės skolos', 1, 0, 0, 0, 0, null),
	(21, 18, N'3', 3, N'Skolos tiekėjams', 1, 0, 0, 0, 0, null),
	(22, 18, N'4', 4, N'Gauti išankstiniai apmokėjimai', 1, 0, 0, 0, 0, null),
	(23, 18, N'5', 5, N'Pelno mokesčio įsipareigojimai', 1, 0, 0, 0, 0, null),
	(24, 18, N'6', 6, N'Su darbo santykiais susiję įsipareigojimai', 1, 0, 0, 0, 0, null),
	(25, 18, N'7', 7, N'Atidėjiniai', 1, 0, 0, 0, 0, null),
	(26, 18, N'8', 8, N'Kitos mokėtinos sumos', 1, 0, 0, 0, 0, null),
	(7, null, N'I', 1, N'Pardavimo pajamos', 2, 0, 0, 0, 0, 1),
	(8, null, N'II', 2, N'Pardavimo savikaina', 2, 0, 0, 0, 1, null),
	(27, null, N'III', 3, N'Bendrasis pelnas', 2, 0, 0, 0, 0, null),
	(9, null, N'IV', 4, N'Veiklos sąnaudos', 2, 0, 0, 0, 1, null),
	(28, null, N'XIII', 13, N'Grynasis pelnas', 2, 0, 0, 0, 0, null)

set identity_insert BlnProfit off
