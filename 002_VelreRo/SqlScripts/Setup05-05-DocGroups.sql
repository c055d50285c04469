set identity_insert DocGroups on

insert into DocGroups (Id, ParentId, No, Description)
values
	(1, null, 1, N'Audito planavimas'),
	(2, null, 2, N'Rizikos vertinimas'),
	(3, null, 3, N'Audito sritys'),
	(4, null, 4, N'Audito apibendrinimas'),
	(5, null, 5, N'Bylos tvarkymas'),
	(31, 3, 1, N'Ilgalaikis turtas'),
	(32, 3, 2, N'Pinigai')

set identity_insert DocGroups off
