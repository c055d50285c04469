set identity_insert PsbDoAdtEstimations on

insert into PsbDoAdtEstimations (Id, ParentId, No, [Group], Description, Memorandum)
values
	(1, null, 1, 1, N'Galimybė atlikti auditą', 0),
	(2, 1, 1, 0, N'Vadovybės sąžiningumas', 1),
	(3, 1, 2, 0, N'Apskaitos įrašų būklė', 1),
	(4, 1, 3, 0, N'Auditoriaus nepriklausomumas', 0)

set identity_insert PsbDoAdtEstimations off
