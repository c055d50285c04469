set identity_insert Questionaries on

insert into Questionaries (Id, ParentId, DocumentId, No, [Group], Question)
values
	(1, null, 18, 1, 1, N'Kontrolės aplinka'),
	(2, 1, 18, 1, 0, N'Ar vadovybė nustatė apskaitos tvarką?'),
	(3, 1, 18, 2, 0, N'Ar atliekama turto inventorizacija?')

set identity_insert Questionaries off
