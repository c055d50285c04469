set identity_insert Assertions on

insert into Assertions (Id, Description)
values
	(1, N'Egzistavimas'),
	(2, N'Išsamumas'),
	(3, N'Teisės ir įsipareigojimai'),
	(4, N'Įvertinimas'),
	(5, N'Pateikimas ir atskleidimas')

set identity_insert Assertions off
