set identity_insert AccAnlDtTypes on

insert into AccAnlDtTypes (Id, Description)
values
	(1, N'Turtas'),
	(2, N'Įsipareigojimai')

set identity_insert AccAnlDtTypes off

set identity_insert AccAnlDtGroups on

insert into AccAnlDtGroups (Id, Description, SgnCondition)
values
	(1, N'Likučio sudėtis', 1),
	(2, N'Korekcijos', 0)

set identity_insert AccAnlDtGroups off

insert into AccAnlDtTypeGroups (AccAnlDtTypeId, AccAnlDtGroupId)
values
	(1, 1),
	(1, 2),
	(2, 1),
	(2, 2)
go

set identity_insert Accounts on

insert into Accounts (Id, ParentId, Code, No, Name, Accumulative, Debit, AccAnlDtTypeId, Crossable, SgnDstEvaluationId, AdtFieldId, BlnProfitId)
values
	(1, null, N'1', N'1', N'Ilgalaikis turtas', 1, 1, null, 0, null, null, null),
	(2, 1, N'1', N'120', N'Pastatai', 0, 1, 1, 1, null, 1, 29),
	(3, null, N'2', N'2', N'Trumpalaikis turtas', 1, 1, null, 0, null, null, null),
	(4, 3, N'1', N'271', N'Pinigai kasoje', 0, 1, 1, 1, null, 2, 4),
	(5, null, N'4', N'4', N'Mokėtinos sumos', 1, 0, null, 0, null, null, null),
	(6, 5, N'1', N'448', N'Mokėtinos socialinio draudimo įmokos', 0, 0, 2, 1, null, null, 24),
	(7, null, N'5', N'500', N'Pardavimo pajamos', 0, 0, 2, 1, 2, null, 7)

set identity_insert Accounts off
go

-- socialinio draudimo apyvartos: viena eilutė kiekvienam mėnesiui

set identity_insert SclScrTurnovers on

insert into SclScrTurnovers (Id, MonthId)
select No, No
from Months

set identity_insert SclScrTurnovers off
go

-- kasos patikrinimo banknotai

insert into CshNotes (Amount)
values (500), (200), (100), (50), (20), (10), (5)
