set identity_insert SgnDstEvaluations on

insert into SgnDstEvaluations (Id, ParentId, No, [Group], Name, RskLvlEstimated)
values
	(1, null, 1, 1, N'Pajamų ciklas', 0),
	(2, 1, 1, 0, N'Pardavimai', 1),
	(3, 1, 2, 0, N'Gautinos sumos', 1)

set identity_insert SgnDstEvaluations off
