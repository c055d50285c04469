set identity_insert SgnLvlGroups on

insert into SgnLvlGroups (Id, No, Description, MinRate, MaxRate, RtIncrement)
values
	(1, 1, N'Pardavimo pajamos', 0.5, 1, 0.1),
	(2, 2, N'Turtas', 1, 2, 0.1),
	(3, 3, N'Nuosavas kapitalas', 2, 5, 0.5)

set identity_insert SgnLvlGroups off
