set identity_insert SgnLvlGroups on

insert into SgnLvlGroups (Id, No, Description, MinRate, MaxRate, RtIncrement)
values
	(1, 1, N'Pardavimo pajamos', 0.005, 0.01, 0.001),
	(2, 2, N'Nuosavas kapitalas', 0.02, 0.05, 0.005),
	(3, 3, N'Turtas', 0.01, 0.02, 0.001)

set identity_insert SgnLvlGroups off
